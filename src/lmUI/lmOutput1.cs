/*
 * Shows and edits an output's music, MIC and effect levels as three 0..100 sliders.
 * BindingOutputBase must run before InitUIFromData or any slider edit, because both index
 * output.levels by the music module's current selection. A loading flag tells filling the sliders
 * apart from user edits, so only user edits are written back into the row.
 */
using System;
using System.Windows.Forms;
using renbeRen.lmCore;

namespace renbeRen.lmUI
{
    /// <summary>
    /// An output's music, MIC and effect levels. The levels are kept per work selection: the sliders
    /// show and edit the set of the music module's current selection.
    /// </summary>
    public class lmOutput1 : UserControl
    {
        private readonly Label labelTitle;
        private readonly Label[] labels;
        private readonly lmSliderP[] sliders;
        private lmOutput output;
        /// <summary>
        /// True while UpdateLevelParams fills the sliders; each fill raises the slider's change
        /// event, and this flag keeps that event from being written back into output.levels.
        /// </summary>
        private bool loading;

        public lmOutput1()
        {
            Size = new System.Drawing.Size(296, 254);
            labelTitle = new Label { Name = "labelTitle", Text = "Output Level", AutoSize = true };
            labels = new[]
            {
                new Label { Name = "labelMusic", Text = "Music Level", AutoSize = true },
                new Label { Name = "labelMIC", Text = "MIC Level", AutoSize = true },
                new Label { Name = "labelEffect", Text = "Effect Level", AutoSize = true }
            };
            string[] names = { "sliderMusic", "sliderMIC", "sliderEffect" };
            sliders = new lmSliderP[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                sliders[i] = new lmSliderP { Name = names[i] };
                sliders[i].SetMinAndMax(0, 100);
                sliders[i].RegisterValueChanged(SliderValueChanged);
            }
            Controls.Add(labelTitle);
            Controls.AddRange(labels);
            Controls.AddRange(sliders);
        }

        public void BindingOutputBase(lmOutput output)
        {
            this.output = output;
        }

        public void InitUIFromData()
        {
            UpdateLevelParams();
        }

        /// <summary>Shows the levels of the music module's current work selection.</summary>
        public void UpdateLevelParams()
        {
            // The selection is cast to an int to pick the row, so output.levels needs a row for
            // each selection and at least three entries per row, in music, MIC, effect order.
            int[] levels = output.levels[(int)lmModules.GetInstance().music._workSelect];
            loading = true;
            for (int i = 0; i < sliders.Length; i++)
            {
                sliders[i].value = levels[i];
            }
            loading = false;
        }

        private void SliderValueChanged(object sender, EventArgs e)
        {
            int i = Array.IndexOf(sliders, sender);
            lmSliderValueEventArgs args = e as lmSliderValueEventArgs;
            if (loading)
            {
                return;
            }
            // The selection is read again at write time, so if it changed after loading, the edit
            // lands in the new selection's row.
            output.levels[(int)lmModules.GetInstance().music._workSelect][i] = args._value;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Setting Size in the constructor lays out before the sliders exist.
            if (sliders == null)
            {
                return;
            }
            int w = ClientSize.Width - 20;
            // With the default 296x254 client area, step = (254 - 30) / 3 = 74, so rows start at y
            // 30, 104 and 178, and each slider sits 18 px below its label and is 276 px wide.
            int step = (ClientSize.Height - 30) / sliders.Length;
            labelTitle.Location = new System.Drawing.Point(10, 6);
            for (int i = 0; i < sliders.Length; i++)
            {
                int y = 30 + i * step;
                labels[i].Location = new System.Drawing.Point(10, y);
                sliders[i].SetBounds(10, y + 18, w, 30);
            }
        }
    }
}
