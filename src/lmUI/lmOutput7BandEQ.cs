/*
 * Lays out one band editor per output band beside the shared row captions, with reset and bypass
 * options and a Sing/Disco switch, and connects them to the shared lmEQPanel through lmFormBase.
 * Band edits go through the base class to the device and the graph. Reset and bypass act on output
 * directly, and Sing/Disco writes the music module's selection and then calls the registered
 * handlers. InitUIFromData refreshes every control from output and, if the screen is active,
 * points the graph at this output.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using renbeRen.lmCore;
using renbeRen.lmUI.Controls;

namespace renbeRen.lmUI
{
    /// <summary>
    /// An output's 7-band EQ with reset/bypass and the Sing/Disco choice. FormOutput embeds it
    /// borderless in a 567x252 panel.
    /// </summary>
    public class lmOutput7BandEQ : lmFormBase
    {
        private readonly lmOutput output;
        private readonly lmPanelWithLabel panelEQs;
        private readonly lmEQParamLabel lmEQParamLabel;
        private readonly lmEQOption EQOption;
        private readonly lmRdo rdoSing;
        private readonly lmRdo rdoDisco;
        private EventHandler workSelectChanged;

        public lmOutput7BandEQ(lmEQPanel panel, lmOutput output)
        {
            this.output = output;
            Name = "lmOutput7BandEQ";
            // With no automatic scaling, the fixed pixel positions below are used as given.
            AutoScaleMode = AutoScaleMode.None;
            Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            BackColor = SkinManager.CurrentSkin.ThemeColor;
            ClientSize = new Size(567, 252);

            lmEQParamLabel = new lmEQParamLabel { Name = "lmEQParamLabel", Location = new Point(8, 18), Size = new Size(60, 186) };
            panelEQs = new lmPanelWithLabel
            {
                Name = "panelEQs",
                Text = "7 Band EQ",
                LabelLayout = lmLabelLayout.TopLeft,
                BorderStyle = BorderStyle.FixedSingle,
                Location = new Point(4, 4),
                Size = new Size(462, 208)
            };
            panelEQs.Controls.Add(lmEQParamLabel);

            rdoSing = new lmRdo { Name = "rdoSing", Text = "Sing", Location = new Point(0, 0), Size = new Size(86, 26) };
            rdoDisco = new lmRdo { Name = "rdoDisco", Text = "Disco", Location = new Point(0, 32), Size = new Size(86, 26) };
            rdoSing.Click += WorkSelectClick;
            rdoDisco.Click += WorkSelectClick;
            Panel panelWorkSelect = new Panel { Name = "panelWorkSelect", Location = new Point(474, 4), Size = new Size(88, 60) };
            panelWorkSelect.Controls.AddRange(new Control[] { rdoSing, rdoDisco });

            EQOption = new lmEQOption { Name = "EQOption", Location = new Point(4, 218), Size = new Size(380, 29) };
            EQOption.onlyShowResetAndPass = true;

            Controls.AddRange(new Control[] { panelEQs, panelWorkSelect, EQOption });

            // Init calls the overridden InitEQs, InitEQParams and InitEQOption, which read output,
            // lmEQParamLabel, panelEQs and EQOption, so it must come after all of them are
            // created.
            Init(panel);
            // Assigned after Init. Only UpdateEQ reads it, on a band edit, and binding raises no
            // edit.
            _currModuleIndex = output.ModuleIndex;
        }

        protected override void InitEQs()
        {
            EQNum = output.BandCount;
            EQs = output.EQs;
        }

        protected override void InitEQParams()
        {
            EQParams = new lmEQParam[EQNum];
            for (int i = 0; i < EQNum; i++)
            {
                EQParams[i] = new lmEQParam { Name = "EQ" + (i + 1) };
                // Each band sits 6 px to the right of the one before, starting at the caption's
                // right edge. With the caption at x 8 and 60 px wide, and 50 px bands, x = 68,
                // 124, 180 and so on, so a seventh band starts at 404 and ends at 454, inside the
                // 462 px panel.
                EQParams[i].Location = new Point(lmEQParamLabel.Right + i * (EQParams[i].Width + 6), lmEQParamLabel.Top);
            }
            panelEQs.Controls.AddRange(EQParams);
            base.InitEQParams();
        }

        protected override void InitEQOption()
        {
            EQOption.RegisterEvent(EQOptionChanged);
        }

        private void EQOptionChanged(object sender, EventArgs e)
        {
            EQOptionEventArgs args = e as EQOptionEventArgs;
            if (args.option == lmEQOptions.EQReset)
            {
                output.Reset();
                // Only the base method is called here and in InitUIFromData, because the override
                // would build and add a second set of band controls. Rebinding shows the reset
                // values without raising band edits.
                base.InitEQParams();
                EQPanel.UpdateAllEQPoints();
            }
            else if (args.option == lmEQOptions.EQPass)
            {
                output.isPass = EQOption.isPass;
                EQPanel.isEQPass = output.isPass;
                panelEQs.Enabled = !output.isPass;
            }
        }

        /// <summary>h is called (sender = this) after the user picks Sing or Disco.</summary>
        public void RegisterWorkSelectChangedHandler(EventHandler h)
        {
            // Unlike the other Register methods here, h is not removed first, so registering it
            // twice calls it twice.
            workSelectChanged += h;
        }

        private void WorkSelectClick(object sender, EventArgs e)
        {
            // Writes the workSelect property, while InitUIFromData and the level view read the
            // _workSelect field.
            lmModules.GetInstance().music.workSelect = sender == rdoSing ? lmWorkSelect.Sing : lmWorkSelect.Disco;
            if (workSelectChanged != null)
            {
                workSelectChanged(this, EventArgs.Empty);
            }
        }

        public void BindingPanel(lmEQPanel panel)
        {
            // Replaces the graph given to the constructor; later graph calls from this screen go
            // to the new panel.
            EQPanel = panel;
        }

        public override void InitUIFromData()
        {
            // Rebinds each band control to output's current values; BindingEQ raises no edit, so
            // nothing is sent to the device.
            base.InitEQParams();
            ActiveEQParam(output.currEQIndex);
            EQOption.isPass = output.isPass;
            panelEQs.Enabled = !output.isPass;
            bool sing = lmModules.GetInstance().music._workSelect == lmWorkSelect.Sing;
            rdoSing.Checked = sing;
            rdoDisco.Checked = !sing;
            // Only the active screen takes over the shared graph.
            if (isActive)
            {
                EQPanel.BindingOutputModule(output);
                EQPanel.ActiveEQ(activeEQIndex);
            }
        }
    }
}
