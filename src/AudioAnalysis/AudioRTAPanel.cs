using System;
using System.Drawing;
using System.Windows.Forms;
using renbeRen.lmCore;

namespace renbeRen.AudioAnalysis
{
    /// <summary>
    /// The real-time analyser's on/off switch. The analyser needs the Windows audio capture, so this
    /// is the switch only; its state is the one shared setting lmConfig.isRTAOn.
    /// </summary>
    public class AudioRTAPanel : UserControl
    {
        private readonly CheckBox chkRTA = new CheckBox
        {
            Name = "chkRTA",
            Text = "RTA On/Off",
            Appearance = Appearance.Button,
            TextAlign = ContentAlignment.MiddleCenter,
            Dock = DockStyle.Fill
        };

        /// <summary>
        /// Raised (sender = the switch's panel) after the user switched the analyser on or off.
        /// </summary>
        public static event EventHandler RTAStatusChanged;

        public AudioRTAPanel()
        {
            chkRTA.Click += (s, e) =>
            {
                lmConfig.GetInstance().isRTAOn = chkRTA.Checked;
                RTAStatusChanged?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(chkRTA);
            Size = new Size(169, 24);
        }

        public void InitUIFromData()
        {
            chkRTA.Checked = lmConfig.GetInstance().isRTAOn;
        }

        public void LoadLanguage()
        {
            string error;
            lmUtility.lmMultiLanguage.LoadLanguage(this, out error);
        }
    }
}
