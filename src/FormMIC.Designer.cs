namespace renbeRen
{
    partial class FormMIC
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private renbeRen.lmUI.lmEQParamLabel lmEQParamLabel;
        private System.Windows.Forms.Panel panelEQ;
        private renbeRen.lmUI.lmEQOption EQOption;
        private renbeRen.AudioAnalysis.AudioRTAPanel audioRTAPanel;
        private renbeRen.lmUI.Controls.lmPanelWithLabel panelFrequenceShift;
        private renbeRen.lmUI.Controls.lmPanelWithLabel panelAutoMute;
        private renbeRen.lmUI.Controls.lmPanelWithLabel panelMICHPF;
        private renbeRen.lmUI.Controls.lmPanelWithLabel panelEQs;
        private renbeRen.lmUI.Controls.LeftRightBox lrbFBE;
        private renbeRen.lmUI.Controls.LeftRightBox lrbMute;
        private renbeRen.lmUI.lmSliderFreq lmSliderFreq;
        private System.Windows.Forms.Label labelHPF;
        private renbeRen.lmUI.Controls.lmPanelWithLabel panelMICGroup;
        private renbeRen.lmUI.Controls.MICGroupBRdo radioGroupB;
        private renbeRen.lmUI.Controls.MICGroupARdo radioGroupA;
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMIC));
            this.panelEQs = new renbeRen.lmUI.Controls.lmPanelWithLabel();
            this.panelEQ = new System.Windows.Forms.Panel();
            this.lmEQParamLabel = new renbeRen.lmUI.lmEQParamLabel();
            this.panelMICHPF = new renbeRen.lmUI.Controls.lmPanelWithLabel();
            this.labelHPF = new System.Windows.Forms.Label();
            this.lmSliderFreq = new renbeRen.lmUI.lmSliderFreq();
            this.panelAutoMute = new renbeRen.lmUI.Controls.lmPanelWithLabel();
            this.lrbMute = new renbeRen.lmUI.Controls.LeftRightBox();
            this.panelFrequenceShift = new renbeRen.lmUI.Controls.lmPanelWithLabel();
            this.lrbFBE = new renbeRen.lmUI.Controls.LeftRightBox();
            this.audioRTAPanel = new renbeRen.AudioAnalysis.AudioRTAPanel();
            this.EQOption = new renbeRen.lmUI.lmEQOption();
            this.panelMICGroup = new renbeRen.lmUI.Controls.lmPanelWithLabel();
            this.radioGroupB = new renbeRen.lmUI.Controls.MICGroupBRdo();
            this.radioGroupA = new renbeRen.lmUI.Controls.MICGroupARdo();
            this.panelEQs.SuspendLayout();
            this.panelMICHPF.SuspendLayout();
            this.panelAutoMute.SuspendLayout();
            this.panelFrequenceShift.SuspendLayout();
            this.panelMICGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEQs
            // 
            this.panelEQs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEQs.Controls.Add(this.panelEQ);
            this.panelEQs.Controls.Add(this.lmEQParamLabel);
            this.panelEQs.LabelLayout = renbeRen.lmUI.Controls.lmLabelLayout.TopLeft;
            this.panelEQs.Location = new System.Drawing.Point(378, 3);
            this.panelEQs.Name = "panelEQs";
            this.panelEQs.Size = new System.Drawing.Size(844, 219);
            this.panelEQs.TabIndex = 7;
            this.panelEQs.Text = "15段EQ";
            // 
            // panelEQ
            // 
            this.panelEQ.AutoScroll = true;
            this.panelEQ.BackColor = System.Drawing.Color.Transparent;
            this.panelEQ.Location = new System.Drawing.Point(93, 4);
            this.panelEQ.Margin = new System.Windows.Forms.Padding(0);
            this.panelEQ.Name = "panelEQ";
            this.panelEQ.Size = new System.Drawing.Size(738, 211);
            this.panelEQ.TabIndex = 1;
            // 
            // lmEQParamLabel
            // 
            this.lmEQParamLabel.Location = new System.Drawing.Point(37, 24);
            this.lmEQParamLabel.Name = "lmEQParamLabel";
            this.lmEQParamLabel.Size = new System.Drawing.Size(53, 166);
            this.lmEQParamLabel.TabIndex = 0;
            // 
            // panelMICHPF
            // 
            this.panelMICHPF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMICHPF.Controls.Add(this.labelHPF);
            this.panelMICHPF.Controls.Add(this.lmSliderFreq);
            this.panelMICHPF.LabelLayout = renbeRen.lmUI.Controls.lmLabelLayout.TopCenter;
            this.panelMICHPF.Location = new System.Drawing.Point(7, 81);
            this.panelMICHPF.Name = "panelMICHPF";
            this.panelMICHPF.Size = new System.Drawing.Size(362, 82);
            this.panelMICHPF.TabIndex = 6;
            // 
            // labelHPF
            // 
            this.labelHPF.AutoSize = true;
            this.labelHPF.Location = new System.Drawing.Point(21, 34);
            this.labelHPF.Name = "labelHPF";
            this.labelHPF.Size = new System.Drawing.Size(65, 12);
            this.labelHPF.TabIndex = 1;
            this.labelHPF.Text = "麦克风高通";
            // 
            // lmSliderFreq
            // 
            this.lmSliderFreq.currIndex = -1;
            this.lmSliderFreq.Location = new System.Drawing.Point(82, 27);
            this.lmSliderFreq.Name = "lmSliderFreq";
            this.lmSliderFreq.Size = new System.Drawing.Size(262, 23);
            this.lmSliderFreq.TabIndex = 0;
            // 
            // panelAutoMute
            // 
            this.panelAutoMute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAutoMute.Controls.Add(this.lrbMute);
            this.panelAutoMute.LabelLayout = renbeRen.lmUI.Controls.lmLabelLayout.TopCenter;
            this.panelAutoMute.Location = new System.Drawing.Point(193, 3);
            this.panelAutoMute.Name = "panelAutoMute";
            this.panelAutoMute.Size = new System.Drawing.Size(176, 72);
            this.panelAutoMute.TabIndex = 6;
            this.panelAutoMute.Text = "噪声门";
            // 
            // lrbMute
            // 
            this.lrbMute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lrbMute.BackgroundImage")));
            this.lrbMute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.lrbMute.currIndex = -1;
            this.lrbMute.Location = new System.Drawing.Point(46, 33);
            this.lrbMute.Name = "lrbMute";
            this.lrbMute.SelectedIndex = -1;
            this.lrbMute.Size = new System.Drawing.Size(80, 21);
            this.lrbMute.TabIndex = 4;
            // 
            // panelFrequenceShift
            // 
            this.panelFrequenceShift.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFrequenceShift.Controls.Add(this.lrbFBE);
            this.panelFrequenceShift.LabelLayout = renbeRen.lmUI.Controls.lmLabelLayout.TopCenter;
            this.panelFrequenceShift.Location = new System.Drawing.Point(7, 3);
            this.panelFrequenceShift.Name = "panelFrequenceShift";
            this.panelFrequenceShift.Size = new System.Drawing.Size(176, 72);
            this.panelFrequenceShift.TabIndex = 5;
            this.panelFrequenceShift.Text = "麦克风移频";
            // 
            // lrbFBE
            // 
            this.lrbFBE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lrbFBE.BackgroundImage")));
            this.lrbFBE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.lrbFBE.currIndex = -1;
            this.lrbFBE.Location = new System.Drawing.Point(45, 33);
            this.lrbFBE.Name = "lrbFBE";
            this.lrbFBE.SelectedIndex = -1;
            this.lrbFBE.Size = new System.Drawing.Size(80, 21);
            this.lrbFBE.TabIndex = 4;
            // 
            // audioRTAPanel
            // 
            this.audioRTAPanel.BackColor = System.Drawing.Color.Transparent;
            this.audioRTAPanel.Location = new System.Drawing.Point(1041, 228);
            this.audioRTAPanel.Name = "audioRTAPanel";
            this.audioRTAPanel.Size = new System.Drawing.Size(169, 24);
            this.audioRTAPanel.TabIndex = 6;
            // 
            // EQOption
            // 
            this.EQOption.isPass = false;
            this.EQOption.Location = new System.Drawing.Point(378, 227);
            this.EQOption.Name = "EQOption";
            this.EQOption.Size = new System.Drawing.Size(502, 29);
            this.EQOption.TabIndex = 1;
            this.EQOption.workMode = lmCore.lmWorkMode.Manual;
            this.EQOption.workSelect = lmCore.lmWorkSelect.Sing;
            // 
            // panelMICGroup
            // 
            this.panelMICGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMICGroup.Controls.Add(this.radioGroupB);
            this.panelMICGroup.Controls.Add(this.radioGroupA);
            this.panelMICGroup.LabelLayout = renbeRen.lmUI.Controls.lmLabelLayout.TopCenter;
            this.panelMICGroup.Location = new System.Drawing.Point(7, 170);
            this.panelMICGroup.Name = "panelMICGroup";
            this.panelMICGroup.Size = new System.Drawing.Size(362, 82);
            this.panelMICGroup.TabIndex = 6;
            this.panelMICGroup.Text = "MIC(Group Select)";
            // 
            // radioGroupB
            // 
            this.radioGroupB.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioGroupB.BackgroundImage")));
            this.radioGroupB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.radioGroupB.Checked = false;
            this.radioGroupB.FlatAppearance.BorderSize = 0;
            this.radioGroupB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.radioGroupB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.radioGroupB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioGroupB.Location = new System.Drawing.Point(198, 36);
            this.radioGroupB.Name = "radioGroupB";
            this.radioGroupB.Size = new System.Drawing.Size(88, 26);
            this.radioGroupB.TabIndex = 3;
            this.radioGroupB.Text = "MIC Group B";
            this.radioGroupB.UseVisualStyleBackColor = false;
            // 
            // radioGroupA
            // 
            this.radioGroupA.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioGroupA.BackgroundImage")));
            this.radioGroupA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.radioGroupA.Checked = false;
            this.radioGroupA.FlatAppearance.BorderSize = 0;
            this.radioGroupA.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.radioGroupA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.radioGroupA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioGroupA.Location = new System.Drawing.Point(73, 36);
            this.radioGroupA.Name = "radioGroupA";
            this.radioGroupA.Size = new System.Drawing.Size(88, 26);
            this.radioGroupA.TabIndex = 2;
            this.radioGroupA.Text = "MIC Group A";
            this.radioGroupA.UseVisualStyleBackColor = false;
            // 
            // FormMIC
            // 
            this.activeEQIndex = 0;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1427, 263);
            this.Controls.Add(this.panelEQs);
            this.Controls.Add(this.panelMICGroup);
            this.Controls.Add(this.panelMICHPF);
            this.Controls.Add(this.panelAutoMute);
            this.Controls.Add(this.panelFrequenceShift);
            this.Controls.Add(this.audioRTAPanel);
            this.Controls.Add(this.EQOption);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "FormMIC";
            this.Text = "FormMIC";
            this.Load += new System.EventHandler(this.FormMIC_Load);
            this.panelEQs.ResumeLayout(false);
            this.panelMICHPF.ResumeLayout(false);
            this.panelMICHPF.PerformLayout();
            this.panelAutoMute.ResumeLayout(false);
            this.panelFrequenceShift.ResumeLayout(false);
            this.panelMICGroup.ResumeLayout(false);
            this.ResumeLayout(false);

         }
         #endregion

     }
}
