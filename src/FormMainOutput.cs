/*
 * Hosts the editor for one audio output object. The constructor builds a 7-band EQ form and binds
 * both output views to the same output. On load, the EQ form is docked inside panel1, the control
 * handlers are registered, and the controls are then filled from data and localized. Mute, channel
 * delay and tone changes are written to the output. Work mode and work select changes go to the
 * music module obtained from lmModules.GetInstance(). The two subclasses differ only in which
 * output of that instance they pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using renbeRen.lmCore;
using renbeRen.lmUI;
using renbeRen.lmUI.Controls;
using lmUtility;

namespace renbeRen
{
	public class FormOutput : System.Windows.Forms.Form
	{
		public renbeRen.lmUI.lmOutput7BandEQ EQForm;

		lmOutput _output;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private renbeRen.lmUI.lmOutput1 lmOutput11;
		private renbeRen.lmUI.lmCHDelay lmCHDelay1;
		public renbeRen.lmUI.lmOutput2 lmOutput21;
		private renbeRen.AudioAnalysis.AudioRTAPanel audioRTAPanel;
        private MuteCheckBox chkRCHMute;
        private MuteCheckBox chkLCHMute;
        private renbeRen.lmUI.OutputOption outputOption;
        private Label labelTone;
        private lmComboBox cmbTone;
        /// <summary>
        /// Read in the field initializer, before the constructor body runs, so it exists before any
        /// handler can fire.
        /// </summary>
        lmMusicModule _music = lmModules.GetInstance().music;


        public FormOutput(lmEQPanel panel, lmOutput output)
		{
            this.BackColor = SkinManager.CurrentSkin.ThemeColor;
			InitializeComponent();

			_output = output;

			// The EQ form's work-select change is routed to WorkSelectChanged, which refreshes
			// lmOutput11's level parameters.
			EQForm = new lmOutput7BandEQ(panel, output);
			EQForm.RegisterWorkSelectChangedHandler(new EventHandler(WorkSelectChanged));

			lmOutput11.BindingOutputBase(output);
			lmOutput21.BindingOutputBase(output);
		}

		private void FormMainOutput_Load(object sender, System.EventArgs e)
		{
			// TopLevel must be false before a Form can be added to another control's Controls
			// collection, or WinForms throws.
			EQForm.FormBorderStyle = FormBorderStyle.None;
			EQForm.TopLevel = false;
			EQForm.Dock = DockStyle.Fill ;
			panel1.Controls.Add(EQForm);
			EQForm.Show();

			lmCHDelay1.lmSliderTime1.RegisterValueChanged(new EventHandler(SliderValueChanged));
			lmCHDelay1.lmSliderTime2.RegisterValueChanged(new EventHandler(SliderValueChanged));

            chkLCHMute.RegisterCheckedChangedHandler(new EventHandler(checkBox_CheckedChanged));
            chkRCHMute.RegisterCheckedChangedHandler(new EventHandler(checkBox_CheckedChanged));
            outputOption.RegisterEventHandler(new EventHandler(OptionChanged));

            // Runs after the handlers are registered; UpdateOutputUI detaches the tone handler
            // while it sets the index, so loading data does not write the tone back.
            InitUIFromData();

            LoadLanguage();
        }

		private void WorkSelectChanged(object sender , System.EventArgs e)
		{
			lmOutput11.UpdateLevelParams();
		}

		private void checkBox_CheckedChanged(object sender , System.EventArgs e)
		{
            // Any sender other than the two mute boxes is ignored.
            if (object.Equals(sender, chkLCHMute))
                _output.leftChMute = chkLCHMute.Checked;
            else if (object.Equals(sender, chkRCHMute))
                _output.rightChMute = chkRCHMute.Checked;
        }

		private void SliderValueChanged(object sender , System.EventArgs e)
		{
			// A null or different EventArgs type makes args null, and reading its value below then throws.
			lmSliderValueEventArgs args = e as lmSliderValueEventArgs;

			// The two checks are independent, so a sender matching neither slider changes nothing.
			if( object.Equals (sender , lmCHDelay1.lmSliderTime1) )
				_output.leftChDelay = args._value;
			if( object.Equals (sender , lmCHDelay1.lmSliderTime2) )
				_output.rightChDelay = args._value;
		}

		private void EQControlModeChanged(object sender , EventArgs e)
		{
        }

        private void OptionChanged(object sender, EventArgs e)
        {
            EQOptionEventArgs args = e as EQOptionEventArgs;

            // Manual and Auto set only workMode, while Sing and Disco set only workSelect. Any
            // other value changes neither, but the level parameters are refreshed in every case.
            switch (args.option)
            {
                case lmEQOptions.Manual:
                    _music.workMode = lmWorkMode.Manual;
                    break;
                case lmEQOptions.Auto:
                    _music.workMode = lmWorkMode.Auto;
                    break;
                case lmEQOptions.Sing:
                    _music.workSelect = lmWorkSelect.Sing;
                    break;
                case lmEQOptions.Disco:
                    _music.workSelect = lmWorkSelect.Disco;
                    break;
            }

            lmOutput11.UpdateLevelParams();
        }

		public void BindingPanel(lmEQPanel panel)
		{
			EQForm.BindingPanel(panel);
		}

		public bool isActive
		{
			get{ return EQForm.isActive; }
			set{ EQForm.isActive = value ; }
		}

		public void InitUIFromData()
		{
			EQForm.InitUIFromData();
			lmOutput11.InitUIFromData();
			lmOutput21.InitUIFromData();
			UpdateOutputUI();
            audioRTAPanel.InitUIFromData();
        }

		private void UpdateOutputUI()
		{
			lmCHDelay1.lmSliderTime1.currIndex = _output.leftChDelay;
			lmCHDelay1.lmSliderTime2.currIndex = _output.rightChDelay;

            chkLCHMute.isMute = _output.leftChMute;
            chkRCHMute.isMute = _output.rightChMute;
            cmbTone.SelectedIndexChanged -= cmbTone_SelectedIndexChanged;
            // The index is the tone's integer value. cmbTone_SelectedIndexChanged maps index 0 to
            // Gentle and any other index to Bright.
            cmbTone.SelectedIndex = (int)_output.tone;
            cmbTone.SelectedIndexChanged += cmbTone_SelectedIndexChanged;
            // Reads the module's _workMode and _workSelect fields, whereas OptionChanged writes
            // its workMode and workSelect properties.
            outputOption.workMode   = _music._workMode;
            outputOption.workSelect = _music._workSelect;
        }

		public void UpdateWorkStatus()
		{
			lmOutput11.UpdateLevelParams();
            outputOption.workMode   = _music._workMode;
            outputOption.workSelect = _music._workSelect;
            // Reloads the EQ form from data after the work state has changed outside this form.
            EQForm.InitUIFromData();
        }

		public void RegisterFilterChangedHandler(lmEQPanel panel)
		{
			lmOutput21.BindingEQPanel(panel);
			// Each call adds another subscription to the panel's filter-change event.
			panel.RegisterFilterChangeEventHandler(new EventHandler(lmOutput21.FilterChanged));
		}

		public void LoadLanguage()
		{	
			string err;

			// A failed load shows an error box and the method continues.
			if(!lmMultiLanguage.LoadLanguage(this,out err)){ MessageBox.Show(err + Environment.NewLine + lmCore.lmResource.GetInstance()._strDict["LoadLanguageFailed"] , lmCore.lmResource.GetInstance()._strDict["LoadLanguage"] , MessageBoxButtons.OK ,MessageBoxIcon.Error ); }
			if(!lmMultiLanguage.LoadLanguage(EQForm,out err)){ MessageBox.Show(err + Environment.NewLine + lmCore.lmResource.GetInstance()._strDict["LoadLanguageFailed"], lmCore.lmResource.GetInstance()._strDict["LoadLanguage"], MessageBoxButtons.OK, MessageBoxIcon.Error); }


            lmResource res = lmResource.GetInstance();
            // A count other than 2 rebuilds the list, which clears any selection. Otherwise only
            // the texts at indices 0 and 1 are replaced, keeping the order that the tone mapping
            // relies on.
            if (this.cmbTone.Items.Count != 2)
            {
                cmbTone.Items.Clear();
                cmbTone.Items.Add(res._strDict["Gentle"]);
                cmbTone.Items.Add(res._strDict["Bright"]);
            }
            else
            {
                cmbTone.Items[0] = res._strDict["Gentle"];
                cmbTone.Items[1] = res._strDict["Bright"];
            }

            audioRTAPanel.LoadLanguage();
        }

        public void UpdateFFTStatus()
        {
            audioRTAPanel.InitUIFromData();
        }

		public int activeFilterIndex
		{
			get{ return this.lmOutput21.activeFilterIndex; }
		}

        private void cmbTone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 (no selection) also maps to Bright.
            _output.tone = (cmbTone.SelectedIndex == 0 ? lmTone.Gentle : lmTone.Bright);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// audioRTAPanel is placed inside panel1 here; EQForm is added to the same panel only at
        /// load, docked to fill it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOutput));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTone = new System.Windows.Forms.Label();
            this.cmbTone = new renbeRen.lmUI.Controls.lmComboBox();
            this.outputOption = new renbeRen.lmUI.OutputOption();
            this.chkRCHMute = new renbeRen.lmUI.Controls.MuteCheckBox();
            this.chkLCHMute = new renbeRen.lmUI.Controls.MuteCheckBox();
            this.lmCHDelay1 = new renbeRen.lmUI.lmCHDelay();
            this.lmOutput21 = new renbeRen.lmUI.lmOutput2();
            this.lmOutput11 = new renbeRen.lmUI.lmOutput1();
            this.audioRTAPanel = new renbeRen.AudioAnalysis.AudioRTAPanel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.audioRTAPanel);
            this.panel1.Location = new System.Drawing.Point(622, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(567, 252);
            this.panel1.TabIndex = 3;
            // 
            // labelTone
            // 
            this.labelTone.AutoSize = true;
            this.labelTone.Location = new System.Drawing.Point(467, 231);
            this.labelTone.Name = "labelTone";
            this.labelTone.Size = new System.Drawing.Size(77, 12);
            this.labelTone.TabIndex = 23;
            this.labelTone.Text = "Tone Adjust:";
            // 
            // cmbTone
            // 
            this.cmbTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTone.FormattingEnabled = true;
            this.cmbTone.Items.AddRange(new object[] {
            "Gentle",
            "Bright"});
            this.cmbTone.Location = new System.Drawing.Point(544, 226);
            this.cmbTone.Name = "cmbTone";
            this.cmbTone.Size = new System.Drawing.Size(71, 20);
            this.cmbTone.TabIndex = 24;
            // 
            // outputOption
            // 
            this.outputOption.Location = new System.Drawing.Point(1193, 116);
            this.outputOption.Name = "outputOption";
            this.outputOption.Size = new System.Drawing.Size(63, 138);
            this.outputOption.TabIndex = 22;
            this.outputOption.workMode = renbeRen.lmCore.lmWorkMode.Auto;
            this.outputOption.workSelect = renbeRen.lmCore.lmWorkSelect.Sing;
            // 
            // chkRCHMute
            // 
            this.chkRCHMute.BackColor = System.Drawing.Color.Transparent;
            this.chkRCHMute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkRCHMute.BackgroundImage")));
            this.chkRCHMute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chkRCHMute.Checked = false;
            this.chkRCHMute.FlatAppearance.BorderSize = 0;
            this.chkRCHMute.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chkRCHMute.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkRCHMute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRCHMute.isMute = false;
            this.chkRCHMute.Location = new System.Drawing.Point(386, 225);
            this.chkRCHMute.Name = "chkRCHMute";
            this.chkRCHMute.Size = new System.Drawing.Size(75, 24);
            this.chkRCHMute.TabIndex = 20;
            this.chkRCHMute.Text = "R CH Mute";
            this.chkRCHMute.UseVisualStyleBackColor = false;
            // 
            // chkLCHMute
            // 
            this.chkLCHMute.BackColor = System.Drawing.Color.Transparent;
            this.chkLCHMute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkLCHMute.BackgroundImage")));
            this.chkLCHMute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chkLCHMute.Checked = false;
            this.chkLCHMute.FlatAppearance.BorderSize = 0;
            this.chkLCHMute.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.chkLCHMute.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkLCHMute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkLCHMute.isMute = false;
            this.chkLCHMute.Location = new System.Drawing.Point(306, 225);
            this.chkLCHMute.Name = "chkLCHMute";
            this.chkLCHMute.Size = new System.Drawing.Size(75, 24);
            this.chkLCHMute.TabIndex = 21;
            this.chkLCHMute.Text = "L CH Mute";
            this.chkLCHMute.UseVisualStyleBackColor = false;
            // 
            // lmCHDelay1
            // 
            this.lmCHDelay1.BackColor = System.Drawing.Color.White;
            this.lmCHDelay1.Location = new System.Drawing.Point(303, 171);
            this.lmCHDelay1.Name = "lmCHDelay1";
            this.lmCHDelay1.Size = new System.Drawing.Size(294, 45);
            this.lmCHDelay1.TabIndex = 6;
            // 
            // lmOutput21
            // 
            this.lmOutput21.BackColor = System.Drawing.Color.White;
            this.lmOutput21.cornerWidth = 150;
            this.lmOutput21.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lmOutput21.Location = new System.Drawing.Point(302, 4);
            this.lmOutput21.Name = "lmOutput21";
            this.lmOutput21.Size = new System.Drawing.Size(320, 253);
            this.lmOutput21.TabIndex = 5;
            // 
            // lmOutput11
            // 
            this.lmOutput11.BackColor = System.Drawing.Color.White;
            this.lmOutput11.Location = new System.Drawing.Point(2, 4);
            this.lmOutput11.Name = "lmOutput11";
            this.lmOutput11.Size = new System.Drawing.Size(296, 254);
            this.lmOutput11.TabIndex = 4;
            // 
            // audioRTAPanel
            // 
            this.audioRTAPanel.BackColor = System.Drawing.Color.Transparent;
            this.audioRTAPanel.Location = new System.Drawing.Point(390, 225);
            this.audioRTAPanel.Name = "audioRTAPanel";
            this.audioRTAPanel.Size = new System.Drawing.Size(169, 24);
            this.audioRTAPanel.TabIndex = 8;
            // 
            // FormOutput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1260, 272);
            this.Controls.Add(this.cmbTone);
            this.Controls.Add(this.labelTone);
            this.Controls.Add(this.outputOption);
            this.Controls.Add(this.chkRCHMute);
            this.Controls.Add(this.chkLCHMute);
            this.Controls.Add(this.lmCHDelay1);
            this.Controls.Add(this.lmOutput21);
            this.Controls.Add(this.lmOutput11);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormOutput";
            this.Text = "FormMainOutput";
            this.Load += new System.EventHandler(this.FormMainOutput_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}

	public class FormMainOutput : FormOutput
	{
		/// <summary>
		/// Supplies the module instance's mainOutput as the output this form edits.
		/// </summary>
		public FormMainOutput(lmEQPanel panel):
			base(panel , lmModules.GetInstance().mainOutput)
		{}
	}

	public class FormSUROutput : FormOutput
	{
		/// <summary>
		/// Supplies the module instance's surOutput as the output this form edits.
		/// </summary>
		public FormSUROutput(lmEQPanel panel):
			base(panel , lmModules.GetInstance().surOutput)
		{}
	}
}
