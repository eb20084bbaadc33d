using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.DirectX.DirectSound;
using renbeRen.lmCore;
using lmUtility;
using renbeRen.lmUI;


namespace renbeRen
{
	/// <summary>
	/// Editor for the shared echo and reverb modules. Sliders write straight into echoEffect and
	/// reverbEffect, and the echo EQ bands are shown in panelEQs.
	/// </summary>
	public class FormEffect : renbeRen.lmUI.lmFormBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelEchoRCHDelayTime;
		private System.Windows.Forms.Label labelEchoRCHPreDelay;
		private System.Windows.Forms.Label labelEchoRepeat;
		private System.Windows.Forms.Label labelEchoDelayTime;
		private System.Windows.Forms.Label labelEchoPreDelay;
		private System.Windows.Forms.Label labelEchoLPF;
		private System.Windows.Forms.Label labelEchoHPF;
		private System.Windows.Forms.Label labelMICEchoDirectLevel;
		private System.Windows.Forms.Label labelMICEchoLevel;
		private renbeRen.lmUI.lmSliderPNP lmSliderPNP1;
		private renbeRen.lmUI.lmSliderPNP lmSliderPNP2;
		private renbeRen.lmUI.lmSliderFreq lmSliderFreq1;
		private renbeRen.lmUI.lmSliderFreq lmSliderFreq2;
		private renbeRen.lmUI.lmSliderTime lmSliderTime1;
		private renbeRen.lmUI.lmSliderTime lmSliderTime2;
		private renbeRen.lmUI.lmSliderP lmSliderP3;
		private renbeRen.lmUI.lmSliderP lmSliderP2;
		private renbeRen.lmUI.lmSliderP lmSliderP1;
		private System.Windows.Forms.Label labelMusic2Reverb;
		private System.Windows.Forms.Label labelReverbBassDamp;
		private renbeRen.lmUI.lmSliderTime lmSliderTime3;
		private renbeRen.lmUI.lmSliderFreq lmSliderFreq4;
		private renbeRen.lmUI.lmSliderFreq lmSliderFreq3;
		private renbeRen.lmUI.lmSliderPNP lmSliderPNP4;
		private renbeRen.lmUI.lmSliderPNP lmSliderPNP3;
		private System.Windows.Forms.Label labelReverbTrebleDamp;
		private System.Windows.Forms.Label labelReverbTime;
		private System.Windows.Forms.Label labelReverbPreDelay;
		private System.Windows.Forms.Label labelReverbMusicLPF;
		private System.Windows.Forms.Label labelReverbMusicHPF;
		private System.Windows.Forms.Label labelReverbMICLPF;
		private System.Windows.Forms.Label labelReverbMICHPF;
		private System.Windows.Forms.Label labelMICReverbDirectLevel;
		private System.Windows.Forms.Label labelMICReverbLevel;
		private renbeRen.lmUI.lmSliderFreq lmSliderFreq6;
		private renbeRen.lmUI.lmSliderFreq lmSliderFreq5;
		private renbeRen.lmUI.lmSliderPNP lmSliderPNP5;
		private renbeRen.lmUI.lmEQParamLabel lmEQParamLabel;
		private renbeRen.lmUI.lmEQOption EQOption;
		private renbeRen.lmUI.lmSliderDamp lmSliderDamp2;
		private renbeRen.lmUI.lmSliderDamp lmSliderDamp1;
		private renbeRen.AudioAnalysis.AudioRTAPanel audioRTAPanel;
		private renbeRen.lmUI.Controls.lmPanelWithLabel panelEQs;
		private renbeRen.lmUI.Controls.lmPanelWithLabel panelEcho;
		private renbeRen.lmUI.Controls.lmPanelWithLabel panelReverb;
		private renbeRen.lmUI.DelayTime lmSliderTime4;
		/// <summary>
		/// Pre delays use 2 ms steps: echo 250 ms is 125 steps, reverb 200 ms is 100 steps.
		/// </summary>
		private readonly static int PreDelayStep = 2;//mSec
		private readonly static int MaxEchoPreDelay = 250; //mSec
		private readonly static int EchoDelayTimeStep = 2; //mSec
		/// <summary>
		/// 500 / 2 gives 250 delay time steps.
		/// </summary>
		private readonly static int MaxEchoDelayTime = 500; //mSec
		private readonly static int MaxReverbPreDelay = 200; //mSec
		/// <summary>
		/// A float step, so 5000 / 62.5 gives 80 reverb time steps.
		/// </summary>
		private readonly static float ReverbDelayStep = 62.5f; //mSec
		private readonly static int MaxReverbTime = 5000;

		/// <summary>
		/// Both come from the lmModules singleton, so any other holder of these modules sees every
		/// slider change here.
		/// </summary>
		public lmCore.lmEchoEffect echoEffect = lmModules.GetInstance().echoEffect;
		public lmCore.lmReverbEffect reverbEffect = lmModules.GetInstance().reverbEffect;

		private static lmComboBoxDT echohpf_dt = new lmUtility.effectHPFDT();
		private static lmComboBoxDT echolpf_dt = new lmUtility.effectLPFDT();
		private static lmComboBoxDT michpf_dt = new lmUtility.effectHPFDT();
		private static lmComboBoxDT miclpf_dt = new lmUtility.effectLPFDT();
		private static lmComboBoxDT musichpf_dt = new lmUtility.effectHPFDT();
		private static lmComboBoxDT musiclpf_dt = new lmUtility.effectLPFDT();


		public FormEffect(lmEQPanel panel)
		{
			InitializeComponent();
			Init(panel);
			// Set after Init, which may read or overwrite it.
			_currModuleIndex = echoEffect.ModuleIndex;

			lmSliderFreq1.BindingList(lmCore.lmEchoEffect.EFFECT_HPFFreqs);
			
			lmSliderTime1.SetStep(PreDelayStep);
			lmSliderTime1.SetMaxTime(MaxEchoPreDelay);
			lmSliderTime2.SetStep(EchoDelayTimeStep);
			lmSliderTime2.SetMaxTime(MaxEchoDelayTime);
			lmSliderFreq2.BindingList(lmCore.lmEchoEffect.EFFECT_LPFFreqs);
			
			lmSliderP1.SetMinAndMax(0, 90);
			lmSliderP2.SetMinAndMax(0, 50);
			// Signed range, so the right channel delay time may be a negative offset.
			lmSliderP3.SetMinAndMax(-50, 50);

			// The reverb mic and music filter sliders index the echo module's HPF and LPF lists.
			// reverbEffect stores indices into those same lists.
			lmSliderFreq3.BindingList(lmCore.lmEchoEffect.EFFECT_HPFFreqs);
			lmSliderFreq4.BindingList(lmCore.lmEchoEffect.EFFECT_LPFFreqs);
			lmSliderFreq5.BindingList(lmCore.lmEchoEffect.EFFECT_HPFFreqs);
			lmSliderFreq6.BindingList(lmCore.lmEchoEffect.EFFECT_LPFFreqs);

			lmSliderTime3.SetStep(PreDelayStep);
			lmSliderTime3.SetMaxTime(MaxReverbPreDelay);
			lmSliderTime4.SetStep(ReverbDelayStep);
			lmSliderTime4.SetMaxTime(MaxReverbTime);

			
			// The EQ option bar offers only reset and pass for this form.
			EQOption.onlyShowResetAndPass = true;

		}


		protected override void InitEQs()
		{
			EQNum = echoEffect.BandCount;
			EQs = echoEffect.EQs;
						
		}

		protected override void InitEQParams()
		{
			EQParams = new lmEQParam[EQNum];
			for (int i = 0; i < EQNum; ++i)
			{
				EQParams[i] = new lmEQParam();
				EQParams[i].BindingEQ(EQs[i]);
				// Each band sits right of the label with a 6 px gap. For example, with the label
				// at X 13 and width 60, band 0 is at X 73. With bands 70 px wide, band 1 is at X
				// 149.
				EQParams[i].Location = new Point(lmEQParamLabel.Location.X + lmEQParamLabel.Width + i * (EQParams[i].Width + 6), lmEQParamLabel.Location.Y);
				EQParams[i].Name = "EQ" + (i + 1).ToString();
				EQParams[i].RegisterValueChanged(EQValueChanged);
			}
			// The controls must be in the panel before the base class initialises them.
			this.panelEQs.Controls.AddRange(EQParams);

			base.InitEQParams();
		}


		protected override void InitEQOption()
		{
			EQOption.RegisterEvent(EQOptionChanged);
		}

		public void EQOptionChanged(object sender, EventArgs e)
		{
			// If e is not an EQOptionEventArgs, the as cast yields null and reading option throws.
			lmEQOptions option = (e as EQOptionEventArgs).option;

			switch (option)
			{
				case lmEQOptions.EQReset:
					ResetEQ();
					break;
				case lmEQOptions.EQPass:
					EQPass(EQOption.isPass);
					break;
				default:
					break;
			}
		}

		public void ResetEQ()
		{
			echoEffect.ResetEQs();
			// This calls the base version only. The override would create and add a second set of
			// lmEQParam controls.
			base.InitEQParams();

			EQPanel.BindingEffectModule(echoEffect, reverbEffect);
			EQPanel.ActiveEQ(activeEQIndex);
		}

		public void EQPass(bool isPass)
		{
			echoEffect.isPass = isPass;
			EQPanel.isEQPass = isPass;

			// The band controls are locked while the EQ is passed through.
			panelEQs.Enabled = !isPass;
		}

		public override void InitUIFromData()
		{
			InitEQs();
			// Base version for the same reason as in ResetEQ: the band controls already exist.
			base.InitEQParams();
			ActiveEQParam(echoEffect.currEQIndex);
			UpdateEQOption();
			//如果窗口是激活的
			if (isActive) 
			{
				EQPanel.BindingEffectModule(echoEffect, reverbEffect);
				EQPanel.ActiveEQ(echoEffect.currEQIndex);
			}
			// Runs after the EQ state so the sliders show the module values last.
			UpdateEffect();

			audioRTAPanel.InitUIFromData();
			
		}

		public void UpdateEQOption()
		{
			EQOption.isPass = echoEffect.isPass;
			panelEQs.Enabled = !echoEffect.isPass;
		}


		public void UpdateEffect()
		{

			lmSliderPNP1.phase = echoEffect.echoLevelPhase;
			lmSliderPNP1.value = echoEffect.echoLevel;
			lmSliderPNP2.phase = echoEffect.directLevelPhase;
			lmSliderPNP2.value = echoEffect.directLevel;
			lmSliderFreq1.currIndex = echoEffect.echoHPF;
			lmSliderFreq2.currIndex = echoEffect.echoLPF;


			lmSliderTime1.value = echoEffect.echoPreDelay;
			lmSliderTime2.value = echoEffect.echoDelayTime;
			lmSliderP1.currIndex = echoEffect.echoRepeat;
			lmSliderP2.currIndex = echoEffect.echoRChPreDelay;
			lmSliderP3.currIndex = echoEffect.echoRChDelayTime;

			lmSliderPNP3.phase = reverbEffect.reverbMicLevelPhase;
			lmSliderPNP3.value = reverbEffect.reverbMicLevel;
			lmSliderPNP4.phase = reverbEffect.directMicLevelPhase;
			lmSliderPNP4.value = reverbEffect.directMicLevel;

			lmSliderFreq3.currIndex = reverbEffect.reverbMicHPF;
			lmSliderFreq4.currIndex = reverbEffect.reverbMicLPF;
			lmSliderFreq5.currIndex = reverbEffect.reverbMusicHPF;
			lmSliderFreq6.currIndex = reverbEffect.reverbMusicLPF;

			lmSliderTime3.value = reverbEffect.reverbPreDelay;
			lmSliderTime4.value = reverbEffect.reverbTime;
			lmSliderDamp1.currIndex = reverbEffect.reverbBassDamp;
			lmSliderDamp2.currIndex = reverbEffect.reverbTrebleDamp;
			lmSliderPNP5.phase = reverbEffect.reverbMusicLevelPhase;
			lmSliderPNP5.value = reverbEffect.reverbMusicLevel;
		}



		/// <summary>
		/// Every slider handler is hooked from this one Load event. Slider changes made before it
		/// fires are not written back to the modules.
		/// </summary>
		private void lmSliderPNP1_Load(object sender, EventArgs e)
		{
			//sliderPNP
			lmSliderPNP1.RegisterSliderValueChangedHandler(EchoSliderValueChanged);
			lmSliderPNP1.RegisterPhaseValueChangedHandler(PhaseValueChanged);
			lmSliderPNP2.RegisterSliderValueChangedHandler(EchoSliderValueChanged);
			lmSliderPNP2.RegisterPhaseValueChangedHandler(PhaseValueChanged);
			//sliderFreq
			lmSliderFreq1.RegisterValueChanged(EchoSliderValueChanged);
			lmSliderFreq2.RegisterValueChanged(EchoSliderValueChanged);
			//sliderTime
			lmSliderTime1.RegisterValueChanged(EchoSliderValueChanged);
			lmSliderTime2.RegisterValueChanged(EchoSliderValueChanged);
			//sliderP
			lmSliderP1.RegisterValueChanged(EchoSliderValueChanged);
			lmSliderP2.RegisterValueChanged(EchoSliderValueChanged);
			lmSliderP3.RegisterValueChanged(EchoSliderValueChanged);

			//sliderPNP
			lmSliderPNP3.RegisterSliderValueChangedHandler(ReverbSliderValueChanged);
			lmSliderPNP3.RegisterPhaseValueChangedHandler(PhaseValueChanged);
			lmSliderPNP4.RegisterSliderValueChangedHandler(ReverbSliderValueChanged);
			lmSliderPNP4.RegisterPhaseValueChangedHandler(PhaseValueChanged);
			lmSliderPNP5.RegisterSliderValueChangedHandler(ReverbSliderValueChanged);
			lmSliderPNP5.RegisterPhaseValueChangedHandler(PhaseValueChanged);
			//sliderFreq
			lmSliderFreq3.RegisterValueChanged(ReverbSliderValueChanged);
			lmSliderFreq4.RegisterValueChanged(ReverbSliderValueChanged);
			lmSliderFreq5.RegisterValueChanged(ReverbSliderValueChanged);
			lmSliderFreq6.RegisterValueChanged(ReverbSliderValueChanged);
			//sliderTime
			lmSliderTime3.RegisterValueChanged(ReverbSliderValueChanged);
			lmSliderTime4.RegisterValueChanged(ReverbSliderValueChanged);
			//sliderDamp
			lmSliderDamp1.RegisterValueChanged(ReverbSliderValueChanged);
			lmSliderDamp2.RegisterValueChanged(ReverbSliderValueChanged);

			// Only the echo filter sliders drive the EQ panel's filter points. Index 0 is the HPF
			// and 1 is the LPF, matching activeFilterIndex.
			lmSliderFreq1.GotFocusHandler += lmSliderFilter_GotFocus;
			lmSliderFreq2.GotFocusHandler += lmSliderFilter_GotFocus;
		}


		#region 处理滑杆控件的事件

		private void lmSliderFilter_GotFocus(object sender, EventArgs e)
		{
			if (EQPanel != null)
			{
				if (sender.Equals(this.lmSliderFreq1))
				{
					EQPanel.ActiveFilter(0);
				}
				else if (sender.Equals(this.lmSliderFreq2))
				{
					EQPanel.ActiveFilter(1);
				}
			}
		}


		private void EchoSliderValueChanged(object sender, EventArgs e)
		{
			// If e is not an lmSliderValueEventArgs, arg is null and reading _value throws.
			lmSliderValueEventArgs arg = e as lmSliderValueEventArgs;
			int cur = arg._value;

			if (sender.Equals(lmSliderPNP1))
			{
				// The cast to short keeps only the low 16 bits. Every slider range set in the
				// constructor fits within short.
				echoEffect.echoLevel = (short)cur;
			}
			else if (sender.Equals(lmSliderPNP2))
			{
				echoEffect.directLevel = (short)cur;
			}
			else if (sender.Equals(lmSliderFreq1))
			{
				//调整EQPanel中滤波器点的位置
				lmSliderFreq1.Focused = true;
				activeFilterIndex = 0;
				// The new index is stored before UpdateFilterPoint so the panel reads the current
				// value.
				echoEffect.echoHPF = (short)cur;
				EQPanel.UpdateFilterPoint();
				EQPanel.UpdateDisplay();

			}
			else if (sender.Equals(lmSliderFreq2))
			{
				//调整EQPanel中滤波器点的位置

				lmSliderFreq2.Focused = true;
				activeFilterIndex = 1;
				echoEffect.echoLPF = (short)cur;
				EQPanel.UpdateFilterPoint();
				EQPanel.UpdateDisplay();
			}
			else if (sender.Equals(lmSliderTime1))
			{
				echoEffect.echoPreDelay = (short)cur;
			}
			else if (sender.Equals(lmSliderTime2))
			{
				echoEffect.echoDelayTime = (short)cur;
			}
			else if (sender.Equals(lmSliderP1))
			{
				echoEffect.echoRepeat = (short)cur;
			}
			else if (sender.Equals(lmSliderP2))
			{
				echoEffect.echoRChPreDelay = (short)cur;
			}
			else if (sender.Equals(lmSliderP3))
			{
				echoEffect.echoRChDelayTime = (short)cur;
			}

		}

		private void ReverbSliderValueChanged(object sender, EventArgs e)
		{
			lmSliderValueEventArgs arg = e as lmSliderValueEventArgs;
			int cur = arg._value;

			if (sender.Equals(this.lmSliderPNP3))
			{
				reverbEffect.reverbMicLevel = (short)cur;
			}
			else if (sender.Equals(this.lmSliderPNP4))
			{
				reverbEffect.directMicLevel = (short)cur;
			}
			else if (sender.Equals(this.lmSliderPNP5))
			{
				reverbEffect.reverbMusicLevel = (short)cur;
			}
			else if (sender.Equals(this.lmSliderFreq3))
			{
				reverbEffect.reverbMicHPF = (short)cur;
			}
			else if (sender.Equals(this.lmSliderFreq4))
			{
				reverbEffect.reverbMicLPF = (short)cur;
			}
			else if (sender.Equals(this.lmSliderFreq5))
			{
				reverbEffect.reverbMusicHPF = (short)cur;
			}
			else if (sender.Equals(this.lmSliderFreq6))
			{
				reverbEffect.reverbMusicLPF = (short)cur;
			}
			else if (sender.Equals(this.lmSliderTime3))
			{
				reverbEffect.reverbPreDelay = (short)cur;
			}
			else if (sender.Equals(this.lmSliderTime4))
			{
				reverbEffect.reverbTime = (short)cur;
			}
			else if (sender.Equals(this.lmSliderDamp1))
			{
				reverbEffect.reverbBassDamp = (short)cur;
			}
			else if (sender.Equals(this.lmSliderDamp2))
			{
				reverbEffect.reverbTrebleDamp = (short)cur;
			}

		}

		private void PhaseValueChanged(object sender, EventArgs e)
		{
			lmPhaseValueEventArgs arg = e as lmPhaseValueEventArgs;
			bool phase = arg._phase;

			// Phase is tracked apart from level. A phase change leaves the level untouched.
			if (sender.Equals(lmSliderPNP1)) echoEffect.echoLevelPhase = phase;
			else if (sender.Equals(lmSliderPNP2)) echoEffect.directLevelPhase = phase;
			else if (sender.Equals(lmSliderPNP3)) reverbEffect.reverbMicLevelPhase = phase;
			else if (sender.Equals(lmSliderPNP4)) reverbEffect.directMicLevelPhase = phase;
			else if (sender.Equals(lmSliderPNP5)) reverbEffect.reverbMusicLevelPhase = phase;
		}

		#endregion

		public void FilterChanged(object sender, EventArgs e)
		{
			FilterChangedEventArgs arg = e as FilterChangedEventArgs;
			// Every filter type other than Highpass is handled as the LPF.
			if (arg._fPoint.fType == lmEQ.lmFPointType.Highpass)
			{
				lmSliderFreq1.currIndex = arg._fPoint.EQ.freqIndex;
				// The HPF index is used as is, with no offset.
				echoEffect.echoHPF = (short)arg._fPoint.EQ.freqIndex;
				lmSliderFreq1.Focused = true;
				activeFilterIndex = 0;
			}
			else
			{
				// The EQ panel numbers LPF points after an offset, so the slider index is
				// freqIndex minus lpfIndexOffset. For example, freqIndex 12 with an offset of 10
				// gives slider index 2.
				short index = (short)(arg._fPoint.EQ.freqIndex - echoEffect.lpfIndexOffset);
				lmSliderFreq2.currIndex = index;
				echoEffect.echoLPF = index;
				lmSliderFreq2.Focused = true;
				activeFilterIndex = 1;
			}
		}

		public void LoadLanguage()
		{
			string content = "";
			if (!lmMultiLanguage.LoadLanguage(this, out content))
			{
				// content holds whatever LoadLanguage reported and is shown ahead of the generic
				// failure text.
				MessageBox.Show(content + System.Environment.NewLine + lmResource.GetInstance()._strDict["LoadLanguageFailed"],
					lmResource.GetInstance()._strDict["LoadLanguage"], MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			// Runs even if the form's own language load failed.
			audioRTAPanel.LoadLanguage();
		}

		/// <summary>
		/// This refreshes the analyser panel alone, without touching effect or EQ state.
		/// </summary>
		public void UpdateFFTStatus()
		{
			audioRTAPanel.InitUIFromData();
		}


		private void FormEffect_Load(object sender, EventArgs e)
		{
			LoadLanguage();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.panelReverb = new renbeRen.lmUI.Controls.lmPanelWithLabel();
            this.lmSliderTime4 = new renbeRen.lmUI.DelayTime();
            this.lmSliderDamp2 = new renbeRen.lmUI.lmSliderDamp();
            this.labelMICReverbLevel = new System.Windows.Forms.Label();
            this.lmSliderDamp1 = new renbeRen.lmUI.lmSliderDamp();
            this.labelMICReverbDirectLevel = new System.Windows.Forms.Label();
            this.lmSliderFreq6 = new renbeRen.lmUI.lmSliderFreq();
            this.labelReverbMICHPF = new System.Windows.Forms.Label();
            this.lmSliderFreq5 = new renbeRen.lmUI.lmSliderFreq();
            this.labelReverbMICLPF = new System.Windows.Forms.Label();
            this.labelMusic2Reverb = new System.Windows.Forms.Label();
            this.labelReverbMusicHPF = new System.Windows.Forms.Label();
            this.labelReverbBassDamp = new System.Windows.Forms.Label();
            this.labelReverbMusicLPF = new System.Windows.Forms.Label();
            this.labelReverbPreDelay = new System.Windows.Forms.Label();
            this.lmSliderTime3 = new renbeRen.lmUI.lmSliderTime();
            this.labelReverbTime = new System.Windows.Forms.Label();
            this.lmSliderFreq4 = new renbeRen.lmUI.lmSliderFreq();
            this.labelReverbTrebleDamp = new System.Windows.Forms.Label();
            this.lmSliderFreq3 = new renbeRen.lmUI.lmSliderFreq();
            this.lmSliderPNP3 = new renbeRen.lmUI.lmSliderPNP();
            this.lmSliderPNP5 = new renbeRen.lmUI.lmSliderPNP();
            this.lmSliderPNP4 = new renbeRen.lmUI.lmSliderPNP();
            this.panelEcho = new renbeRen.lmUI.Controls.lmPanelWithLabel();
            this.lmSliderP3 = new renbeRen.lmUI.lmSliderP();
            this.labelMICEchoLevel = new System.Windows.Forms.Label();
            this.lmSliderP2 = new renbeRen.lmUI.lmSliderP();
            this.labelMICEchoDirectLevel = new System.Windows.Forms.Label();
            this.lmSliderP1 = new renbeRen.lmUI.lmSliderP();
            this.labelEchoHPF = new System.Windows.Forms.Label();
            this.lmSliderTime2 = new renbeRen.lmUI.lmSliderTime();
            this.labelEchoLPF = new System.Windows.Forms.Label();
            this.lmSliderTime1 = new renbeRen.lmUI.lmSliderTime();
            this.labelEchoPreDelay = new System.Windows.Forms.Label();
            this.lmSliderFreq2 = new renbeRen.lmUI.lmSliderFreq();
            this.labelEchoDelayTime = new System.Windows.Forms.Label();
            this.lmSliderFreq1 = new renbeRen.lmUI.lmSliderFreq();
            this.labelEchoRepeat = new System.Windows.Forms.Label();
            this.lmSliderPNP2 = new renbeRen.lmUI.lmSliderPNP();
            this.labelEchoRCHPreDelay = new System.Windows.Forms.Label();
            this.lmSliderPNP1 = new renbeRen.lmUI.lmSliderPNP();
            this.labelEchoRCHDelayTime = new System.Windows.Forms.Label();
            this.panelEQs = new renbeRen.lmUI.Controls.lmPanelWithLabel();
            this.lmEQParamLabel = new renbeRen.lmUI.lmEQParamLabel();
            this.audioRTAPanel = new renbeRen.AudioAnalysis.AudioRTAPanel();
            this.EQOption = new renbeRen.lmUI.lmEQOption();
            this.panelReverb.SuspendLayout();
            this.panelEcho.SuspendLayout();
            this.panelEQs.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReverb
            // 
            this.panelReverb.Controls.Add(this.lmSliderTime4);
            this.panelReverb.Controls.Add(this.lmSliderDamp2);
            this.panelReverb.Controls.Add(this.labelMICReverbLevel);
            this.panelReverb.Controls.Add(this.lmSliderDamp1);
            this.panelReverb.Controls.Add(this.labelMICReverbDirectLevel);
            this.panelReverb.Controls.Add(this.lmSliderFreq6);
            this.panelReverb.Controls.Add(this.labelReverbMICHPF);
            this.panelReverb.Controls.Add(this.lmSliderFreq5);
            this.panelReverb.Controls.Add(this.labelReverbMICLPF);
            this.panelReverb.Controls.Add(this.labelMusic2Reverb);
            this.panelReverb.Controls.Add(this.labelReverbMusicHPF);
            this.panelReverb.Controls.Add(this.labelReverbBassDamp);
            this.panelReverb.Controls.Add(this.labelReverbMusicLPF);
            this.panelReverb.Controls.Add(this.labelReverbPreDelay);
            this.panelReverb.Controls.Add(this.lmSliderTime3);
            this.panelReverb.Controls.Add(this.labelReverbTime);
            this.panelReverb.Controls.Add(this.lmSliderFreq4);
            this.panelReverb.Controls.Add(this.labelReverbTrebleDamp);
            this.panelReverb.Controls.Add(this.lmSliderFreq3);
            this.panelReverb.Controls.Add(this.lmSliderPNP3);
            this.panelReverb.Controls.Add(this.lmSliderPNP5);
            this.panelReverb.Controls.Add(this.lmSliderPNP4);
            this.panelReverb.LabelLayout = renbeRen.lmUI.Controls.lmLabelLayout.TopLeft;
            this.panelReverb.Location = new System.Drawing.Point(393, 8);
            this.panelReverb.Name = "panelReverb";
            this.panelReverb.Size = new System.Drawing.Size(378, 243);
            this.panelReverb.TabIndex = 14;
            // 
            // lmSliderTime4
            // 
            this.lmSliderTime4.currIndex = 0;
            this.lmSliderTime4.Location = new System.Drawing.Point(156, 154);
            this.lmSliderTime4.Name = "lmSliderTime4";
            this.lmSliderTime4.Size = new System.Drawing.Size(210, 18);
            this.lmSliderTime4.TabIndex = 13;
            this.lmSliderTime4.value = 0;
            // 
            // lmSliderDamp2
            // 
            this.lmSliderDamp2.currIndex = 0;
            this.lmSliderDamp2.Location = new System.Drawing.Point(156, 196);
            this.lmSliderDamp2.Name = "lmSliderDamp2";
            this.lmSliderDamp2.Size = new System.Drawing.Size(205, 18);
            this.lmSliderDamp2.TabIndex = 12;
            this.lmSliderDamp2.value = 0;
            // 
            // labelMICReverbLevel
            // 
            this.labelMICReverbLevel.AutoSize = true;
            this.labelMICReverbLevel.Location = new System.Drawing.Point(15, 6);
            this.labelMICReverbLevel.Name = "labelMICReverbLevel";
            this.labelMICReverbLevel.Size = new System.Drawing.Size(101, 12);
            this.labelMICReverbLevel.TabIndex = 0;
            this.labelMICReverbLevel.Text = "MIC Reverb Level";
            // 
            // lmSliderDamp1
            // 
            this.lmSliderDamp1.currIndex = 0;
            this.lmSliderDamp1.Location = new System.Drawing.Point(156, 175);
            this.lmSliderDamp1.Name = "lmSliderDamp1";
            this.lmSliderDamp1.Size = new System.Drawing.Size(205, 18);
            this.lmSliderDamp1.TabIndex = 11;
            this.lmSliderDamp1.value = 0;
            // 
            // labelMICReverbDirectLevel
            // 
            this.labelMICReverbDirectLevel.AutoSize = true;
            this.labelMICReverbDirectLevel.Location = new System.Drawing.Point(15, 26);
            this.labelMICReverbDirectLevel.Name = "labelMICReverbDirectLevel";
            this.labelMICReverbDirectLevel.Size = new System.Drawing.Size(101, 12);
            this.labelMICReverbDirectLevel.TabIndex = 0;
            this.labelMICReverbDirectLevel.Text = "MIC Direct Level";
            // 
            // lmSliderFreq6
            // 
            this.lmSliderFreq6.currIndex = -1;
            this.lmSliderFreq6.Location = new System.Drawing.Point(156, 111);
            this.lmSliderFreq6.Name = "lmSliderFreq6";
            this.lmSliderFreq6.Size = new System.Drawing.Size(219, 22);
            this.lmSliderFreq6.TabIndex = 10;
            // 
            // labelReverbMICHPF
            // 
            this.labelReverbMICHPF.AutoSize = true;
            this.labelReverbMICHPF.Location = new System.Drawing.Point(15, 48);
            this.labelReverbMICHPF.Name = "labelReverbMICHPF";
            this.labelReverbMICHPF.Size = new System.Drawing.Size(89, 12);
            this.labelReverbMICHPF.TabIndex = 0;
            this.labelReverbMICHPF.Text = "Reverb Mic HPF";
            // 
            // lmSliderFreq5
            // 
            this.lmSliderFreq5.currIndex = -1;
            this.lmSliderFreq5.Location = new System.Drawing.Point(156, 88);
            this.lmSliderFreq5.Name = "lmSliderFreq5";
            this.lmSliderFreq5.Size = new System.Drawing.Size(219, 22);
            this.lmSliderFreq5.TabIndex = 9;
            // 
            // labelReverbMICLPF
            // 
            this.labelReverbMICLPF.AutoSize = true;
            this.labelReverbMICLPF.Location = new System.Drawing.Point(15, 71);
            this.labelReverbMICLPF.Name = "labelReverbMICLPF";
            this.labelReverbMICLPF.Size = new System.Drawing.Size(89, 12);
            this.labelReverbMICLPF.TabIndex = 0;
            this.labelReverbMICLPF.Text = "Reverb Mic LPF";
            // 
            // labelMusic2Reverb
            // 
            this.labelMusic2Reverb.AutoSize = true;
            this.labelMusic2Reverb.Location = new System.Drawing.Point(15, 221);
            this.labelMusic2Reverb.Name = "labelMusic2Reverb";
            this.labelMusic2Reverb.Size = new System.Drawing.Size(95, 12);
            this.labelMusic2Reverb.TabIndex = 8;
            this.labelMusic2Reverb.Text = "Music to Reverb";
            // 
            // labelReverbMusicHPF
            // 
            this.labelReverbMusicHPF.AutoSize = true;
            this.labelReverbMusicHPF.Location = new System.Drawing.Point(15, 94);
            this.labelReverbMusicHPF.Name = "labelReverbMusicHPF";
            this.labelReverbMusicHPF.Size = new System.Drawing.Size(101, 12);
            this.labelReverbMusicHPF.TabIndex = 0;
            this.labelReverbMusicHPF.Text = "Reverb Music HPF";
            // 
            // labelReverbBassDamp
            // 
            this.labelReverbBassDamp.AutoSize = true;
            this.labelReverbBassDamp.Location = new System.Drawing.Point(15, 179);
            this.labelReverbBassDamp.Name = "labelReverbBassDamp";
            this.labelReverbBassDamp.Size = new System.Drawing.Size(101, 12);
            this.labelReverbBassDamp.TabIndex = 8;
            this.labelReverbBassDamp.Text = "Reverb Bass Damp";
            // 
            // labelReverbMusicLPF
            // 
            this.labelReverbMusicLPF.AutoSize = true;
            this.labelReverbMusicLPF.Location = new System.Drawing.Point(15, 117);
            this.labelReverbMusicLPF.Name = "labelReverbMusicLPF";
            this.labelReverbMusicLPF.Size = new System.Drawing.Size(101, 12);
            this.labelReverbMusicLPF.TabIndex = 0;
            this.labelReverbMusicLPF.Text = "Reverb Music LPF";
            // 
            // labelReverbPreDelay
            // 
            this.labelReverbPreDelay.AutoSize = true;
            this.labelReverbPreDelay.Location = new System.Drawing.Point(15, 138);
            this.labelReverbPreDelay.Name = "labelReverbPreDelay";
            this.labelReverbPreDelay.Size = new System.Drawing.Size(101, 12);
            this.labelReverbPreDelay.TabIndex = 0;
            this.labelReverbPreDelay.Text = "Reverb Pre Delay";
            // 
            // lmSliderTime3
            // 
            this.lmSliderTime3.currIndex = 0;
            this.lmSliderTime3.Location = new System.Drawing.Point(156, 134);
            this.lmSliderTime3.Name = "lmSliderTime3";
            this.lmSliderTime3.Size = new System.Drawing.Size(200, 18);
            this.lmSliderTime3.TabIndex = 5;
            this.lmSliderTime3.value = 0;
            // 
            // labelReverbTime
            // 
            this.labelReverbTime.AutoSize = true;
            this.labelReverbTime.Location = new System.Drawing.Point(15, 159);
            this.labelReverbTime.Name = "labelReverbTime";
            this.labelReverbTime.Size = new System.Drawing.Size(71, 12);
            this.labelReverbTime.TabIndex = 0;
            this.labelReverbTime.Text = "Reverb Time";
            // 
            // lmSliderFreq4
            // 
            this.lmSliderFreq4.currIndex = -1;
            this.lmSliderFreq4.Location = new System.Drawing.Point(156, 65);
            this.lmSliderFreq4.Name = "lmSliderFreq4";
            this.lmSliderFreq4.Size = new System.Drawing.Size(219, 22);
            this.lmSliderFreq4.TabIndex = 4;
            // 
            // labelReverbTrebleDamp
            // 
            this.labelReverbTrebleDamp.AutoSize = true;
            this.labelReverbTrebleDamp.Location = new System.Drawing.Point(15, 199);
            this.labelReverbTrebleDamp.Name = "labelReverbTrebleDamp";
            this.labelReverbTrebleDamp.Size = new System.Drawing.Size(113, 12);
            this.labelReverbTrebleDamp.TabIndex = 0;
            this.labelReverbTrebleDamp.Text = "Reverb Treble Damp";
            // 
            // lmSliderFreq3
            // 
            this.lmSliderFreq3.currIndex = -1;
            this.lmSliderFreq3.Location = new System.Drawing.Point(156, 41);
            this.lmSliderFreq3.Name = "lmSliderFreq3";
            this.lmSliderFreq3.Size = new System.Drawing.Size(219, 22);
            this.lmSliderFreq3.TabIndex = 3;
            // 
            // lmSliderPNP3
            // 
            this.lmSliderPNP3.Location = new System.Drawing.Point(156, 2);
            this.lmSliderPNP3.Name = "lmSliderPNP3";
            this.lmSliderPNP3.phase = false;
            this.lmSliderPNP3.Size = new System.Drawing.Size(209, 18);
            this.lmSliderPNP3.TabIndex = 1;
            this.lmSliderPNP3.value = 0;
            // 
            // lmSliderPNP5
            // 
            this.lmSliderPNP5.Location = new System.Drawing.Point(156, 218);
            this.lmSliderPNP5.Name = "lmSliderPNP5";
            this.lmSliderPNP5.phase = false;
            this.lmSliderPNP5.Size = new System.Drawing.Size(209, 18);
            this.lmSliderPNP5.TabIndex = 2;
            this.lmSliderPNP5.value = 0;
            // 
            // lmSliderPNP4
            // 
            this.lmSliderPNP4.Location = new System.Drawing.Point(156, 22);
            this.lmSliderPNP4.Name = "lmSliderPNP4";
            this.lmSliderPNP4.phase = false;
            this.lmSliderPNP4.Size = new System.Drawing.Size(209, 18);
            this.lmSliderPNP4.TabIndex = 2;
            this.lmSliderPNP4.value = 0;
            // 
            // panelEcho
            // 
            this.panelEcho.Controls.Add(this.lmSliderP3);
            this.panelEcho.Controls.Add(this.labelMICEchoLevel);
            this.panelEcho.Controls.Add(this.lmSliderP2);
            this.panelEcho.Controls.Add(this.labelMICEchoDirectLevel);
            this.panelEcho.Controls.Add(this.lmSliderP1);
            this.panelEcho.Controls.Add(this.labelEchoHPF);
            this.panelEcho.Controls.Add(this.lmSliderTime2);
            this.panelEcho.Controls.Add(this.labelEchoLPF);
            this.panelEcho.Controls.Add(this.lmSliderTime1);
            this.panelEcho.Controls.Add(this.labelEchoPreDelay);
            this.panelEcho.Controls.Add(this.lmSliderFreq2);
            this.panelEcho.Controls.Add(this.labelEchoDelayTime);
            this.panelEcho.Controls.Add(this.lmSliderFreq1);
            this.panelEcho.Controls.Add(this.labelEchoRepeat);
            this.panelEcho.Controls.Add(this.lmSliderPNP2);
            this.panelEcho.Controls.Add(this.labelEchoRCHPreDelay);
            this.panelEcho.Controls.Add(this.lmSliderPNP1);
            this.panelEcho.Controls.Add(this.labelEchoRCHDelayTime);
            this.panelEcho.LabelLayout = renbeRen.lmUI.Controls.lmLabelLayout.TopLeft;
            this.panelEcho.Location = new System.Drawing.Point(8, 8);
            this.panelEcho.Name = "panelEcho";
            this.panelEcho.Size = new System.Drawing.Size(378, 243);
            this.panelEcho.TabIndex = 13;
            // 
            // lmSliderP3
            // 
            this.lmSliderP3.currIndex = 0;
            this.lmSliderP3.Location = new System.Drawing.Point(155, 181);
            this.lmSliderP3.Name = "lmSliderP3";
            this.lmSliderP3.Size = new System.Drawing.Size(194, 18);
            this.lmSliderP3.TabIndex = 7;
            this.lmSliderP3.value = 0;
            // 
            // labelMICEchoLevel
            // 
            this.labelMICEchoLevel.AutoSize = true;
            this.labelMICEchoLevel.Location = new System.Drawing.Point(8, 11);
            this.labelMICEchoLevel.Name = "labelMICEchoLevel";
            this.labelMICEchoLevel.Size = new System.Drawing.Size(89, 12);
            this.labelMICEchoLevel.TabIndex = 0;
            this.labelMICEchoLevel.Text = "MIC Echo Level";
            // 
            // lmSliderP2
            // 
            this.lmSliderP2.currIndex = 0;
            this.lmSliderP2.Location = new System.Drawing.Point(155, 160);
            this.lmSliderP2.Name = "lmSliderP2";
            this.lmSliderP2.Size = new System.Drawing.Size(194, 18);
            this.lmSliderP2.TabIndex = 7;
            this.lmSliderP2.value = 0;
            // 
            // labelMICEchoDirectLevel
            // 
            this.labelMICEchoDirectLevel.AutoSize = true;
            this.labelMICEchoDirectLevel.Location = new System.Drawing.Point(8, 29);
            this.labelMICEchoDirectLevel.Name = "labelMICEchoDirectLevel";
            this.labelMICEchoDirectLevel.Size = new System.Drawing.Size(101, 12);
            this.labelMICEchoDirectLevel.TabIndex = 0;
            this.labelMICEchoDirectLevel.Text = "MIC Direct Level";
            // 
            // lmSliderP1
            // 
            this.lmSliderP1.currIndex = 0;
            this.lmSliderP1.Location = new System.Drawing.Point(155, 139);
            this.lmSliderP1.Name = "lmSliderP1";
            this.lmSliderP1.Size = new System.Drawing.Size(194, 18);
            this.lmSliderP1.TabIndex = 7;
            this.lmSliderP1.value = 0;
            // 
            // labelEchoHPF
            // 
            this.labelEchoHPF.AutoSize = true;
            this.labelEchoHPF.Location = new System.Drawing.Point(8, 54);
            this.labelEchoHPF.Name = "labelEchoHPF";
            this.labelEchoHPF.Size = new System.Drawing.Size(53, 12);
            this.labelEchoHPF.TabIndex = 0;
            this.labelEchoHPF.Text = "Echo HPF";
            // 
            // lmSliderTime2
            // 
            this.lmSliderTime2.currIndex = 0;
            this.lmSliderTime2.Location = new System.Drawing.Point(155, 118);
            this.lmSliderTime2.Name = "lmSliderTime2";
            this.lmSliderTime2.Size = new System.Drawing.Size(194, 18);
            this.lmSliderTime2.TabIndex = 6;
            this.lmSliderTime2.value = 0;
            // 
            // labelEchoLPF
            // 
            this.labelEchoLPF.AutoSize = true;
            this.labelEchoLPF.Location = new System.Drawing.Point(8, 78);
            this.labelEchoLPF.Name = "labelEchoLPF";
            this.labelEchoLPF.Size = new System.Drawing.Size(53, 12);
            this.labelEchoLPF.TabIndex = 0;
            this.labelEchoLPF.Text = "Echo LPF";
            // 
            // lmSliderTime1
            // 
            this.lmSliderTime1.currIndex = 0;
            this.lmSliderTime1.Location = new System.Drawing.Point(155, 97);
            this.lmSliderTime1.Name = "lmSliderTime1";
            this.lmSliderTime1.Size = new System.Drawing.Size(194, 18);
            this.lmSliderTime1.TabIndex = 5;
            this.lmSliderTime1.value = 0;
            // 
            // labelEchoPreDelay
            // 
            this.labelEchoPreDelay.AutoSize = true;
            this.labelEchoPreDelay.Location = new System.Drawing.Point(8, 100);
            this.labelEchoPreDelay.Name = "labelEchoPreDelay";
            this.labelEchoPreDelay.Size = new System.Drawing.Size(89, 12);
            this.labelEchoPreDelay.TabIndex = 0;
            this.labelEchoPreDelay.Text = "Echo Pre Delay";
            // 
            // lmSliderFreq2
            // 
            this.lmSliderFreq2.currIndex = -1;
            this.lmSliderFreq2.Location = new System.Drawing.Point(155, 72);
            this.lmSliderFreq2.Name = "lmSliderFreq2";
            this.lmSliderFreq2.Size = new System.Drawing.Size(213, 22);
            this.lmSliderFreq2.TabIndex = 4;
            // 
            // labelEchoDelayTime
            // 
            this.labelEchoDelayTime.AutoSize = true;
            this.labelEchoDelayTime.Location = new System.Drawing.Point(8, 122);
            this.labelEchoDelayTime.Name = "labelEchoDelayTime";
            this.labelEchoDelayTime.Size = new System.Drawing.Size(95, 12);
            this.labelEchoDelayTime.TabIndex = 0;
            this.labelEchoDelayTime.Text = "Echo Delay Time";
            // 
            // lmSliderFreq1
            // 
            this.lmSliderFreq1.currIndex = -1;
            this.lmSliderFreq1.Location = new System.Drawing.Point(155, 47);
            this.lmSliderFreq1.Name = "lmSliderFreq1";
            this.lmSliderFreq1.Size = new System.Drawing.Size(213, 22);
            this.lmSliderFreq1.TabIndex = 3;
            // 
            // labelEchoRepeat
            // 
            this.labelEchoRepeat.AutoSize = true;
            this.labelEchoRepeat.Location = new System.Drawing.Point(8, 143);
            this.labelEchoRepeat.Name = "labelEchoRepeat";
            this.labelEchoRepeat.Size = new System.Drawing.Size(71, 12);
            this.labelEchoRepeat.TabIndex = 0;
            this.labelEchoRepeat.Text = "Echo Repeat";
            // 
            // lmSliderPNP2
            // 
            this.lmSliderPNP2.Location = new System.Drawing.Point(155, 26);
            this.lmSliderPNP2.Name = "lmSliderPNP2";
            this.lmSliderPNP2.phase = false;
            this.lmSliderPNP2.Size = new System.Drawing.Size(203, 18);
            this.lmSliderPNP2.TabIndex = 2;
            this.lmSliderPNP2.value = 0;
            // 
            // labelEchoRCHPreDelay
            // 
            this.labelEchoRCHPreDelay.AutoSize = true;
            this.labelEchoRCHPreDelay.Location = new System.Drawing.Point(8, 163);
            this.labelEchoRCHPreDelay.Name = "labelEchoRCHPreDelay";
            this.labelEchoRCHPreDelay.Size = new System.Drawing.Size(119, 12);
            this.labelEchoRCHPreDelay.TabIndex = 0;
            this.labelEchoRCHPreDelay.Text = "Echo R CH Pre Delay";
            // 
            // lmSliderPNP1
            // 
            this.lmSliderPNP1.Location = new System.Drawing.Point(155, 5);
            this.lmSliderPNP1.Name = "lmSliderPNP1";
            this.lmSliderPNP1.phase = false;
            this.lmSliderPNP1.Size = new System.Drawing.Size(203, 18);
            this.lmSliderPNP1.TabIndex = 1;
            this.lmSliderPNP1.value = 0;
            this.lmSliderPNP1.Load += new System.EventHandler(this.lmSliderPNP1_Load);
            // 
            // labelEchoRCHDelayTime
            // 
            this.labelEchoRCHDelayTime.AutoSize = true;
            this.labelEchoRCHDelayTime.Location = new System.Drawing.Point(8, 183);
            this.labelEchoRCHDelayTime.Name = "labelEchoRCHDelayTime";
            this.labelEchoRCHDelayTime.Size = new System.Drawing.Size(125, 12);
            this.labelEchoRCHDelayTime.TabIndex = 0;
            this.labelEchoRCHDelayTime.Text = "Echo R CH Delay Time";
            // 
            // panelEQs
            // 
            this.panelEQs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEQs.Controls.Add(this.lmEQParamLabel);
            this.panelEQs.LabelLayout = renbeRen.lmUI.Controls.lmLabelLayout.TopLeft;
            this.panelEQs.Location = new System.Drawing.Point(777, 8);
            this.panelEQs.Name = "panelEQs";
            this.panelEQs.Size = new System.Drawing.Size(448, 208);
            this.panelEQs.TabIndex = 12;
            this.panelEQs.Text = "5段回声EQ";
            // 
            // lmEQParamLabel
            // 
            this.lmEQParamLabel.Location = new System.Drawing.Point(13, 18);
            this.lmEQParamLabel.Name = "lmEQParamLabel";
            this.lmEQParamLabel.Size = new System.Drawing.Size(60, 186);
            this.lmEQParamLabel.TabIndex = 0;
            // 
            // audioRTAPanel
            // 
            this.audioRTAPanel.BackColor = System.Drawing.Color.Transparent;
            this.audioRTAPanel.Location = new System.Drawing.Point(1057, 226);
            this.audioRTAPanel.Name = "audioRTAPanel";
            this.audioRTAPanel.Size = new System.Drawing.Size(169, 24);
            this.audioRTAPanel.TabIndex = 11;
            // 
            // EQOption
            // 
            this.EQOption.isPass = false;
            this.EQOption.Location = new System.Drawing.Point(777, 224);
            this.EQOption.Name = "EQOption";
            this.EQOption.Size = new System.Drawing.Size(434, 29);
            this.EQOption.TabIndex = 10;
            this.EQOption.workMode = lmCore.lmWorkMode.Manual;
            this.EQOption.workSelect = lmCore.lmWorkSelect.Sing;
            // 
            // FormEffect
            // 
            this.activeEQIndex = 0;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1237, 258);
            this.Controls.Add(this.panelReverb);
            this.Controls.Add(this.panelEcho);
            this.Controls.Add(this.panelEQs);
            this.Controls.Add(this.audioRTAPanel);
            this.Controls.Add(this.EQOption);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "FormEffect";
            this.Text = "FormEffect";
            this.Load += new System.EventHandler(this.FormEffect_Load);
            this.panelReverb.ResumeLayout(false);
            this.panelReverb.PerformLayout();
            this.panelEcho.ResumeLayout(false);
            this.panelEcho.PerformLayout();
            this.panelEQs.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
	}
}
