/*
 * Shows and edits microphone settings for two groups, A and B, each backed by a module from the
 * shared lmModules instance: the EQ bank, EQ bypass and high-pass frequency, plus feedback and
 * noise-gate selectors. The currMicGroup property is the switch: most methods branch on it to pick
 * micModule or micBModule, and changing it runs SwitchGroup, which rebuilds the EQ controls and
 * rebinds the EQ panel. User edits flow through MICValueChanged, EQOptionChanged and FilterChanged
 * into the selected module, while UpdateMIC and UpdateEQOption copy module values back into the
 * controls. Handlers are detached during those copies so that refreshing the controls does not
 * write back into the modules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lmUtility;
using renbeRen.lmCore;
using lmEQ;
using renbeRen.lmUI;
using renbeRen.lmUI.Controls;
using renbeRen.AudioAnalysis;


namespace renbeRen
{
    public partial class FormMIC : renbeRen.lmUI.lmFormBase
    {
        /// <summary>
        /// Backing field for currMicGroup; it starts at the enum's default value, because the load
        /// handler checks radio A before any handler is attached.
        /// </summary>
        private MICGroup _currMicGroup;
        /// <summary>
        /// Both modules come from the lmModules singleton when the form is created, so they are set
        /// before the constructor body runs and other code using that instance sees the same
        /// objects.
        /// </summary>
        public lmMICModule micModule=lmModules.GetInstance().mic;
        public lmMICBModule micBModule = lmModules.GetInstance().micB;
        micfsDT micfs_dt = new micfsDT();
        noiseGateDT noisegate_dt = new noiseGateDT();
        micHPFDT michpf_dt = new micHPFDT();
        public FormMIC(lmUI.lmEQPanel panel)
        {
            // Controls must exist before Init and the list bindings below touch them.
            InitializeComponent();

            EQOption.onlyShowResetAndPass = true;

            Init(panel);
            // The lists are bound before RegisterMICChangedHandler, so any change event raised
            // while binding reaches no handler and writes nothing to the module.
            this.lrbFBE.BindingTextList(lmMICModule.MIC_FBEs);
            this.lrbMute.BindingTextList(lmMICModule.MIC_MUTEs);
            this.lmSliderFreq.BindingList(lmMICModule.MIC_HPFFreqs);

            this._currModuleIndex = this.micModule.ModuleIndex;
           
            RegisterMICChangedHandler();
        }

        private void FormMIC_Load(object sender, EventArgs e)
        {
            // Language is loaded on Load, after construction, so the band label reflects the group
            // in effect at that moment.
            LoadLanguage();
            lmSliderFreq.GotFocusHandler += new System.EventHandler(lmSliderFilter_GotFocus);

            // Radio A is checked before the CheckedChanged handlers are attached, so this does not
            // go through currMicGroup and does not run SwitchGroup at load.
            radioGroupA.Checked = true;
            radioGroupA.CheckedChanged += new EventHandler(radioGroup_CheckedChanged);
            radioGroupB.CheckedChanged += new EventHandler(radioGroup_CheckedChanged);
        }

        /// <summary>
        /// CheckedChanged fires for both the radio being cleared and the one being set; only the
        /// now-checked radio updates currMicGroup.
        /// </summary>
        private void radioGroup_CheckedChanged(object sender, EventArgs e)
        {
            lmRdo radio = sender as lmRdo;
            if (radio.Checked)
            {
                if (radio.Equals(radioGroupA))
                {
                    this.currMicGroup = MICGroup.GroupA;
                }
                else if (radio.Equals(radioGroupB))
                {
                    this.currMicGroup = MICGroup.GroupB;
                }
            }
        }
        public MICGroup currMicGroup
        {
            get
            {
                return _currMicGroup;
            }
            set
            {
                // Assigning the group already in effect does nothing, so SwitchGroup runs only on
                // a real change.
                if (_currMicGroup != value)
                {
                    _currMicGroup = value;
                    SwitchGroup();
                }
            }
        }

        /// <summary>
        /// Rebuilds the EQ controls for the current group with the overriding InitEQParams, which
        /// discards the previous group's controls, then restores the active EQ, bypass state, panel
        /// binding, microphone controls and band label.
        /// </summary>
        public void SwitchGroup()
        {
            InitEQs();
            InitEQParams();

            ActiveEQParam(this.currEQIndex);        
            UpdateEQOption();

            if (this.currMicGroup == MICGroup.GroupA)
            {
                EQPanel.BindingMICModule(this.micModule);
            }
            else
            {
                EQPanel.BindingMICBModule(this.micBModule);
            }
            EQPanel.ActiveEQ(this.activeEQIndex);

            UpdateMIC();

            UpdateEQBandLabel();
        }

        /// <summary>
        /// Read straight from the selected module, so it follows the group without being stored on
        /// the form.
        /// </summary>
        public int currEQIndex
        {
           get
            {
                return this.currMicGroup == MICGroup.GroupA ? micModule._currEQIndex : micBModule._currEQIndex;
            }
        }

        private Boolean MicEQIsPass
        {
            get
            {
                return this.currMicGroup == MICGroup.GroupA ? micModule.isPass : micBModule.isPass;
            }

            set
            {
                if(this.currMicGroup == MICGroup.GroupA)
                {
                    micModule.isPass = value;
                }
                else
                {
                    micBModule.isPass= value;
                }
            }
        }

        private void RegisterMICChangedHandler()
        {
            // Adds MICValueChanged to all three controls; it must stay paired with
            // RemoveMICChangedHandler, or a second registration makes each change run the handler
            // twice.
            lrbFBE.SelectedIndexChanged += new EventHandler(MICValueChanged);
            lrbMute.SelectedIndexChanged += new EventHandler(MICValueChanged);
            lmSliderFreq.RegisterValueChanged(new EventHandler(MICValueChanged));
            
        }

        private void RemoveMICChangedHandler()
        {
            lrbFBE.SelectedIndexChanged -= new EventHandler(MICValueChanged);
            lrbMute.SelectedIndexChanged -= new EventHandler(MICValueChanged);
            lmSliderFreq.RemoveValueChanged(new EventHandler(MICValueChanged));
            
        }

        private void comboBox_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs he = e as HandledMouseEventArgs;
            if (he != null) { he.Handled = true; }
            ComboBox cb = sender as ComboBox;
            if (e.Delta > 0)
            {
                if (cb.SelectedIndex < cb.Items.Count - 1)
                {
                    cb.SelectedIndex += 1;
                }
            }
            else
            {
                if (cb.SelectedIndex > 0)
                {
                    cb.SelectedIndex -= 1;
                }
            }
        }

        /// <summary>
        /// Focusing the high-pass slider selects filter 0 on the EQ panel, the same index
        /// MICValueChanged and FilterChanged use for the high-pass filter.
        /// </summary>
        private void lmSliderFilter_GotFocus(object sender, EventArgs e)
        {
            if (EQPanel != null)
            {
                EQPanel.ActiveFilter(0);
            }
        }

        private void MICValueChanged(object sender, EventArgs e)
        {
            // fbe and mute are written to micModule whichever group is selected; only the
            // high-pass value follows currMicGroup.
            if (object.Equals(sender, lrbFBE))
            {
                this.micModule.fbe = lrbFBE.SelectedIndex;
            }
            else if (object.Equals(sender, lrbMute))
            {
                this.micModule.mute = lrbMute.SelectedIndex;
            }
            else if (object.Equals(sender, lmSliderFreq))
            {
                // The slider path marks the slider focused and filter 0 active, stores the chosen
                // index as the selected group's hpf, then asks the EQ panel to redraw the filter
                // point and curve.
                lmSliderFreq.Focused = true;                
                this.activeFilterIndex = 0;
                if (currMicGroup == MICGroup.GroupA)
                {
                    micModule.hpf = lmSliderFreq.currIndex;
                }
                else
                {
                    micBModule.hpf = lmSliderFreq.currIndex;
                }
                EQPanel.UpdateFilterPoint();
                EQPanel.UpdateDisplay();
                
            }
        }

        /// <summary>
        /// Points EQNum and EQs at the selected group's module, so the EQ controls and panel both
        /// read that group's data.
        /// </summary>
        protected override void InitEQs()
        {
            if (this.currMicGroup == MICGroup.GroupA)
            {
                EQNum = micModule.EQCount;
                EQs = micModule.EQs;

            }
            else
            {
                EQNum = micBModule.EQCount;
                EQs = micBModule.EQs;
            }
        }

        protected override void InitEQParams()
        {
            // One lmEQParam per EQ, laid out left to right with a 6-pixel gap: with a control
            // width of 40 they land at x = 0, 46, 92 and so on.
            EQParams = new lmEQParam[EQNum];
            for (int i = 0; i < EQNum; i++)
            {
                EQParams[i] = new lmEQParam();
                EQParams[i].Location = new Point((EQParams[i].Width + 6) * i, 0);
                EQParams[i].Name = "EQ" + (i + 1).ToString();
                EQParams[i].TabIndex = 1;
            }
            // The old group's controls are cleared so that switching groups does not stack both
            // sets in the panel, and disposed so that their window handles are released.
            if (panelEQ.Controls.Count > 0)
            {
                Control[] old = new Control[panelEQ.Controls.Count];
                panelEQ.Controls.CopyTo(old, 0);
                panelEQ.Controls.Clear();
                foreach (Control c in old)
                {
                    c.Dispose();
                }
            }
            panelEQ.Controls.AddRange(EQParams);

            // Each scroll step moves by exactly one column (width plus gap); this reads
            // EQParams[0], so EQNum must be at least one.
            panelEQ.HorizontalScroll.LargeChange = EQParams[0].Width + 6;
            panelEQ.HorizontalScroll.SmallChange = EQParams[0].Width + 6;

            base.InitEQParams();
        }

        public override void InitUIFromData()
        {
            this.InitEQs();
            // The base InitEQParams is called here, not the override, so the existing controls are
            // kept and only their contents are refreshed.
            base.InitEQParams();

            ActiveEQParam(this.currEQIndex);
            

            UpdateEQOption();

            // The EQ panel is rebound only while the form is active; UpdateMIC and the spectrum
            // panel are refreshed either way.
            if (isActive)
            {
                if (this.currMicGroup == MICGroup.GroupA)
                {
                    EQPanel.BindingMICModule(this.micModule);
                }
                else
                {
                    EQPanel.BindingMICBModule(this.micBModule);
                }
                EQPanel.ActiveEQ(activeEQIndex);
            }

            

            UpdateMIC();
            audioRTAPanel.InitUIFromData();
        }

        protected override void UpdateEQ(lmEQ.lmEQ eq)
        {
            if (this.currMicGroup == MICGroup.GroupA)
            {
                // Sends the changed EQ with the selected group's ModuleIndex, so edits reach the
                // right module.
                commSvc.UpdateModuleEQ(micModule.ModuleIndex, eq);
            }
            else
            {
                commSvc.UpdateModuleEQ(micBModule.ModuleIndex, eq);
            }
        }

        protected override void InitEQOption()
        {
            EQOption.RegisterEvent(new EventHandler(EQOptionChanged));
        }

        public void EQOptionChanged(object sender, EventArgs e)
        {
            // Only the reset and bypass options are handled; any other option is ignored.
            switch ((e as EQOptionEventArgs).option)
            {
                case lmEQOptions.EQReset:
                    ResetEQ();
                    break;
                case lmEQOptions.EQPass:
                    EQPass(EQOption.isPass);
                    break;
            }
        }

        /// <summary>
        /// Resets the selected group's module, then refreshes the EQ controls, every EQ point on
        /// the panel and the active EQ so they show the reset values.
        /// </summary>
        public void ResetEQ()
        {
            if (this.currMicGroup == MICGroup.GroupA)
            {
                micModule.Reset();                
            }
            else
            {
                micBModule.Reset();
            }
            base.InitEQParams();
            EQPanel.UpdateAllEQPoints();
            EQPanel.ActiveEQ(activeEQIndex);
        }

        public void EQPass(Boolean isPass)
        {
            if (this.currMicGroup == MICGroup.GroupA)
            {
                micModule.isPass = isPass;
            }
            else
            {
                micBModule.isPass= isPass;
            }
            // The bypass flag is kept in three places at once: the module, the EQ panel, and
            // panelEQ being disabled so the EQ controls cannot be edited while bypassed.
            EQPanel.isEQPass = isPass;
            
            panelEQ.Enabled = !isPass;
        }

        /// <summary>
        /// Copies the selected group's bypass flag into the option control and panelEQ's enabled
        /// state, without raising EQPass.
        /// </summary>
        public void UpdateEQOption()
        {
            if(this.currMicGroup == MICGroup.GroupA)
            {
                EQOption.isPass = micModule.isPass;
                panelEQ.Enabled = !micModule.isPass;
            }
            else
            {
                EQOption.isPass = micBModule.isPass;
                panelEQ.Enabled = !micBModule.isPass;
            }
        }

        public void UpdateEQPanel()
        {
            if (this.currMicGroup == MICGroup.GroupA)
            {
                EQPanel.BindingMICModule(micModule);
            }
            else
            {
                EQPanel.BindingMICBModule(micBModule);
            }
        }

        public void UpdateMIC()
        {
            // Handlers are detached first so that any change event raised by the assignments below
            // does not reach MICValueChanged and write the values back into the modules.
            RemoveMICChangedHandler();

            if (this.currMicGroup == MICGroup.GroupA)
            {
                lmSliderFreq.currIndex = micModule.hpf;
            }
            else
            {
                lmSliderFreq.currIndex = micBModule.hpf;
            }

            // fbe and mute are read from micModule in both groups, matching the way
            // MICValueChanged stores them.
            lrbFBE.currIndex = micModule.fbe;
            lrbMute.currIndex = micModule.mute;


            RegisterMICChangedHandler();
        }

        /// <summary>
        /// Runs when the high-pass point is moved on the EQ panel; the point's frequency index is
        /// copied to the slider and stored as the selected group's hpf, the reverse of the slider
        /// path in MICValueChanged.
        /// </summary>
        public void FilterChanged(object sender, EventArgs e)
        {
            FilterChangedEventArgs _e = e as FilterChangedEventArgs;
            lmSliderFreq.Focused = true;
            this.activeFilterIndex = 0;

            lmSliderFreq.currIndex = _e._fPoint.EQ.freqIndex;


            if (currMicGroup == MICGroup.GroupA)
            {
                micModule.hpf = _e._fPoint.EQ.freqIndex;
            }
            else
            {
                micBModule.hpf = _e._fPoint.EQ.freqIndex;
            }
        }

        public void LoadLanguage()
        {
            String _error = "";
            // A language load failure is reported with a message box but does not stop the band
            // label and spectrum panel from being refreshed.
            if (!lmMultiLanguage.LoadLanguage(this, out _error))
            {
                MessageBox.Show(_error +Environment.NewLine + lmResource.GetInstance()._strDict["LoadLanguageFailed"], lmResource.GetInstance()._strDict["LoadLanguage"], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            UpdateEQBandLabel();
            audioRTAPanel.LoadLanguage();
        }

        /// <summary>
        /// Builds the frame title from the selected module's BandCount and the configured language:
        /// with BandCount 15 this gives "15段EQ", otherwise "15 band EQ".
        /// </summary>
        public void UpdateEQBandLabel()
        {
            if (this.currMicGroup == MICGroup.GroupA)
            {
                if (lmConfig.GetInstance().isChinese)
                {
                    panelEQs.Text = micModule.BandCount.ToString() + "段EQ";
                }
                else
                {
                    panelEQs.Text = micModule.BandCount.ToString() + " band EQ";
                }
            }
            else
            {
                if (lmConfig.GetInstance().isChinese)
                {
                    panelEQs.Text = micBModule.BandCount.ToString() + "段EQ";
                }
                else
                {
                    panelEQs.Text = micBModule.BandCount.ToString() + " band EQ";
                }
            }
        }

        public void UpdateFFTStatus()
        {
            audioRTAPanel.InitUIFromData();
        }

        /// <summary>
        /// Read-only view of the selected group's bypass flag; MicEQIsPass is the settable form of
        /// the same value.
        /// </summary>
        public Boolean isPass
        {
            get
            {
                return this.currMicGroup == MICGroup.GroupA ? micModule.isPass : micBModule.isPass;
            }
        }
    }
}
