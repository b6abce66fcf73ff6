namespace NanoProGUI.Forms
{
    public partial class MotorSettingsGui : NanoProGUI.Base.BaseNanoGuiForm
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorSettingsGui));
            this.gbAnzeigeEinstellungen.TabStop = false;
            // 
            // lPositionPollingUnit
            // 
            resources.ApplyResources(this.lPositionPollingUnit, "lPositionPollingUnit");
            this.lPositionPollingUnit.Name = "lPositionPollingUnit";
            // 
            // lbPositionPolling
            // 
            resources.ApplyResources(this.lbPositionPolling, "lbPositionPolling");
            this.lbPositionPolling.Name = "lbPositionPolling";
            // 
            // cbPositionPolling
            // 
            this.cbPositionPolling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPositionPolling.FormattingEnabled = true;
            this.cbPositionPolling.Items.AddRange(new object[] {
            resources.GetString("cbPositionPolling.Items"),
            resources.GetString("cbPositionPolling.Items1"),
            resources.GetString("cbPositionPolling.Items2"),
            resources.GetString("cbPositionPolling.Items3"),
            resources.GetString("cbPositionPolling.Items4"),
            resources.GetString("cbPositionPolling.Items5"),
            resources.GetString("cbPositionPolling.Items6")});
            resources.ApplyResources(this.cbPositionPolling, "cbPositionPolling");
            this.cbPositionPolling.Name = "cbPositionPolling";
            this.cbPositionPolling.SelectedIndex = 3;
            this.cbPositionPolling.SelectedIndexChanged += new System.EventHandler(this.cbPositionPolling_SelectedIndexChanged);
            this.cbPositionPolling.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbPositionPolling_HelpRequested);
            // 
            // lFeedRate
            // 
            resources.ApplyResources(this.lFeedRate, "lFeedRate");
            this.lFeedRate.Name = "lFeedRate";
            // 
            // lGearReduction1
            // 
            resources.ApplyResources(this.lGearReduction1, "lGearReduction1");
            this.lGearReduction1.Name = "lGearReduction1";
            // 
            // cbCounterReadingUnit
            // 
            this.cbCounterReadingUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCounterReadingUnit.FormattingEnabled = true;
            resources.ApplyResources(this.cbCounterReadingUnit, "cbCounterReadingUnit");
            this.cbCounterReadingUnit.Name = "cbCounterReadingUnit";
            this.cbCounterReadingUnit.SelectedIndexChanged += new System.EventHandler(this.cbCounterReadingUnit_SelectedIndexChanged);
            this.cbCounterReadingUnit.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbCounterReadingUnit_HelpRequested);
            // 
            // lCounterReadingUnit
            // 
            resources.ApplyResources(this.lCounterReadingUnit, "lCounterReadingUnit");
            this.lCounterReadingUnit.Name = "lCounterReadingUnit";
            // 
            // tbFeedRate
            // 
            resources.ApplyResources(this.tbFeedRate, "tbFeedRate");
            this.tbFeedRate.Name = "tbFeedRate";
            this.tbFeedRate.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbFeedRate_HelpRequested);
            this.tbFeedRate.Validating += new System.ComponentModel.CancelEventHandler(this.tbFeedRate_Validating);
            // 
            // cbSpeedUnit
            // 
            this.cbSpeedUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpeedUnit.FormattingEnabled = true;
            resources.ApplyResources(this.cbSpeedUnit, "cbSpeedUnit");
            this.cbSpeedUnit.Name = "cbSpeedUnit";
            this.cbSpeedUnit.SelectedIndexChanged += new System.EventHandler(this.cbSpeedUnit_SelectedIndexChanged);
            this.cbSpeedUnit.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbSpeedUnit_HelpRequested);
            // 
            // lFeedRateMmRev
            // 
            resources.ApplyResources(this.lFeedRateMmRev, "lFeedRateMmRev");
            this.lFeedRateMmRev.Name = "lFeedRateMmRev";
            // 
            // lSpeedUnit
            // 
            resources.ApplyResources(this.lSpeedUnit, "lSpeedUnit");
            this.lSpeedUnit.Name = "lSpeedUnit";
            // 
            // cbDistanceUnit
            // 
            this.cbDistanceUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDistanceUnit.FormattingEnabled = true;
            resources.ApplyResources(this.cbDistanceUnit, "cbDistanceUnit");
            this.cbDistanceUnit.Name = "cbDistanceUnit";
            this.cbDistanceUnit.SelectedIndexChanged += new System.EventHandler(this.cbDistanceUnit_SelectedIndexChanged);
            this.cbDistanceUnit.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbDistanceUnit_HelpRequested);
            // 
            // cbGearReduction
            // 
            resources.ApplyResources(this.cbGearReduction, "cbGearReduction");
            this.cbGearReduction.Name = "cbGearReduction";
            this.cbGearReduction.UseVisualStyleBackColor = true;
            this.cbGearReduction.CheckedChanged += new System.EventHandler(this.cbGearReduction_CheckedChanged);
            // 
            // lDistanceUnit
            // 
            resources.ApplyResources(this.lDistanceUnit, "lDistanceUnit");
            this.lDistanceUnit.Name = "lDistanceUnit";
            // 
            // tbGearReduction
            // 
            resources.ApplyResources(this.tbGearReduction, "tbGearReduction");
            this.tbGearReduction.Name = "tbGearReduction";
            this.tbGearReduction.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbGearReduction_HelpRequested);
            this.tbGearReduction.Validating += new System.ComponentModel.CancelEventHandler(this.tbGearReduction_Validating);
            // 
            // tabPageMotorSetting
            // 
            this.tabPageMotorSetting.BackColor = System.Drawing.Color.Transparent;
            this.tabPageMotorSetting.Controls.Add(this.gbGearFactor);
            this.tabPageMotorSetting.Controls.Add(this.gbSpeedmodeControlType);
            this.tabPageMotorSetting.Controls.Add(this.gbQuickStopp);
            this.tabPageMotorSetting.Controls.Add(this.bEncoderSetting);
            this.tabPageMotorSetting.Controls.Add(this.gbControllertyp);
            this.tabPageMotorSetting.Controls.Add(this.bSaveMotorMotorsetting);
            this.tabPageMotorSetting.Controls.Add(this.gbGeneric);
            resources.ApplyResources(this.tabPageMotorSetting, "tabPageMotorSetting");
            this.tabPageMotorSetting.Name = "tabPageMotorSetting";
            this.tabPageMotorSetting.UseVisualStyleBackColor = true;
            this.tabPageMotorSetting.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tabPageMotorSetting_HelpRequested);
            // 
            // gbGearFactor
            // 
            this.gbGearFactor.Controls.Add(this.lGearDenum);
            this.gbGearFactor.Controls.Add(this.tbGearNum);
            this.gbGearFactor.Controls.Add(this.tbGearDenum);
            this.gbGearFactor.Controls.Add(this.lGearNum);
            resources.ApplyResources(this.gbGearFactor, "gbGearFactor");
            this.gbGearFactor.Name = "gbGearFactor";
            this.gbGearFactor.TabStop = false;
            // 
            // lGearDenum
            // 
            resources.ApplyResources(this.lGearDenum, "lGearDenum");
            this.lGearDenum.Name = "lGearDenum";
            // 
            // tbGearNum
            // 
            resources.ApplyResources(this.tbGearNum, "tbGearNum");
            this.tbGearNum.Name = "tbGearNum";
            this.tbGearNum.Validating += new System.ComponentModel.CancelEventHandler(this.tbGearNum_Validating);
            // 
            // tbGearDenum
            // 
            resources.ApplyResources(this.tbGearDenum, "tbGearDenum");
            this.tbGearDenum.Name = "tbGearDenum";
            this.tbGearDenum.Validating += new System.ComponentModel.CancelEventHandler(this.tbGearDenum_Validating);
            // 
            // lGearNum
            // 
            resources.ApplyResources(this.lGearNum, "lGearNum");
            this.lGearNum.Name = "lGearNum";
            // 
            // gbSpeedmodeControlType
            // 
            this.gbSpeedmodeControlType.Controls.Add(this.cbSpeedmodeControlType);
            resources.ApplyResources(this.gbSpeedmodeControlType, "gbSpeedmodeControlType");
            this.gbSpeedmodeControlType.Name = "gbSpeedmodeControlType";
            this.gbSpeedmodeControlType.TabStop = false;
            // 
            // cbSpeedmodeControlType
            // 
            this.cbSpeedmodeControlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbSpeedmodeControlType, "cbSpeedmodeControlType");
            this.cbSpeedmodeControlType.MaximumSize = new System.Drawing.Size(165, 0);
            this.cbSpeedmodeControlType.MinimumSize = new System.Drawing.Size(165, 0);
            this.cbSpeedmodeControlType.Name = "cbSpeedmodeControlType";
            this.cbSpeedmodeControlType.SelectedIndexChanged += new System.EventHandler(this.cbSpeedmodeControlType_SelectedIndexChanged);
            // 
            // gbQuickStopp
            // 
            this.gbQuickStopp.Controls.Add(this.lQuickStoppRampRange);
            this.gbQuickStopp.Controls.Add(this.tbQuickStoppRamp);
            this.gbQuickStopp.Controls.Add(this.lQuickStoppRampUnit);
            this.gbQuickStopp.Controls.Add(this.label27);
            this.gbQuickStopp.Controls.Add(this.lQuickStoppRamp);
            resources.ApplyResources(this.gbQuickStopp, "gbQuickStopp");
            this.gbQuickStopp.Name = "gbQuickStopp";
            this.gbQuickStopp.TabStop = false;
            // 
            // lQuickStoppRampRange
            // 
            resources.ApplyResources(this.lQuickStoppRampRange, "lQuickStoppRampRange");
            this.lQuickStoppRampRange.Name = "lQuickStoppRampRange";
            // 
            // tbQuickStoppRamp
            // 
            resources.ApplyResources(this.tbQuickStoppRamp, "tbQuickStoppRamp");
            this.tbQuickStoppRamp.Name = "tbQuickStoppRamp";
            this.tbQuickStoppRamp.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbQuickStoppRamp_HelpRequested);
            this.tbQuickStoppRamp.Validating += new System.ComponentModel.CancelEventHandler(this.tbQuickStoppRamp_Validating);
            // 
            // lQuickStoppRampUnit
            // 
            resources.ApplyResources(this.lQuickStoppRampUnit, "lQuickStoppRampUnit");
            this.lQuickStoppRampUnit.Name = "lQuickStoppRampUnit";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // lQuickStoppRamp
            // 
            resources.ApplyResources(this.lQuickStoppRamp, "lQuickStoppRamp");
            this.lQuickStoppRamp.Name = "lQuickStoppRamp";
            // 
            // bEncoderSetting
            // 
            resources.ApplyResources(this.bEncoderSetting, "bEncoderSetting");
            this.bEncoderSetting.Name = "bEncoderSetting";
            this.bEncoderSetting.UseVisualStyleBackColor = true;
            this.bEncoderSetting.Click += new System.EventHandler(this.bEncoderSetting_Click);
            // 
            // gbControllertyp
            // 
            this.gbControllertyp.Controls.Add(this.lWiring);
            this.gbControllertyp.Controls.Add(this.cbWiring);
            this.gbControllertyp.Controls.Add(this.cbMotorDesign);
            this.gbControllertyp.Controls.Add(this.lMotordesign);
            this.gbControllertyp.Controls.Add(this.lMotorName);
            this.gbControllertyp.Controls.Add(this.cbMotorName);
            this.gbControllertyp.Controls.Add(this.cbControllerType);
            this.gbControllertyp.Controls.Add(this.pbMotorTyp);
            this.gbControllertyp.Controls.Add(this.lControllertyp);
            this.gbControllertyp.Controls.Add(this.lMotortyp);
            this.gbControllertyp.Controls.Add(this.cbMotorType);
            resources.ApplyResources(this.gbControllertyp, "gbControllertyp");
            this.gbControllertyp.Name = "gbControllertyp";
            this.gbControllertyp.TabStop = false;
            // 
            // lWiring
            // 
            resources.ApplyResources(this.lWiring, "lWiring");
            this.lWiring.Name = "lWiring";
            // 
            // cbWiring
            // 
            this.cbWiring.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWiring.FormattingEnabled = true;
            resources.ApplyResources(this.cbWiring, "cbWiring");
            this.cbWiring.Name = "cbWiring";
            this.cbWiring.SelectedIndexChanged += new System.EventHandler(this.cbWiring_SelectedIndexChanged);
            // 
            // cbMotorDesign
            // 
            this.cbMotorDesign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMotorDesign.FormattingEnabled = true;
            resources.ApplyResources(this.cbMotorDesign, "cbMotorDesign");
            this.cbMotorDesign.Name = "cbMotorDesign";
            this.cbMotorDesign.SelectedIndexChanged += new System.EventHandler(this.cbMotorDesign_SelectedIndexChanged);
            // 
            // lMotordesign
            // 
            resources.ApplyResources(this.lMotordesign, "lMotordesign");
            this.lMotordesign.Name = "lMotordesign";
            // 
            // lMotorName
            // 
            resources.ApplyResources(this.lMotorName, "lMotorName");
            this.lMotorName.Name = "lMotorName";
            // 
            // cbMotorName
            // 
            this.cbMotorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMotorName.FormattingEnabled = true;
            resources.ApplyResources(this.cbMotorName, "cbMotorName");
            this.cbMotorName.Name = "cbMotorName";
            this.cbMotorName.SelectedIndexChanged += new System.EventHandler(this.cbMotorName_SelectedIndexChanged);
            // 
            // cbControllerType
            // 
            this.cbControllerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControllerType.FormattingEnabled = true;
            resources.ApplyResources(this.cbControllerType, "cbControllerType");
            this.cbControllerType.Name = "cbControllerType";
            this.cbControllerType.SelectedValueChanged += new System.EventHandler(this.cbControllerType_SelectedIndexChanged);
            this.cbControllerType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbControllerType_HelpRequested);
            // 
            // pbMotorTyp
            // 
            resources.ApplyResources(this.pbMotorTyp, "pbMotorTyp");
            this.pbMotorTyp.BackColor = System.Drawing.Color.White;
            this.pbMotorTyp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbMotorTyp.Name = "pbMotorTyp";
            this.pbMotorTyp.TabStop = false;
            // 
            // lControllertyp
            // 
            resources.ApplyResources(this.lControllertyp, "lControllertyp");
            this.lControllertyp.Name = "lControllertyp";
            // 
            // lMotortyp
            // 
            resources.ApplyResources(this.lMotortyp, "lMotortyp");
            this.lMotortyp.Name = "lMotortyp";
            // 
            // cbMotorType
            // 
            this.cbMotorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMotorType.FormattingEnabled = true;
            resources.ApplyResources(this.cbMotorType, "cbMotorType");
            this.cbMotorType.Name = "cbMotorType";
            this.cbMotorType.SelectedIndexChanged += new System.EventHandler(this.cbMotorType_SelectedIndexChanged);
            this.cbMotorType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbMotorType_HelpRequested);
            // 
            // bSaveMotorMotorsetting
            // 
            this.bSaveMotorMotorsetting.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.bSaveMotorMotorsetting, "bSaveMotorMotorsetting");
            this.bSaveMotorMotorsetting.Name = "bSaveMotorMotorsetting";
            this.bSaveMotorMotorsetting.UseVisualStyleBackColor = true;
            this.bSaveMotorMotorsetting.Click += new System.EventHandler(this.bSaveMotorMotorsetting_Click);
            // 
            // gbGeneric
            // 
            this.gbGeneric.Controls.Add(this.lEncoderType);
            this.gbGeneric.Controls.Add(this.cbEncoderType);
            this.gbGeneric.Controls.Add(this.ccCurrentPeak);
            this.gbGeneric.Controls.Add(this.lCurrentTimeUnit);
            this.gbGeneric.Controls.Add(this.lCurrentPeak);
            this.gbGeneric.Controls.Add(this.lFeedConstDenum);
            this.gbGeneric.Controls.Add(this.tbFeedConstDenum);
            this.gbGeneric.Controls.Add(this.lCurrentTime);
            this.gbGeneric.Controls.Add(this.tbFeedConstNum);
            this.gbGeneric.Controls.Add(this.lFeedConstNum);
            this.gbGeneric.Controls.Add(this.lPolePairs);
            this.gbGeneric.Controls.Add(this.tbPolePairs);
            this.gbGeneric.Controls.Add(this.tbCurrentTime);
            this.gbGeneric.Controls.Add(this.pbCurrentReductionThreshold);
            this.gbGeneric.Controls.Add(this.pbPhaseCurrentThreshold);
            this.gbGeneric.Controls.Add(this.lCurrentReductionThreshold);
            this.gbGeneric.Controls.Add(this.lPhaseCurrentThreshold);
            this.gbGeneric.Controls.Add(this.lRotationIncrement);
            this.gbGeneric.Controls.Add(this.cbRotationIncrement);
            this.gbGeneric.Controls.Add(this.cbReverseEncoderRotatingDirection);
            this.gbGeneric.Controls.Add(this.cbStepAngle);
            this.gbGeneric.Controls.Add(this.lStepAngle);
            this.gbGeneric.Controls.Add(this.cbStatusAutomaticSend);
            this.gbGeneric.Controls.Add(this.cbStepMode);
            this.gbGeneric.Controls.Add(this.lPhaseCurrent);
            this.gbGeneric.Controls.Add(this.ccPhaseCurrent);
            this.gbGeneric.Controls.Add(this.lCurrentReduction);
            this.gbGeneric.Controls.Add(this.lReverseClearanceSteps);
            this.gbGeneric.Controls.Add(this.lStepMode);
            this.gbGeneric.Controls.Add(this.tbReverseClearance);
            this.gbGeneric.Controls.Add(this.ccPhaseCurrentStop);
            this.gbGeneric.Controls.Add(this.lReverseClearance);
            resources.ApplyResources(this.gbGeneric, "gbGeneric");
            this.gbGeneric.Name = "gbGeneric";
            this.gbGeneric.TabStop = false;
            // 
            // lEncoderType
            // 
            resources.ApplyResources(this.lEncoderType, "lEncoderType");
            this.lEncoderType.Name = "lEncoderType";
            // 
            // cbEncoderType
            // 
            this.cbEncoderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEncoderType.FormattingEnabled = true;
            this.cbEncoderType.Items.AddRange(new object[] {
            resources.GetString("cbEncoderType.Items")});
            resources.ApplyResources(this.cbEncoderType, "cbEncoderType");
            this.cbEncoderType.MaximumSize = new System.Drawing.Size(175, 0);
            this.cbEncoderType.MinimumSize = new System.Drawing.Size(175, 0);
            this.cbEncoderType.Name = "cbEncoderType";
            this.cbEncoderType.SelectedIndexChanged += new System.EventHandler(this.cbEncoderType_SelectedIndexChanged);
            // 
            // ccCurrentPeak
            // 
            resources.ApplyResources(this.ccCurrentPeak, "ccCurrentPeak");
            this.ccCurrentPeak.Name = "ccCurrentPeak";
            this.ccCurrentPeak.Threshold = 10D;
            this.ccCurrentPeak.Value = 0;
            this.ccCurrentPeak.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ccCurrentPeak_HelpRequested);
            this.ccCurrentPeak.ValueChange += new NanoProGUI.Controls.OnValueChange(this.ccCurrentPeak_ValueChange);
            // 
            // lCurrentTimeUnit
            // 
            resources.ApplyResources(this.lCurrentTimeUnit, "lCurrentTimeUnit");
            this.lCurrentTimeUnit.Name = "lCurrentTimeUnit";
            // 
            // lCurrentPeak
            // 
            resources.ApplyResources(this.lCurrentPeak, "lCurrentPeak");
            this.lCurrentPeak.Name = "lCurrentPeak";
            // 
            // lFeedConstDenum
            // 
            resources.ApplyResources(this.lFeedConstDenum, "lFeedConstDenum");
            this.lFeedConstDenum.Name = "lFeedConstDenum";
            // 
            // tbFeedConstDenum
            // 
            resources.ApplyResources(this.tbFeedConstDenum, "tbFeedConstDenum");
            this.tbFeedConstDenum.Name = "tbFeedConstDenum";
            this.tbFeedConstDenum.Validating += new System.ComponentModel.CancelEventHandler(this.tbFeedConstDenum_Validating);
            // 
            // lCurrentTime
            // 
            resources.ApplyResources(this.lCurrentTime, "lCurrentTime");
            this.lCurrentTime.Name = "lCurrentTime";
            // 
            // tbFeedConstNum
            // 
            resources.ApplyResources(this.tbFeedConstNum, "tbFeedConstNum");
            this.tbFeedConstNum.Name = "tbFeedConstNum";
            this.tbFeedConstNum.Validating += new System.ComponentModel.CancelEventHandler(this.tbFeedConstNum_Validating);
            // 
            // lFeedConstNum
            // 
            resources.ApplyResources(this.lFeedConstNum, "lFeedConstNum");
            this.lFeedConstNum.Name = "lFeedConstNum";
            // 
            // lPolePairs
            // 
            resources.ApplyResources(this.lPolePairs, "lPolePairs");
            this.lPolePairs.Name = "lPolePairs";
            // 
            // tbPolePairs
            // 
            resources.ApplyResources(this.tbPolePairs, "tbPolePairs");
            this.tbPolePairs.Name = "tbPolePairs";
            this.tbPolePairs.Validating += new System.ComponentModel.CancelEventHandler(this.tbPolePairs_Validating);
            // 
            // tbCurrentTime
            // 
            resources.ApplyResources(this.tbCurrentTime, "tbCurrentTime");
            this.tbCurrentTime.Name = "tbCurrentTime";
            this.tbCurrentTime.Validating += new System.ComponentModel.CancelEventHandler(this.tbCurrentTime_Validating);
            // 
            // pbCurrentReductionThreshold
            // 
            resources.ApplyResources(this.pbCurrentReductionThreshold, "pbCurrentReductionThreshold");
            this.pbCurrentReductionThreshold.Name = "pbCurrentReductionThreshold";
            this.pbCurrentReductionThreshold.TabStop = false;
            // 
            // pbPhaseCurrentThreshold
            // 
            resources.ApplyResources(this.pbPhaseCurrentThreshold, "pbPhaseCurrentThreshold");
            this.pbPhaseCurrentThreshold.Name = "pbPhaseCurrentThreshold";
            this.pbPhaseCurrentThreshold.TabStop = false;
            // 
            // lCurrentReductionThreshold
            // 
            resources.ApplyResources(this.lCurrentReductionThreshold, "lCurrentReductionThreshold");
            this.lCurrentReductionThreshold.ForeColor = System.Drawing.Color.Red;
            this.lCurrentReductionThreshold.Name = "lCurrentReductionThreshold";
            // 
            // lPhaseCurrentThreshold
            // 
            resources.ApplyResources(this.lPhaseCurrentThreshold, "lPhaseCurrentThreshold");
            this.lPhaseCurrentThreshold.ForeColor = System.Drawing.Color.Red;
            this.lPhaseCurrentThreshold.Name = "lPhaseCurrentThreshold";
            // 
            // lRotationIncrement
            // 
            resources.ApplyResources(this.lRotationIncrement, "lRotationIncrement");
            this.lRotationIncrement.Name = "lRotationIncrement";
            // 
            // cbRotationIncrement
            // 
            this.cbRotationIncrement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbRotationIncrement, "cbRotationIncrement");
            this.cbRotationIncrement.FormattingEnabled = true;
            this.cbRotationIncrement.Items.AddRange(new object[] {
            resources.GetString("cbRotationIncrement.Items")});
            this.cbRotationIncrement.MaximumSize = new System.Drawing.Size(175, 0);
            this.cbRotationIncrement.MinimumSize = new System.Drawing.Size(175, 0);
            this.cbRotationIncrement.Name = "cbRotationIncrement";
            this.cbRotationIncrement.SelectedIndexChanged += new System.EventHandler(this.cbRotationIncrement_SelectedIndexChanged);
            this.cbRotationIncrement.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbRotationIncrement_HelpRequested);
            // 
            // cbReverseEncoderRotatingDirection
            // 
            resources.ApplyResources(this.cbReverseEncoderRotatingDirection, "cbReverseEncoderRotatingDirection");
            this.cbReverseEncoderRotatingDirection.Name = "cbReverseEncoderRotatingDirection";
            this.cbReverseEncoderRotatingDirection.UseVisualStyleBackColor = true;
            this.cbReverseEncoderRotatingDirection.CheckedChanged += new System.EventHandler(this.cbReverseEncoderRotatingDirection_CheckedChange);
            // 
            // cbStepAngle
            // 
            this.cbStepAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStepAngle.FormattingEnabled = true;
            resources.ApplyResources(this.cbStepAngle, "cbStepAngle");
            this.cbStepAngle.MaximumSize = new System.Drawing.Size(175, 0);
            this.cbStepAngle.MinimumSize = new System.Drawing.Size(175, 0);
            this.cbStepAngle.Name = "cbStepAngle";
            this.cbStepAngle.SelectedIndexChanged += new System.EventHandler(this.cbStepAngle_SelectedIndexChanged);
            this.cbStepAngle.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbStepAngle_HelpRequested);
            // 
            // lStepAngle
            // 
            resources.ApplyResources(this.lStepAngle, "lStepAngle");
            this.lStepAngle.Name = "lStepAngle";
            // 
            // cbStatusAutomaticSend
            // 
            resources.ApplyResources(this.cbStatusAutomaticSend, "cbStatusAutomaticSend");
            this.cbStatusAutomaticSend.Name = "cbStatusAutomaticSend";
            this.cbStatusAutomaticSend.UseVisualStyleBackColor = true;
            this.cbStatusAutomaticSend.CheckedChanged += new System.EventHandler(this.cbStatusAutomaticSend_CheckedChanged);
            // 
            // cbStepMode
            // 
            this.cbStepMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbStepMode, "cbStepMode");
            this.cbStepMode.MaximumSize = new System.Drawing.Size(175, 0);
            this.cbStepMode.MinimumSize = new System.Drawing.Size(175, 0);
            this.cbStepMode.Name = "cbStepMode";
            this.cbStepMode.SelectedIndexChanged += new System.EventHandler(this.cbStepMode_SelectedIndexChanged);
            this.cbStepMode.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbStepMode_HelpRequested);
            // 
            // lPhaseCurrent
            // 
            resources.ApplyResources(this.lPhaseCurrent, "lPhaseCurrent");
            this.lPhaseCurrent.Name = "lPhaseCurrent";
            // 
            // ccPhaseCurrent
            // 
            resources.ApplyResources(this.ccPhaseCurrent, "ccPhaseCurrent");
            this.ccPhaseCurrent.Name = "ccPhaseCurrent";
            this.ccPhaseCurrent.Threshold = 10D;
            this.ccPhaseCurrent.Value = 0;
            this.ccPhaseCurrent.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ccPhaseCurrent_HelpRequested);
            this.ccPhaseCurrent.ExcedThreshold += new NanoProGUI.Controls.OnExcedThreshold(this.ccPhaseCurrent_ExcedThreshold);
            this.ccPhaseCurrent.ValueChange += new NanoProGUI.Controls.OnValueChange(this.ccPhaseCurrent_ValueChange);
            // 
            // lCurrentReduction
            // 
            resources.ApplyResources(this.lCurrentReduction, "lCurrentReduction");
            this.lCurrentReduction.Name = "lCurrentReduction";
            // 
            // lReverseClearanceSteps
            // 
            resources.ApplyResources(this.lReverseClearanceSteps, "lReverseClearanceSteps");
            this.lReverseClearanceSteps.Name = "lReverseClearanceSteps";
            // 
            // lStepMode
            // 
            resources.ApplyResources(this.lStepMode, "lStepMode");
            this.lStepMode.Name = "lStepMode";
            // 
            // tbReverseClearance
            // 
            resources.ApplyResources(this.tbReverseClearance, "tbReverseClearance");
            this.tbReverseClearance.Name = "tbReverseClearance";
            this.tbReverseClearance.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbReverseClearance_HelpRequested);
            this.tbReverseClearance.Validating += new System.ComponentModel.CancelEventHandler(this.tbReverseClearance_Validating);
            // 
            // ccPhaseCurrentStop
            // 
            resources.ApplyResources(this.ccPhaseCurrentStop, "ccPhaseCurrentStop");
            this.ccPhaseCurrentStop.Name = "ccPhaseCurrentStop";
            this.ccPhaseCurrentStop.Threshold = 10D;
            this.ccPhaseCurrentStop.Value = 0;
            this.ccPhaseCurrentStop.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ccPhaseCurrentStop_HelpRequested);
            this.ccPhaseCurrentStop.ExcedThreshold += new NanoProGUI.Controls.OnExcedThreshold(this.ccPhaseCurrentStop_ExcedThreshold);
            this.ccPhaseCurrentStop.ValueChange += new NanoProGUI.Controls.OnValueChange(this.ccPhaseCurrentStop_ValueChange);
            // 
            // lReverseClearance
            // 
            resources.ApplyResources(this.lReverseClearance, "lReverseClearance");
            this.lReverseClearance.Name = "lReverseClearance";
            // 
            // tabPageMovementMode
            // 
            this.tabPageMovementMode.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.tabPageMovementMode, "tabPageMovementMode");
            this.tabPageMovementMode.Name = "tabPageMovementMode";
            this.tabPageMovementMode.UseVisualStyleBackColor = true;
            this.tabPageMovementMode.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tabPageMovementMode_HelpRequested);
            this.tabPageMovementMode.Leave += new System.EventHandler(this.tabPageMovementMode_Leave);
            this.tabPageMovementMode.Enter += new System.EventHandler(this.tabPageMovementMode_Enter);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.splitContainer1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.graphicsControl1, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.MinimumSize = new System.Drawing.Size(100, 100);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel4);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.motorInformationControl1, 0, 0);
            this.tableLayoutPanel4.MinimumSize = new System.Drawing.Size(100, 100);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // motorInformationControl1
            // 
            this.motorInformationControl1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.motorInformationControl1, "motorInformationControl1");
            this.motorInformationControl1.MotorInformation = null;
            this.motorInformationControl1.Name = "motorInformationControl1";
            // 
            // graphicsControl1
            // 
            resources.ApplyResources(this.graphicsControl1, "graphicsControl1");
            this.graphicsControl1.BackColor = System.Drawing.SystemColors.Control;
            this.graphicsControl1.GraphicDescription = null;
            this.graphicsControl1.Name = "graphicsControl1";
            this.graphicsControl1.UnitClick += new NanoProGUI.Controls.OnClick(this.UnitChange_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.lbMotorTravelProfiles, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lMotorTravelProfiles, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lbMotorTravelProfiles
            // 
            resources.ApplyResources(this.lbMotorTravelProfiles, "lbMotorTravelProfiles");
            this.lbMotorTravelProfiles.FormattingEnabled = true;
            this.lbMotorTravelProfiles.Name = "lbMotorTravelProfiles";
            this.lbMotorTravelProfiles.SelectedIndexChanged += new System.EventHandler(this.lbMotorTravelProfiles_SelectedIndexChanged);
            this.lbMotorTravelProfiles.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.lbMotorTravelProfiles_HelpRequested);
            // 
            // lMotorTravelProfiles
            // 
            resources.ApplyResources(this.lMotorTravelProfiles, "lMotorTravelProfiles");
            this.lMotorTravelProfiles.Name = "lMotorTravelProfiles";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPageMovementMode);
            this.tabControl1.Controls.Add(this.tabPageMotorSetting);
            this.tabControl1.Controls.Add(this.tabPageBrake);
            this.tabControl1.Controls.Add(this.tabPageGeneric);
            this.tabControl1.Controls.Add(this.tabPageErrorCorrection);
            this.tabControl1.Controls.Add(this.tabPageInput);
            this.tabControl1.Controls.Add(this.tabPageOutput);
            this.tabControl1.Controls.Add(this.tabPageCommunication);
            this.tabControl1.Controls.Add(this.tabPageStatus);
            this.tabControl1.Controls.Add(this.tabPageCLParameter);
            this.tabControl1.Controls.Add(this.tabPageScopeFunktion);
            this.tabControl1.Controls.Add(this.tabPageExpert);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Leave += new System.EventHandler(this.tabPageOutput_Leave);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageBrake
            // 
            this.tabPageBrake.Controls.Add(this.bSaveMotorBrake);
            this.tabPageBrake.Controls.Add(this.lBrakeInfo);
            this.tabPageBrake.Controls.Add(this.pbBrakeInfo);
            this.tabPageBrake.Controls.Add(this.gbExternalBrake);
            resources.ApplyResources(this.tabPageBrake, "tabPageBrake");
            this.tabPageBrake.Name = "tabPageBrake";
            this.tabPageBrake.UseVisualStyleBackColor = true;
            this.tabPageBrake.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tabPageBrake_HelpRequested);
            // 
            // bSaveMotorBrake
            // 
            this.bSaveMotorBrake.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.bSaveMotorBrake, "bSaveMotorBrake");
            this.bSaveMotorBrake.Name = "bSaveMotorBrake";
            this.bSaveMotorBrake.UseVisualStyleBackColor = true;
            this.bSaveMotorBrake.Click += new System.EventHandler(this.bSaveMotorBrake_Click);
            // 
            // lBrakeInfo
            // 
            resources.ApplyResources(this.lBrakeInfo, "lBrakeInfo");
            this.lBrakeInfo.Name = "lBrakeInfo";
            // 
            // pbBrakeInfo
            // 
            this.pbBrakeInfo.Image = global::NanoProGUI.Messages.bremse_ta_tb_tc;
            resources.ApplyResources(this.pbBrakeInfo, "pbBrakeInfo");
            this.pbBrakeInfo.InitialImage = global::NanoProGUI.Messages.bremse_ta_tb_tc;
            this.pbBrakeInfo.Name = "pbBrakeInfo";
            this.pbBrakeInfo.TabStop = false;
            // 
            // gbExternalBrake
            // 
            this.gbExternalBrake.Controls.Add(this.tbBrakeTC);
            this.gbExternalBrake.Controls.Add(this.tbBrakeTB);
            this.gbExternalBrake.Controls.Add(this.tbBrakeTA);
            this.gbExternalBrake.Controls.Add(this.lBrakeTCUnit);
            this.gbExternalBrake.Controls.Add(this.lBrakeTBUnit);
            this.gbExternalBrake.Controls.Add(this.lBrakeTAUnit);
            this.gbExternalBrake.Controls.Add(this.lBrakeTC);
            this.gbExternalBrake.Controls.Add(this.label35);
            this.gbExternalBrake.Controls.Add(this.lBrakeTB);
            this.gbExternalBrake.Controls.Add(this.lBrakeTA);
            resources.ApplyResources(this.gbExternalBrake, "gbExternalBrake");
            this.gbExternalBrake.Name = "gbExternalBrake";
            this.gbExternalBrake.TabStop = false;
            // 
            // tbBrakeTC
            // 
            resources.ApplyResources(this.tbBrakeTC, "tbBrakeTC");
            this.tbBrakeTC.Name = "tbBrakeTC";
            this.tbBrakeTC.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbBrakeTC_HelpRequested);
            this.tbBrakeTC.Validating += new System.ComponentModel.CancelEventHandler(this.tbBrakeTC_Validating);
            // 
            // tbBrakeTB
            // 
            resources.ApplyResources(this.tbBrakeTB, "tbBrakeTB");
            this.tbBrakeTB.Name = "tbBrakeTB";
            this.tbBrakeTB.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbBrakeTB_HelpRequested);
            this.tbBrakeTB.Validating += new System.ComponentModel.CancelEventHandler(this.tbBrakeTB_Validating);
            // 
            // tbBrakeTA
            // 
            resources.ApplyResources(this.tbBrakeTA, "tbBrakeTA");
            this.tbBrakeTA.Name = "tbBrakeTA";
            this.tbBrakeTA.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbBrakeTA_HelpRequested);
            this.tbBrakeTA.Validating += new System.ComponentModel.CancelEventHandler(this.tbBrakeTA_Validating);
            // 
            // lBrakeTCUnit
            // 
            resources.ApplyResources(this.lBrakeTCUnit, "lBrakeTCUnit");
            this.lBrakeTCUnit.Name = "lBrakeTCUnit";
            // 
            // lBrakeTBUnit
            // 
            resources.ApplyResources(this.lBrakeTBUnit, "lBrakeTBUnit");
            this.lBrakeTBUnit.Name = "lBrakeTBUnit";
            // 
            // lBrakeTAUnit
            // 
            resources.ApplyResources(this.lBrakeTAUnit, "lBrakeTAUnit");
            this.lBrakeTAUnit.Name = "lBrakeTAUnit";
            // 
            // lBrakeTC
            // 
            resources.ApplyResources(this.lBrakeTC, "lBrakeTC");
            this.lBrakeTC.Name = "lBrakeTC";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // lBrakeTB
            // 
            resources.ApplyResources(this.lBrakeTB, "lBrakeTB");
            this.lBrakeTB.Name = "lBrakeTB";
            // 
            // lBrakeTA
            // 
            resources.ApplyResources(this.lBrakeTA, "lBrakeTA");
            this.lBrakeTA.Name = "lBrakeTA";
            // 
            // tabPageOutput
            // 
            this.tabPageOutput.Controls.Add(this.cbOutputPollingEnable);
            this.tabPageOutput.Controls.Add(this.gbIOAnzeige);
            this.tabPageOutput.Controls.Add(this.gbAusgang);
            this.tabPageOutput.Controls.Add(this.bSaveMotorOutput);
            resources.ApplyResources(this.tabPageOutput, "tabPageOutput");
            this.tabPageOutput.Name = "tabPageOutput";
            this.tabPageOutput.UseVisualStyleBackColor = true;
            this.tabPageOutput.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tabPageOutput_HelpRequested);
            this.tabPageOutput.Leave += new System.EventHandler(this.tabPageOutput_Leave);
            // 
            // cbOutputPollingEnable
            // 
            resources.ApplyResources(this.cbOutputPollingEnable, "cbOutputPollingEnable");
            this.cbOutputPollingEnable.Name = "cbOutputPollingEnable";
            this.cbOutputPollingEnable.UseVisualStyleBackColor = true;
            this.cbOutputPollingEnable.CheckedChanged += new System.EventHandler(this.cbOutputPollingEnable_CheckedChanged);
            // 
            // gbIOAnzeige
            // 
            this.gbIOAnzeige.Controls.Add(this.pbAusgang3Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.pbAusgang2Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.pbAusgang1Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.pbEingang6Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.pbEingang5Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.pbEingang4Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.pbEingang3Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.pbEingang2Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.pbEingang1Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.lAusgang3Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.lAusgang2Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.lAusgang1Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.lEingang6Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.lEingang5Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.lEingang4Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.lEingang3Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.lEingang2Statusdisplay);
            this.gbIOAnzeige.Controls.Add(this.lEingang1Statusdisplay);
            resources.ApplyResources(this.gbIOAnzeige, "gbIOAnzeige");
            this.gbIOAnzeige.Name = "gbIOAnzeige";
            this.gbIOAnzeige.TabStop = false;
            // 
            // pbAusgang3Statusdisplay
            // 
            resources.ApplyResources(this.pbAusgang3Statusdisplay, "pbAusgang3Statusdisplay");
            this.pbAusgang3Statusdisplay.Name = "pbAusgang3Statusdisplay";
            this.pbAusgang3Statusdisplay.TabStop = false;
            // 
            // pbAusgang2Statusdisplay
            // 
            resources.ApplyResources(this.pbAusgang2Statusdisplay, "pbAusgang2Statusdisplay");
            this.pbAusgang2Statusdisplay.Name = "pbAusgang2Statusdisplay";
            this.pbAusgang2Statusdisplay.TabStop = false;
            // 
            // pbAusgang1Statusdisplay
            // 
            resources.ApplyResources(this.pbAusgang1Statusdisplay, "pbAusgang1Statusdisplay");
            this.pbAusgang1Statusdisplay.Name = "pbAusgang1Statusdisplay";
            this.pbAusgang1Statusdisplay.TabStop = false;
            // 
            // pbEingang6Statusdisplay
            // 
            resources.ApplyResources(this.pbEingang6Statusdisplay, "pbEingang6Statusdisplay");
            this.pbEingang6Statusdisplay.Name = "pbEingang6Statusdisplay";
            this.pbEingang6Statusdisplay.TabStop = false;
            // 
            // pbEingang5Statusdisplay
            // 
            resources.ApplyResources(this.pbEingang5Statusdisplay, "pbEingang5Statusdisplay");
            this.pbEingang5Statusdisplay.Name = "pbEingang5Statusdisplay";
            this.pbEingang5Statusdisplay.TabStop = false;
            // 
            // pbEingang4Statusdisplay
            // 
            resources.ApplyResources(this.pbEingang4Statusdisplay, "pbEingang4Statusdisplay");
            this.pbEingang4Statusdisplay.Name = "pbEingang4Statusdisplay";
            this.pbEingang4Statusdisplay.TabStop = false;
            // 
            // pbEingang3Statusdisplay
            // 
            resources.ApplyResources(this.pbEingang3Statusdisplay, "pbEingang3Statusdisplay");
            this.pbEingang3Statusdisplay.Name = "pbEingang3Statusdisplay";
            this.pbEingang3Statusdisplay.TabStop = false;
            // 
            // pbEingang2Statusdisplay
            // 
            resources.ApplyResources(this.pbEingang2Statusdisplay, "pbEingang2Statusdisplay");
            this.pbEingang2Statusdisplay.Name = "pbEingang2Statusdisplay";
            this.pbEingang2Statusdisplay.TabStop = false;
            // 
            // pbEingang1Statusdisplay
            // 
            resources.ApplyResources(this.pbEingang1Statusdisplay, "pbEingang1Statusdisplay");
            this.pbEingang1Statusdisplay.Name = "pbEingang1Statusdisplay";
            this.pbEingang1Statusdisplay.TabStop = false;
            // 
            // lAusgang3Statusdisplay
            // 
            resources.ApplyResources(this.lAusgang3Statusdisplay, "lAusgang3Statusdisplay");
            this.lAusgang3Statusdisplay.Name = "lAusgang3Statusdisplay";
            // 
            // lAusgang2Statusdisplay
            // 
            resources.ApplyResources(this.lAusgang2Statusdisplay, "lAusgang2Statusdisplay");
            this.lAusgang2Statusdisplay.Name = "lAusgang2Statusdisplay";
            // 
            // lAusgang1Statusdisplay
            // 
            resources.ApplyResources(this.lAusgang1Statusdisplay, "lAusgang1Statusdisplay");
            this.lAusgang1Statusdisplay.Name = "lAusgang1Statusdisplay";
            // 
            // lEingang6Statusdisplay
            // 
            resources.ApplyResources(this.lEingang6Statusdisplay, "lEingang6Statusdisplay");
            this.lEingang6Statusdisplay.Name = "lEingang6Statusdisplay";
            // 
            // lEingang5Statusdisplay
            // 
            resources.ApplyResources(this.lEingang5Statusdisplay, "lEingang5Statusdisplay");
            this.lEingang5Statusdisplay.Name = "lEingang5Statusdisplay";
            // 
            // lEingang4Statusdisplay
            // 
            resources.ApplyResources(this.lEingang4Statusdisplay, "lEingang4Statusdisplay");
            this.lEingang4Statusdisplay.Name = "lEingang4Statusdisplay";
            // 
            // lEingang3Statusdisplay
            // 
            resources.ApplyResources(this.lEingang3Statusdisplay, "lEingang3Statusdisplay");
            this.lEingang3Statusdisplay.Name = "lEingang3Statusdisplay";
            // 
            // lEingang2Statusdisplay
            // 
            resources.ApplyResources(this.lEingang2Statusdisplay, "lEingang2Statusdisplay");
            this.lEingang2Statusdisplay.Name = "lEingang2Statusdisplay";
            // 
            // lEingang1Statusdisplay
            // 
            resources.ApplyResources(this.lEingang1Statusdisplay, "lEingang1Statusdisplay");
            this.lEingang1Statusdisplay.Name = "lEingang1Statusdisplay";
            // 
            // gbAusgang
            // 
            this.gbAusgang.Controls.Add(this.cmbOutput8);
            this.gbAusgang.Controls.Add(this.cmbOutput7);
            this.gbAusgang.Controls.Add(this.cmbOutput6);
            this.gbAusgang.Controls.Add(this.cmbOutput5);
            this.gbAusgang.Controls.Add(this.cmbOutput4);
            this.gbAusgang.Controls.Add(this.cmbOutput3);
            this.gbAusgang.Controls.Add(this.cmbOutput2);
            this.gbAusgang.Controls.Add(this.cmbOutput1);
            this.gbAusgang.Controls.Add(this.lblOutput8);
            this.gbAusgang.Controls.Add(this.lblOutput7);
            this.gbAusgang.Controls.Add(this.lblOutput6);
            this.gbAusgang.Controls.Add(this.lblOutput5);
            this.gbAusgang.Controls.Add(this.lblOutput4);
            this.gbAusgang.Controls.Add(this.lblOutput3);
            this.gbAusgang.Controls.Add(this.lblOutput2);
            this.gbAusgang.Controls.Add(this.lblOutput1);
            this.gbAusgang.Controls.Add(this.cbCheckAusgang8IO);
            this.gbAusgang.Controls.Add(this.pbAusgang8StatusIO);
            this.gbAusgang.Controls.Add(this.gbAusgang8IO);
            this.gbAusgang.Controls.Add(this.cbCheckAusgang7IO);
            this.gbAusgang.Controls.Add(this.pbAusgang7StatusIO);
            this.gbAusgang.Controls.Add(this.gbAusgang7IO);
            this.gbAusgang.Controls.Add(this.cbCheckAusgang6IO);
            this.gbAusgang.Controls.Add(this.pbAusgang6StatusIO);
            this.gbAusgang.Controls.Add(this.gbAusgang6IO);
            this.gbAusgang.Controls.Add(this.cbCheckAusgang5IO);
            this.gbAusgang.Controls.Add(this.pbAusgang5StatusIO);
            this.gbAusgang.Controls.Add(this.gbAusgang5IO);
            this.gbAusgang.Controls.Add(this.cbCheckAusgang4IO);
            this.gbAusgang.Controls.Add(this.pbAusgang4StatusIO);
            this.gbAusgang.Controls.Add(this.gbAusgang4IO);
            this.gbAusgang.Controls.Add(this.cbCheckAusgang3IO);
            this.gbAusgang.Controls.Add(this.cbCheckAusgang2IO);
            this.gbAusgang.Controls.Add(this.cbCheckAusgang1IO);
            this.gbAusgang.Controls.Add(this.pbAusgang3StatusIO);
            this.gbAusgang.Controls.Add(this.pbAusgang2StatusIO);
            this.gbAusgang.Controls.Add(this.pbAusgang1StatusIO);
            this.gbAusgang.Controls.Add(this.gbAusgang3IO);
            this.gbAusgang.Controls.Add(this.gbAusgang2IO);
            this.gbAusgang.Controls.Add(this.gbAusgang1IO);
            this.gbAusgang.Controls.Add(this.lUserControlledOutput_Stern);
            this.gbAusgang.Controls.Add(this.lStateOutput);
            this.gbAusgang.Controls.Add(this.pbSteigendOutput);
            this.gbAusgang.Controls.Add(this.pbFallendOutput);
            this.gbAusgang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbAusgang, "gbAusgang");
            this.gbAusgang.Name = "gbAusgang";
            this.gbAusgang.TabStop = false;
            // 
            // cmbOutput8
            // 
            this.cmbOutput8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput8.FormattingEnabled = true;
            resources.ApplyResources(this.cmbOutput8, "cmbOutput8");
            this.cmbOutput8.Name = "cmbOutput8";
            this.cmbOutput8.SelectedIndexChanged += new System.EventHandler(this.cmbOutput8_SelectedIndexChanged);
            // 
            // cmbOutput7
            // 
            this.cmbOutput7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput7.FormattingEnabled = true;
            resources.ApplyResources(this.cmbOutput7, "cmbOutput7");
            this.cmbOutput7.Name = "cmbOutput7";
            this.cmbOutput7.SelectedIndexChanged += new System.EventHandler(this.cmbOutput7_SelectedIndexChanged);
            // 
            // cmbOutput6
            // 
            this.cmbOutput6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput6.FormattingEnabled = true;
            resources.ApplyResources(this.cmbOutput6, "cmbOutput6");
            this.cmbOutput6.Name = "cmbOutput6";
            this.cmbOutput6.SelectedIndexChanged += new System.EventHandler(this.cmbOutput6_SelectedIndexChanged);
            // 
            // cmbOutput5
            // 
            this.cmbOutput5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput5.FormattingEnabled = true;
            resources.ApplyResources(this.cmbOutput5, "cmbOutput5");
            this.cmbOutput5.Name = "cmbOutput5";
            this.cmbOutput5.SelectedIndexChanged += new System.EventHandler(this.cmbOutput5_SelectedIndexChanged);
            // 
            // cmbOutput4
            // 
            this.cmbOutput4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput4.FormattingEnabled = true;
            resources.ApplyResources(this.cmbOutput4, "cmbOutput4");
            this.cmbOutput4.Name = "cmbOutput4";
            this.cmbOutput4.SelectedIndexChanged += new System.EventHandler(this.cmbOutput4_SelectedIndexChanged);
            // 
            // cmbOutput3
            // 
            this.cmbOutput3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput3.FormattingEnabled = true;
            resources.ApplyResources(this.cmbOutput3, "cmbOutput3");
            this.cmbOutput3.Name = "cmbOutput3";
            this.cmbOutput3.SelectedIndexChanged += new System.EventHandler(this.cmbOutput3_SelectedIndexChanged);
            // 
            // cmbOutput2
            // 
            this.cmbOutput2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput2.FormattingEnabled = true;
            resources.ApplyResources(this.cmbOutput2, "cmbOutput2");
            this.cmbOutput2.Name = "cmbOutput2";
            this.cmbOutput2.SelectedIndexChanged += new System.EventHandler(this.cmbOutput2_SelectedIndexChanged);
            // 
            // cmbOutput1
            // 
            this.cmbOutput1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput1.FormattingEnabled = true;
            resources.ApplyResources(this.cmbOutput1, "cmbOutput1");
            this.cmbOutput1.Name = "cmbOutput1";
            this.cmbOutput1.SelectedIndexChanged += new System.EventHandler(this.cmbOutput1_SelectedIndexChanged);
            // 
            // lblOutput8
            // 
            resources.ApplyResources(this.lblOutput8, "lblOutput8");
            this.lblOutput8.Name = "lblOutput8";
            // 
            // lblOutput7
            // 
            resources.ApplyResources(this.lblOutput7, "lblOutput7");
            this.lblOutput7.Name = "lblOutput7";
            // 
            // lblOutput6
            // 
            resources.ApplyResources(this.lblOutput6, "lblOutput6");
            this.lblOutput6.Name = "lblOutput6";
            // 
            // lblOutput5
            // 
            resources.ApplyResources(this.lblOutput5, "lblOutput5");
            this.lblOutput5.Name = "lblOutput5";
            // 
            // lblOutput4
            // 
            resources.ApplyResources(this.lblOutput4, "lblOutput4");
            this.lblOutput4.Name = "lblOutput4";
            // 
            // lblOutput3
            // 
            resources.ApplyResources(this.lblOutput3, "lblOutput3");
            this.lblOutput3.Name = "lblOutput3";
            // 
            // lblOutput2
            // 
            resources.ApplyResources(this.lblOutput2, "lblOutput2");
            this.lblOutput2.Name = "lblOutput2";
            // 
            // lblOutput1
            // 
            resources.ApplyResources(this.lblOutput1, "lblOutput1");
            this.lblOutput1.Name = "lblOutput1";
            // 
            // cbCheckAusgang8IO
            // 
            resources.ApplyResources(this.cbCheckAusgang8IO, "cbCheckAusgang8IO");
            this.cbCheckAusgang8IO.Name = "cbCheckAusgang8IO";
            this.cbCheckAusgang8IO.UseVisualStyleBackColor = true;
            this.cbCheckAusgang8IO.CheckedChanged += new System.EventHandler(this.cbCheckAusgang8IO_CheckedChanged);
            // 
            // pbAusgang8StatusIO
            // 
            resources.ApplyResources(this.pbAusgang8StatusIO, "pbAusgang8StatusIO");
            this.pbAusgang8StatusIO.Name = "pbAusgang8StatusIO";
            this.pbAusgang8StatusIO.TabStop = false;
            // 
            // gbAusgang8IO
            // 
            this.gbAusgang8IO.Controls.Add(this.rbAusgang8SteigendIO);
            this.gbAusgang8IO.Controls.Add(this.rbAusgang8FallendIO);
            resources.ApplyResources(this.gbAusgang8IO, "gbAusgang8IO");
            this.gbAusgang8IO.Name = "gbAusgang8IO";
            this.gbAusgang8IO.TabStop = false;
            // 
            // rbAusgang8SteigendIO
            // 
            resources.ApplyResources(this.rbAusgang8SteigendIO, "rbAusgang8SteigendIO");
            this.rbAusgang8SteigendIO.Checked = true;
            this.rbAusgang8SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAusgang8SteigendIO.Name = "rbAusgang8SteigendIO";
            this.rbAusgang8SteigendIO.TabStop = true;
            this.rbAusgang8SteigendIO.UseVisualStyleBackColor = true;
            // 
            // rbAusgang8FallendIO
            // 
            resources.ApplyResources(this.rbAusgang8FallendIO, "rbAusgang8FallendIO");
            this.rbAusgang8FallendIO.Name = "rbAusgang8FallendIO";
            this.rbAusgang8FallendIO.TabStop = true;
            this.rbAusgang8FallendIO.UseVisualStyleBackColor = true;
            this.rbAusgang8FallendIO.CheckedChanged += new System.EventHandler(this.rbAusgang8FallendIO_CheckedChange);
            // 
            // cbCheckAusgang7IO
            // 
            resources.ApplyResources(this.cbCheckAusgang7IO, "cbCheckAusgang7IO");
            this.cbCheckAusgang7IO.Name = "cbCheckAusgang7IO";
            this.cbCheckAusgang7IO.UseVisualStyleBackColor = true;
            this.cbCheckAusgang7IO.CheckedChanged += new System.EventHandler(this.cbCheckAusgang7IO_CheckedChanged);
            // 
            // pbAusgang7StatusIO
            // 
            resources.ApplyResources(this.pbAusgang7StatusIO, "pbAusgang7StatusIO");
            this.pbAusgang7StatusIO.Name = "pbAusgang7StatusIO";
            this.pbAusgang7StatusIO.TabStop = false;
            // 
            // gbAusgang7IO
            // 
            this.gbAusgang7IO.Controls.Add(this.rbAusgang7SteigendIO);
            this.gbAusgang7IO.Controls.Add(this.rbAusgang7FallendIO);
            resources.ApplyResources(this.gbAusgang7IO, "gbAusgang7IO");
            this.gbAusgang7IO.Name = "gbAusgang7IO";
            this.gbAusgang7IO.TabStop = false;
            // 
            // rbAusgang7SteigendIO
            // 
            resources.ApplyResources(this.rbAusgang7SteigendIO, "rbAusgang7SteigendIO");
            this.rbAusgang7SteigendIO.Checked = true;
            this.rbAusgang7SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAusgang7SteigendIO.Name = "rbAusgang7SteigendIO";
            this.rbAusgang7SteigendIO.TabStop = true;
            this.rbAusgang7SteigendIO.UseVisualStyleBackColor = true;
            // 
            // rbAusgang7FallendIO
            // 
            resources.ApplyResources(this.rbAusgang7FallendIO, "rbAusgang7FallendIO");
            this.rbAusgang7FallendIO.Name = "rbAusgang7FallendIO";
            this.rbAusgang7FallendIO.TabStop = true;
            this.rbAusgang7FallendIO.UseVisualStyleBackColor = true;
            this.rbAusgang7FallendIO.CheckedChanged += new System.EventHandler(this.rbAusgang7FallendIO_CheckedChange);
            // 
            // cbCheckAusgang6IO
            // 
            resources.ApplyResources(this.cbCheckAusgang6IO, "cbCheckAusgang6IO");
            this.cbCheckAusgang6IO.Name = "cbCheckAusgang6IO";
            this.cbCheckAusgang6IO.UseVisualStyleBackColor = true;
            this.cbCheckAusgang6IO.CheckedChanged += new System.EventHandler(this.cbCheckAusgang6IO_CheckedChanged);
            // 
            // pbAusgang6StatusIO
            // 
            resources.ApplyResources(this.pbAusgang6StatusIO, "pbAusgang6StatusIO");
            this.pbAusgang6StatusIO.Name = "pbAusgang6StatusIO";
            this.pbAusgang6StatusIO.TabStop = false;
            // 
            // gbAusgang6IO
            // 
            this.gbAusgang6IO.Controls.Add(this.rbAusgang6SteigendIO);
            this.gbAusgang6IO.Controls.Add(this.rbAusgang6FallendIO);
            resources.ApplyResources(this.gbAusgang6IO, "gbAusgang6IO");
            this.gbAusgang6IO.Name = "gbAusgang6IO";
            this.gbAusgang6IO.TabStop = false;
            // 
            // rbAusgang6SteigendIO
            // 
            resources.ApplyResources(this.rbAusgang6SteigendIO, "rbAusgang6SteigendIO");
            this.rbAusgang6SteigendIO.Checked = true;
            this.rbAusgang6SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAusgang6SteigendIO.Name = "rbAusgang6SteigendIO";
            this.rbAusgang6SteigendIO.TabStop = true;
            this.rbAusgang6SteigendIO.UseVisualStyleBackColor = true;
            // 
            // rbAusgang6FallendIO
            // 
            resources.ApplyResources(this.rbAusgang6FallendIO, "rbAusgang6FallendIO");
            this.rbAusgang6FallendIO.Name = "rbAusgang6FallendIO";
            this.rbAusgang6FallendIO.TabStop = true;
            this.rbAusgang6FallendIO.UseVisualStyleBackColor = true;
            this.rbAusgang6FallendIO.CheckedChanged += new System.EventHandler(this.rbAusgang6FallendIO_CheckedChange);
            // 
            // cbCheckAusgang5IO
            // 
            resources.ApplyResources(this.cbCheckAusgang5IO, "cbCheckAusgang5IO");
            this.cbCheckAusgang5IO.Name = "cbCheckAusgang5IO";
            this.cbCheckAusgang5IO.UseVisualStyleBackColor = true;
            this.cbCheckAusgang5IO.CheckedChanged += new System.EventHandler(this.cbCheckAusgang5IO_CheckedChanged);
            // 
            // pbAusgang5StatusIO
            // 
            resources.ApplyResources(this.pbAusgang5StatusIO, "pbAusgang5StatusIO");
            this.pbAusgang5StatusIO.Name = "pbAusgang5StatusIO";
            this.pbAusgang5StatusIO.TabStop = false;
            // 
            // gbAusgang5IO
            // 
            this.gbAusgang5IO.Controls.Add(this.rbAusgang5SteigendIO);
            this.gbAusgang5IO.Controls.Add(this.rbAusgang5FallendIO);
            resources.ApplyResources(this.gbAusgang5IO, "gbAusgang5IO");
            this.gbAusgang5IO.Name = "gbAusgang5IO";
            this.gbAusgang5IO.TabStop = false;
            // 
            // rbAusgang5SteigendIO
            // 
            resources.ApplyResources(this.rbAusgang5SteigendIO, "rbAusgang5SteigendIO");
            this.rbAusgang5SteigendIO.Checked = true;
            this.rbAusgang5SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAusgang5SteigendIO.Name = "rbAusgang5SteigendIO";
            this.rbAusgang5SteigendIO.TabStop = true;
            this.rbAusgang5SteigendIO.UseVisualStyleBackColor = true;
            // 
            // rbAusgang5FallendIO
            // 
            resources.ApplyResources(this.rbAusgang5FallendIO, "rbAusgang5FallendIO");
            this.rbAusgang5FallendIO.Name = "rbAusgang5FallendIO";
            this.rbAusgang5FallendIO.TabStop = true;
            this.rbAusgang5FallendIO.UseVisualStyleBackColor = true;
            this.rbAusgang5FallendIO.CheckedChanged += new System.EventHandler(this.rbAusgang5FallendIO_CheckedChange);
            // 
            // cbCheckAusgang4IO
            // 
            resources.ApplyResources(this.cbCheckAusgang4IO, "cbCheckAusgang4IO");
            this.cbCheckAusgang4IO.Name = "cbCheckAusgang4IO";
            this.cbCheckAusgang4IO.UseVisualStyleBackColor = true;
            this.cbCheckAusgang4IO.CheckedChanged += new System.EventHandler(this.cbCheckAusgang4IO_CheckedChanged);
            // 
            // pbAusgang4StatusIO
            // 
            resources.ApplyResources(this.pbAusgang4StatusIO, "pbAusgang4StatusIO");
            this.pbAusgang4StatusIO.Name = "pbAusgang4StatusIO";
            this.pbAusgang4StatusIO.TabStop = false;
            // 
            // gbAusgang4IO
            // 
            this.gbAusgang4IO.Controls.Add(this.rbAusgang4SteigendIO);
            this.gbAusgang4IO.Controls.Add(this.rbAusgang4FallendIO);
            resources.ApplyResources(this.gbAusgang4IO, "gbAusgang4IO");
            this.gbAusgang4IO.Name = "gbAusgang4IO";
            this.gbAusgang4IO.TabStop = false;
            // 
            // rbAusgang4SteigendIO
            // 
            resources.ApplyResources(this.rbAusgang4SteigendIO, "rbAusgang4SteigendIO");
            this.rbAusgang4SteigendIO.Checked = true;
            this.rbAusgang4SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAusgang4SteigendIO.Name = "rbAusgang4SteigendIO";
            this.rbAusgang4SteigendIO.TabStop = true;
            this.rbAusgang4SteigendIO.UseVisualStyleBackColor = true;
            // 
            // rbAusgang4FallendIO
            // 
            resources.ApplyResources(this.rbAusgang4FallendIO, "rbAusgang4FallendIO");
            this.rbAusgang4FallendIO.Name = "rbAusgang4FallendIO";
            this.rbAusgang4FallendIO.TabStop = true;
            this.rbAusgang4FallendIO.UseVisualStyleBackColor = true;
            this.rbAusgang4FallendIO.CheckedChanged += new System.EventHandler(this.rbAusgang4FallendIO_CheckedChange);
            // 
            // cbCheckAusgang3IO
            // 
            resources.ApplyResources(this.cbCheckAusgang3IO, "cbCheckAusgang3IO");
            this.cbCheckAusgang3IO.Name = "cbCheckAusgang3IO";
            this.cbCheckAusgang3IO.UseVisualStyleBackColor = true;
            this.cbCheckAusgang3IO.CheckedChanged += new System.EventHandler(this.cbCheckAusgang3IO_CheckedChanged);
            // 
            // cbCheckAusgang2IO
            // 
            resources.ApplyResources(this.cbCheckAusgang2IO, "cbCheckAusgang2IO");
            this.cbCheckAusgang2IO.Name = "cbCheckAusgang2IO";
            this.cbCheckAusgang2IO.UseVisualStyleBackColor = true;
            this.cbCheckAusgang2IO.CheckedChanged += new System.EventHandler(this.cbCheckAusgang2IO_CheckedChanged);
            // 
            // cbCheckAusgang1IO
            // 
            resources.ApplyResources(this.cbCheckAusgang1IO, "cbCheckAusgang1IO");
            this.cbCheckAusgang1IO.Name = "cbCheckAusgang1IO";
            this.cbCheckAusgang1IO.UseVisualStyleBackColor = true;
            this.cbCheckAusgang1IO.CheckedChanged += new System.EventHandler(this.cbCheckAusgang1IO_CheckedChanged);
            // 
            // pbAusgang3StatusIO
            // 
            resources.ApplyResources(this.pbAusgang3StatusIO, "pbAusgang3StatusIO");
            this.pbAusgang3StatusIO.Name = "pbAusgang3StatusIO";
            this.pbAusgang3StatusIO.TabStop = false;
            // 
            // pbAusgang2StatusIO
            // 
            resources.ApplyResources(this.pbAusgang2StatusIO, "pbAusgang2StatusIO");
            this.pbAusgang2StatusIO.Name = "pbAusgang2StatusIO";
            this.pbAusgang2StatusIO.TabStop = false;
            // 
            // pbAusgang1StatusIO
            // 
            resources.ApplyResources(this.pbAusgang1StatusIO, "pbAusgang1StatusIO");
            this.pbAusgang1StatusIO.Name = "pbAusgang1StatusIO";
            this.pbAusgang1StatusIO.TabStop = false;
            // 
            // gbAusgang3IO
            // 
            this.gbAusgang3IO.Controls.Add(this.rbAusgang3SteigendIO);
            this.gbAusgang3IO.Controls.Add(this.rbAusgang3FallendIO);
            resources.ApplyResources(this.gbAusgang3IO, "gbAusgang3IO");
            this.gbAusgang3IO.Name = "gbAusgang3IO";
            this.gbAusgang3IO.TabStop = false;
            // 
            // rbAusgang3SteigendIO
            // 
            resources.ApplyResources(this.rbAusgang3SteigendIO, "rbAusgang3SteigendIO");
            this.rbAusgang3SteigendIO.Checked = true;
            this.rbAusgang3SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAusgang3SteigendIO.Name = "rbAusgang3SteigendIO";
            this.rbAusgang3SteigendIO.TabStop = true;
            this.rbAusgang3SteigendIO.UseVisualStyleBackColor = true;
            // 
            // rbAusgang3FallendIO
            // 
            resources.ApplyResources(this.rbAusgang3FallendIO, "rbAusgang3FallendIO");
            this.rbAusgang3FallendIO.Name = "rbAusgang3FallendIO";
            this.rbAusgang3FallendIO.TabStop = true;
            this.rbAusgang3FallendIO.UseVisualStyleBackColor = true;
            this.rbAusgang3FallendIO.CheckedChanged += new System.EventHandler(this.rbAusgang3FallendIO_CheckedChange);
            // 
            // gbAusgang2IO
            // 
            this.gbAusgang2IO.Controls.Add(this.rbAusgang2SteigendIO);
            this.gbAusgang2IO.Controls.Add(this.rbAusgang2FallendIO);
            resources.ApplyResources(this.gbAusgang2IO, "gbAusgang2IO");
            this.gbAusgang2IO.Name = "gbAusgang2IO";
            this.gbAusgang2IO.TabStop = false;
            // 
            // rbAusgang2SteigendIO
            // 
            resources.ApplyResources(this.rbAusgang2SteigendIO, "rbAusgang2SteigendIO");
            this.rbAusgang2SteigendIO.Checked = true;
            this.rbAusgang2SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAusgang2SteigendIO.Name = "rbAusgang2SteigendIO";
            this.rbAusgang2SteigendIO.TabStop = true;
            this.rbAusgang2SteigendIO.UseVisualStyleBackColor = true;
            // 
            // rbAusgang2FallendIO
            // 
            resources.ApplyResources(this.rbAusgang2FallendIO, "rbAusgang2FallendIO");
            this.rbAusgang2FallendIO.Name = "rbAusgang2FallendIO";
            this.rbAusgang2FallendIO.TabStop = true;
            this.rbAusgang2FallendIO.UseVisualStyleBackColor = true;
            this.rbAusgang2FallendIO.CheckedChanged += new System.EventHandler(this.rbAusgang2FallendIO_CheckedChange);
            // 
            // gbAusgang1IO
            // 
            this.gbAusgang1IO.Controls.Add(this.rbAusgang1SteigendIO);
            this.gbAusgang1IO.Controls.Add(this.rbAusgang1FallendIO);
            resources.ApplyResources(this.gbAusgang1IO, "gbAusgang1IO");
            this.gbAusgang1IO.Name = "gbAusgang1IO";
            this.gbAusgang1IO.TabStop = false;
            // 
            // rbAusgang1SteigendIO
            // 
            resources.ApplyResources(this.rbAusgang1SteigendIO, "rbAusgang1SteigendIO");
            this.rbAusgang1SteigendIO.Checked = true;
            this.rbAusgang1SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbAusgang1SteigendIO.Name = "rbAusgang1SteigendIO";
            this.rbAusgang1SteigendIO.TabStop = true;
            this.rbAusgang1SteigendIO.UseVisualStyleBackColor = true;
            // 
            // rbAusgang1FallendIO
            // 
            resources.ApplyResources(this.rbAusgang1FallendIO, "rbAusgang1FallendIO");
            this.rbAusgang1FallendIO.Name = "rbAusgang1FallendIO";
            this.rbAusgang1FallendIO.TabStop = true;
            this.rbAusgang1FallendIO.UseVisualStyleBackColor = true;
            this.rbAusgang1FallendIO.CheckedChanged += new System.EventHandler(this.rbAusgang1FallendIO_CheckedChange);
            // 
            // lUserControlledOutput_Stern
            // 
            resources.ApplyResources(this.lUserControlledOutput_Stern, "lUserControlledOutput_Stern");
            this.lUserControlledOutput_Stern.Name = "lUserControlledOutput_Stern";
            // 
            // lStateOutput
            // 
            resources.ApplyResources(this.lStateOutput, "lStateOutput");
        }
    }
}
