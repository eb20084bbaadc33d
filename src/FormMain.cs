/*
 * Builds the main window from one lmEQPanel docked on top and a tab control whose four pages each
 * hold an embedded screen form, all four constructed with that same panel. Tab switches go through
 * ShowScreen, which marks one screen active, gives it the panel's filter-drag handler and reloads
 * its controls from the models. The static RTA switch event is forwarded to all four screens so
 * each updates its FFT status.
 */
using System;
using System.Windows.Forms;
using renbeRen.lmCore;
using renbeRen.lmUI;
using renbeRen.AudioAnalysis;
using lmUtility;

namespace renbeRen
{
    /// <summary>
    /// The main window: the EQ graph that every screen shares, and below it the MIC, effect, main
    /// output and surround output screens, one shown at a time.
    /// </summary>
    public class FormMain : Form
    {
        public lmEQPanel EQPanel;
        public FormMIC MICForm;
        public FormEffect EffectForm;
        public FormMainOutput MainOutputForm;
        public FormSUROutput SUROutputForm;
        private TabControl tabScreens;

        public FormMain()
        {
            // This must run first: it creates EQPanel and tabScreens, and without it the screens
            // below would receive a null panel.
            InitializeComponent();

            MICForm = new FormMIC(EQPanel);
            EffectForm = new FormEffect(EQPanel);
            MainOutputForm = new FormMainOutput(EQPanel);
            SUROutputForm = new FormSUROutput(EQPanel);

            // The screens are embedded as child controls, one in each tab page.
            Form[] screens = { MICForm, EffectForm, MainOutputForm, SUROutputForm };
            // screens[i] goes into TabPages[i], so this array order must match the page order and
            // ShowScreen's indices 0 to 3.
            for (int i = 0; i < screens.Length; i++)
            {
                screens[i].FormBorderStyle = FormBorderStyle.None;
                screens[i].TopLevel = false;
                screens[i].Dock = DockStyle.Fill;
                tabScreens.TabPages[i].Controls.Add(screens[i]);
                screens[i].Show();
            }

            tabScreens.SelectedIndexChanged += new EventHandler(tabScreens_SelectedIndexChanged);
            AudioRTAPanel.RTAStatusChanged += new EventHandler(AudioRTAPanel_RTAStatusChanged);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            string error;
            if (!lmMultiLanguage.LoadLanguage(this, out error))
            {
                MessageBox.Show(error + Environment.NewLine + lmResource.GetInstance()._strDict["LoadLanguageFailed"], lmResource.GetInstance()._strDict["LoadLanguage"], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Load runs before any SelectedIndexChanged, so the first shown screen is activated
            // here.
            ShowScreen(tabScreens.SelectedIndex);
        }

        private void tabScreens_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowScreen(tabScreens.SelectedIndex);
        }

        /// <summary>
        /// Only the shown screen is active and receives the graph's filter changes; it then shows
        /// the models' current values.
        /// </summary>
        private void ShowScreen(int index)
        {
            MICForm.isActive = index == 0;
            EffectForm.isActive = index == 1;
            MainOutputForm.isActive = index == 2;
            SUROutputForm.isActive = index == 3;

            if (index == 0)
            {
                EQPanel.RegisterFilterChangeEventHandler(new EventHandler(MICForm.FilterChanged));
                MICForm.InitUIFromData();
            }
            else if (index == 1)
            {
                EQPanel.RegisterFilterChangeEventHandler(new EventHandler(EffectForm.FilterChanged));
                EffectForm.InitUIFromData();
            }
            else
            {
                // Every index other than 0, 1 and 2 picks the surround output, including -1 when
                // no tab is selected.
                FormOutput output = index == 2 ? (FormOutput)MainOutputForm : SUROutputForm;
                output.RegisterFilterChangedHandler(EQPanel);
                output.InitUIFromData();
                output.UpdateWorkStatus();
            }
        }

        private void AudioRTAPanel_RTAStatusChanged(object sender, EventArgs e)
        {
            MICForm.UpdateFFTStatus();
            EffectForm.UpdateFFTStatus();
            MainOutputForm.UpdateFFTStatus();
            SUROutputForm.UpdateFFTStatus();
        }

        protected override void Dispose(bool disposing)
        {
            // A new delegate over the same method and target compares equal to the one added in
            // the constructor, so this detaches it; left attached, the static event would keep
            // this form reachable.
            AudioRTAPanel.RTAStatusChanged -= new EventHandler(AudioRTAPanel_RTAStatusChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// tabScreens is added before EQPanel, and WinForms docks the later-added control first, so
        /// EQPanel takes the top 240 px and the tab control fills what remains. Page captions drop
        /// the three-letter prefix, so "tabSUROutput" shows as "SUROutput".
        /// </summary>
        private void InitializeComponent()
        {
            this.EQPanel = new renbeRen.lmUI.lmEQPanel();
            this.tabScreens = new System.Windows.Forms.TabControl();
            this.tabScreens.SuspendLayout();
            this.SuspendLayout();
            // 
            // EQPanel
            // 
            this.EQPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.EQPanel.Name = "EQPanel";
            this.EQPanel.Size = new System.Drawing.Size(1280, 240);
            // 
            // tabScreens
            // 
            this.tabScreens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabScreens.Name = "tabScreens";
            foreach (string name in new string[] { "tabMIC", "tabEffect", "tabMainOutput", "tabSUROutput" })
            {
                this.tabScreens.TabPages.Add(new System.Windows.Forms.TabPage { Name = name, Text = name.Substring(3) });
            }
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1280, 540);
            this.Controls.Add(this.tabScreens);
            this.Controls.Add(this.EQPanel);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "FormMain";
            this.Text = "Audio Processor";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.tabScreens.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
