/*
 * Edits an output's HPF and LPF as indexes into two frequency lists and keeps the EQ graph's
 * filter points in step. Changes come from the sliders or, through FilterChanged, from a point
 * dragged in the graph. When the index really changes, both paths end in SliderValueChanged, which
 * stores it in output.hpf or output.lpf and has the panel mark the filter and redraw.
 * BindingOutputBase must come before InitUIFromData or any change. Without BindingEQPanel the
 * values are still stored but the graph is left alone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using renbeRen.lmCore;

namespace renbeRen.lmUI
{
    /// <summary>
    /// An output's HPF and LPF corner frequencies, shown as filter 0 and 1 of the EQ graph.
    /// </summary>
    public class lmOutput2 : UserControl
    {
        private readonly Label labelTitle;
        private readonly Label labelHPF;
        private readonly Label labelLPF;
        private readonly lmSliderFreq sliderHPF;
        private readonly lmSliderFreq sliderLPF;
        private lmOutput output;
        private lmEQPanel panel;
        private int _cornerWidth = 150;
        private int _activeFilterIndex;
        /// <summary>
        /// Set while InitUIFromData copies the stored indexes into the sliders, so loading neither
        /// rewrites output nor moves the graph.
        /// </summary>
        private bool loading;

        public lmOutput2()
        {
            Size = new Size(320, 253);
            labelTitle = new Label { Name = "labelTitle", Text = "Output Filter", AutoSize = true };
            labelHPF = new Label { Name = "labelHPF", Text = "HPF", AutoSize = true };
            labelLPF = new Label { Name = "labelLPF", Text = "LPF", AutoSize = true };
            sliderHPF = new lmSliderFreq { Name = "sliderHPF" };
            sliderLPF = new lmSliderFreq { Name = "sliderLPF" };
            sliderHPF.BindingList(lmEchoEffect.EFFECT_HPFFreqs);
            sliderLPF.BindingList(lmEchoEffect.EFFECT_LPFFreqs);
            sliderHPF.RegisterValueChanged(SliderValueChanged);
            sliderLPF.RegisterValueChanged(SliderValueChanged);
            sliderHPF.GotFocusHandler += SliderGotFocus;
            sliderLPF.GotFocusHandler += SliderGotFocus;
            Controls.AddRange(new Control[] { labelTitle, labelHPF, labelLPF, sliderHPF, sliderLPF });
        }

        /// <summary>Width of the two sliders.</summary>
        public int cornerWidth
        {
            get { return _cornerWidth; }
            // PerformLayout runs OnLayout again, so the new width takes effect at once.
            set { _cornerWidth = value; PerformLayout(); }
        }

        /// <summary>0 after the HPF was touched, 1 after the LPF.</summary>
        public int activeFilterIndex
        {
            get { return _activeFilterIndex; }
        }

        public void BindingOutputBase(lmOutput output)
        {
            this.output = output;
        }

        public void BindingEQPanel(lmEQPanel panel)
        {
            this.panel = panel;
        }

        public void InitUIFromData()
        {
            loading = true;
            // output.hpf and output.lpf are list positions, not frequencies: they index
            // EFFECT_HPFFreqs and EFFECT_LPFFreqs as bound in the constructor.
            sliderHPF.currIndex = output.hpf;
            sliderLPF.currIndex = output.lpf;
            loading = false;
        }

        /// <summary>A filter point was dragged in the graph: the matching slider moves and stores it.</summary>
        public void FilterChanged(object sender, EventArgs e)
        {
            FilterChangedEventArgs args = e as FilterChangedEventArgs;
            // Any point that is not Highpass is taken as the LPF. Setting currIndex raises the
            // slider event only when the index differs, so a new index is stored and redrawn
            // through SliderValueChanged, and the same index does nothing.
            if (args._fPoint.fType == lmEQ.lmFPointType.Highpass)
            {
                sliderHPF.currIndex = args._fPoint.EQ.freqIndex;
            }
            else
            {
                // The graph point's freqIndex is shifted down by EFFECT_LPF_OFFSET to index the
                // LPF list; the HPF index is used as is.
                sliderLPF.currIndex = args._fPoint.EQ.freqIndex - lmEchoEffect.EFFECT_LPF_OFFSET;
            }
        }

        private void SliderValueChanged(object sender, EventArgs e)
        {
            lmSliderValueEventArgs args = e as lmSliderValueEventArgs;
            if (loading)
            {
                return;
            }
            if (sender == sliderHPF)
            {
                output.hpf = args._value;
                _activeFilterIndex = 0;
            }
            else
            {
                output.lpf = args._value;
                _activeFilterIndex = 1;
            }
            // The value is stored even with no panel bound; only the graph update is skipped.
            if (panel != null)
            {
                panel.ActiveFilter(_activeFilterIndex);
                panel.UpdateFilterPoint();
                panel.UpdateDisplay();
            }
        }

        /// <summary>
        /// Focus alone only marks the filter active in the graph; nothing is stored.
        /// </summary>
        private void SliderGotFocus(object sender, EventArgs e)
        {
            _activeFilterIndex = sender == sliderHPF ? 0 : 1;
            if (panel != null)
            {
                panel.ActiveFilter(_activeFilterIndex);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Setting Size in the constructor lays out before the sliders exist.
            if (sliderLPF == null)
            {
                return;
            }
            // The channel delay and mute controls of FormOutput cover this control from y 167 down.
            int w = Math.Max(40, Math.Min(_cornerWidth, ClientSize.Width - 74));
            labelTitle.Location = new Point(10, 6);
            labelHPF.Location = new Point(10, 46);
            // Sliders start at x 64 and are at most client width - 74 wide, leaving 10 px on the
            // right. A width of 320 gives min(150, 246) = 150, and a width of 100 gives 26, raised
            // to the 40 px floor.
            sliderHPF.SetBounds(64, 38, w, 30);
            labelLPF.Location = new Point(10, 106);
            sliderLPF.SetBounds(64, 98, w, 30);
        }
    }
}
