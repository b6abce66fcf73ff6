namespace NanoProGUI.Forms
{
	using  NanoProGUI.Base;


	public partial class MotorSettingsGui : BaseNanoGuiForm
	{
		private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorSettingsGui));
            // 
            // gbPositionError
            // 
            this.gbPositionError.Controls.Add(this.lPositionWindowTime);
            this.gbPositionError.Controls.Add(this.lPositionWindow);
            resources.ApplyResources(this.gbPositionError, "gbPositionError");
            this.gbPositionError.Name = "gbPositionError";
            this.gbPositionError.TabStop = false;
            // 
            // lPositionWindowCountUnit
            // 
            resources.ApplyResources(this.lPositionWindowCountUnit, "lPositionWindowCountUnit");
            this.lPositionWindowCountUnit.Name = "lPositionWindowCountUnit";
            // 
            // lPositionWindowTimeUnit
            // 
            resources.ApplyResources(this.lPositionWindowTimeUnit, "lPositionWindowTimeUnit");
            this.lPositionWindowTimeUnit.Name = "lPositionWindowTimeUnit";
            // 
            // tbPositionWindow
            // 
            resources.ApplyResources(this.tbPositionWindow, "tbPositionWindow");
            this.tbPositionWindow.Name = "tbPositionWindow";
            this.tbPositionWindow.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbPositionWindow_Help);
            this.tbPositionWindow.Validating += new System.ComponentModel.CancelEventHandler(this.tbPositionWindow_Validating);
            // 
            // tbPositionWindowTime
            // 
            resources.ApplyResources(this.tbPositionWindowTime, "tbPositionWindowTime");
            this.tbPositionWindowTime.Name = "tbPositionWindowTime";
            this.tbPositionWindowTime.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbPositionWindowTime_Help);
            this.tbPositionWindowTime.Validating += new System.ComponentModel.CancelEventHandler(this.tbPositionWindowTime_Validating);
            // 
            // lPositionWindowTime
            // 
            resources.ApplyResources(this.lPositionWindowTime, "lPositionWindowTime");
            this.lPositionWindowTime.Name = "lPositionWindowTime";
            // 
            // lPositionWindow
            // 
            resources.ApplyResources(this.lPositionWindow, "lPositionWindow");
            this.lPositionWindow.Name = "lPositionWindow";
            // 
            // bSaveMotorCLParameter
            // 
            this.bSaveMotorCLParameter.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.bSaveMotorCLParameter, "bSaveMotorCLParameter");
            this.bSaveMotorCLParameter.Name = "bSaveMotorCLParameter";
            this.bSaveMotorCLParameter.UseVisualStyleBackColor = true;
            this.bSaveMotorCLParameter.Click += new System.EventHandler(this.bSaveMotorCLParameter_Click);
            // 
            // gbCascadePositionLoopPosition
            // 
            this.gbCascadePositionLoopPosition.Controls.Add(this.gbCascadeLoopPositionDifferentialPart);
            this.gbCascadePositionLoopPosition.Controls.Add(this.gbCascadeLoopPositionIntegralPart);
            this.gbCascadePositionLoopPosition.Controls.Add(this.gbCascadeLoopPositionProportionalPart);
            resources.ApplyResources(this.gbCascadePositionLoopPosition, "gbCascadePositionLoopPosition");
            this.gbCascadePositionLoopPosition.Name = "gbCascadePositionLoopPosition";
            this.gbCascadePositionLoopPosition.TabStop = false;
            // 
            // gbCascadeLoopPositionDifferentialPart
            // 
            this.gbCascadeLoopPositionDifferentialPart.Controls.Add(this.leftRight_KD_css);
            resources.ApplyResources(this.gbCascadeLoopPositionDifferentialPart, "gbCascadeLoopPositionDifferentialPart");
            this.gbCascadeLoopPositionDifferentialPart.Name = "gbCascadeLoopPositionDifferentialPart";
            this.gbCascadeLoopPositionDifferentialPart.TabStop = false;
            // 
            // leftRight_KD_css
            // 
            resources.ApplyResources(this.leftRight_KD_css, "leftRight_KD_css");
            this.leftRight_KD_css.Name = "leftRight_KD_css";
            this.leftRight_KD_css.Nenner = 0;
            this.leftRight_KD_css.Zaehler = 0;
            this.leftRight_KD_css.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.leftRight_KD_css_HelpRequested);
            this.leftRight_KD_css.Validating += new System.ComponentModel.CancelEventHandler(this.leftRight_KD_css_Validating);
            // 
            // gbCascadeLoopPositionIntegralPart
            // 
            this.gbCascadeLoopPositionIntegralPart.Controls.Add(this.leftRight_KI_css);
            resources.ApplyResources(this.gbCascadeLoopPositionIntegralPart, "gbCascadeLoopPositionIntegralPart");
            this.gbCascadeLoopPositionIntegralPart.Name = "gbCascadeLoopPositionIntegralPart";
            this.gbCascadeLoopPositionIntegralPart.TabStop = false;
            // 
            // leftRight_KI_css
            // 
            resources.ApplyResources(this.leftRight_KI_css, "leftRight_KI_css");
            this.leftRight_KI_css.Name = "leftRight_KI_css";
            this.leftRight_KI_css.Nenner = 0;
            this.leftRight_KI_css.Zaehler = 0;
            this.leftRight_KI_css.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.leftRight_KI_css_HelpRequested);
            this.leftRight_KI_css.Validating += new System.ComponentModel.CancelEventHandler(this.leftRight_KI_css_Validating);
            // 
            // gbCascadeLoopPositionProportionalPart
            // 
            this.gbCascadeLoopPositionProportionalPart.Controls.Add(this.leftRight_KP_css);
            resources.ApplyResources(this.gbCascadeLoopPositionProportionalPart, "gbCascadeLoopPositionProportionalPart");
            this.gbCascadeLoopPositionProportionalPart.Name = "gbCascadeLoopPositionProportionalPart";
            this.gbCascadeLoopPositionProportionalPart.TabStop = false;
            // 
            // leftRight_KP_css
            // 
            resources.ApplyResources(this.leftRight_KP_css, "leftRight_KP_css");
            this.leftRight_KP_css.Name = "leftRight_KP_css";
            this.leftRight_KP_css.Nenner = 0;
            this.leftRight_KP_css.Zaehler = 0;
            this.leftRight_KP_css.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.leftRight_KP_css_HelpRequested);
            this.leftRight_KP_css.Validating += new System.ComponentModel.CancelEventHandler(this.leftRight_KP_css_Validating);
            // 
            // gbCascadePositionLoopVeolcity
            // 
            this.gbCascadePositionLoopVeolcity.Controls.Add(this.gbCascadeLoopVeolcityDifferentialPart);
            this.gbCascadePositionLoopVeolcity.Controls.Add(this.gbCascadeLoopVeolcityIntegralPart);
            this.gbCascadePositionLoopVeolcity.Controls.Add(this.gbCascadeLoopVeolcityProportionalPart);
            resources.ApplyResources(this.gbCascadePositionLoopVeolcity, "gbCascadePositionLoopVeolcity");
            this.gbCascadePositionLoopVeolcity.Name = "gbCascadePositionLoopVeolcity";
            this.gbCascadePositionLoopVeolcity.TabStop = false;
            // 
            // gbCascadeLoopVeolcityDifferentialPart
            // 
            this.gbCascadeLoopVeolcityDifferentialPart.Controls.Add(this.leftRight_KD_csv);
            resources.ApplyResources(this.gbCascadeLoopVeolcityDifferentialPart, "gbCascadeLoopVeolcityDifferentialPart");
            this.gbCascadeLoopVeolcityDifferentialPart.Name = "gbCascadeLoopVeolcityDifferentialPart";
            this.gbCascadeLoopVeolcityDifferentialPart.TabStop = false;
            // 
            // leftRight_KD_csv
            // 
            resources.ApplyResources(this.leftRight_KD_csv, "leftRight_KD_csv");
            this.leftRight_KD_csv.Name = "leftRight_KD_csv";
            this.leftRight_KD_csv.Nenner = 0;
            this.leftRight_KD_csv.Zaehler = 0;
            this.leftRight_KD_csv.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.leftRight_KD_csv_HelpRequested);
            this.leftRight_KD_csv.Validating += new System.ComponentModel.CancelEventHandler(this.leftRight_KD_csv_Validating);
            // 
            // gbCascadeLoopVeolcityIntegralPart
            // 
            this.gbCascadeLoopVeolcityIntegralPart.Controls.Add(this.leftRight_KI_csv);
            resources.ApplyResources(this.gbCascadeLoopVeolcityIntegralPart, "gbCascadeLoopVeolcityIntegralPart");
            this.gbCascadeLoopVeolcityIntegralPart.Name = "gbCascadeLoopVeolcityIntegralPart";
            this.gbCascadeLoopVeolcityIntegralPart.TabStop = false;
            // 
            // leftRight_KI_csv
            // 
            resources.ApplyResources(this.leftRight_KI_csv, "leftRight_KI_csv");
            this.leftRight_KI_csv.Name = "leftRight_KI_csv";
            this.leftRight_KI_csv.Nenner = 0;
            this.leftRight_KI_csv.Zaehler = 0;
            this.leftRight_KI_csv.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.leftRight_KI_csv_HelpRequested);
            this.leftRight_KI_csv.Validating += new System.ComponentModel.CancelEventHandler(this.leftRight_KI_csv_Validating);
            // 
            // gbCascadeLoopVeolcityProportionalPart
            // 
            this.gbCascadeLoopVeolcityProportionalPart.Controls.Add(this.leftRight_KP_csv);
            resources.ApplyResources(this.gbCascadeLoopVeolcityProportionalPart, "gbCascadeLoopVeolcityProportionalPart");
            this.gbCascadeLoopVeolcityProportionalPart.Name = "gbCascadeLoopVeolcityProportionalPart";
            this.gbCascadeLoopVeolcityProportionalPart.TabStop = false;
            // 
            // leftRight_KP_csv
            // 
            resources.ApplyResources(this.leftRight_KP_csv, "leftRight_KP_csv");
            this.leftRight_KP_csv.Name = "leftRight_KP_csv";
            this.leftRight_KP_csv.Nenner = 0;
            this.leftRight_KP_csv.Zaehler = 0;
            this.leftRight_KP_csv.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.leftRight_KP_csv_HelpRequested);
            this.leftRight_KP_csv.Validating += new System.ComponentModel.CancelEventHandler(this.leftRight_KP_csv_Validating);
            // 
            // gbPositionLoop
            // 
            this.gbPositionLoop.Controls.Add(this.gbPositionLoopDifferentialPart);
            this.gbPositionLoop.Controls.Add(this.gbPositionLoopIntegralPart);
            this.gbPositionLoop.Controls.Add(this.gbPositionLoopProportionalPart);
            resources.ApplyResources(this.gbPositionLoop, "gbPositionLoop");
            this.gbPositionLoop.Name = "gbPositionLoop";
            this.gbPositionLoop.TabStop = false;
            // 
            // gbPositionLoopDifferentialPart
            // 
            this.gbPositionLoopDifferentialPart.Controls.Add(this.leftRight_KD_s);
            resources.ApplyResources(this.gbPositionLoopDifferentialPart, "gbPositionLoopDifferentialPart");
            this.gbPositionLoopDifferentialPart.Name = "gbPositionLoopDifferentialPart";
            this.gbPositionLoopDifferentialPart.TabStop = false;
            // 
            // leftRight_KD_s
            // 
            resources.ApplyResources(this.leftRight_KD_s, "leftRight_KD_s");
            this.leftRight_KD_s.Name = "leftRight_KD_s";
            this.leftRight_KD_s.Nenner = 0;
            this.leftRight_KD_s.Zaehler = 0;
            this.leftRight_KD_s.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.leftRight_KD_s_HelpRequested);
            this.leftRight_KD_s.Validating += new System.ComponentModel.CancelEventHandler(this.leftRight_KD_s_Validating);
            // 
            // gbPositionLoopIntegralPart
            // 
            this.gbPositionLoopIntegralPart.Controls.Add(this.leftRight_KI_s);
            resources.ApplyResources(this.gbPositionLoopIntegralPart, "gbPositionLoopIntegralPart");
            this.gbPositionLoopIntegralPart.Name = "gbPositionLoopIntegralPart";
            this.gbPositionLoopIntegralPart.TabStop = false;
            // 
            // leftRight_KI_s
            // 
            resources.ApplyResources(this.leftRight_KI_s, "leftRight_KI_s");
            this.leftRight_KI_s.Name = "leftRight_KI_s";
            this.leftRight_KI_s.Nenner = 0;
            this.leftRight_KI_s.Zaehler = 0;
            this.leftRight_KI_s.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.leftRight_KI_s_HelpRequested);
            this.leftRight_KI_s.Validating += new System.ComponentModel.CancelEventHandler(this.leftRight_KI_s_Validating);
            // 
            // gbPositionLoopProportionalPart
            // 
            this.gbPositionLoopProportionalPart.Controls.Add(this.leftRight_KP_s);
            resources.ApplyResources(this.gbPositionLoopProportionalPart, "gbPositionLoopProportionalPart");
            this.gbPositionLoopProportionalPart.Name = "gbPositionLoopProportionalPart";
            this.gbPositionLoopProportionalPart.TabStop = false;
            // 
            // leftRight_KP_s
            // 
            resources.ApplyResources(this.leftRight_KP_s, "leftRight_KP_s");
            this.leftRight_KP_s.Name = "leftRight_KP_s";
            this.leftRight_KP_s.Nenner = 0;
            this.leftRight_KP_s.Zaehler = 0;
            this.leftRight_KP_s.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.leftRight_KP_s_HelpRequested);
            this.leftRight_KP_s.Validating += new System.ComponentModel.CancelEventHandler(this.leftRight_KP_s_Validating);
            // 
            // gbVelocityLoop
            // 
            this.gbVelocityLoop.Controls.Add(this.gbVelocityLoopDifferentialPart);
            this.gbVelocityLoop.Controls.Add(this.gbVelocityLoopIntegralPart);
            this.gbVelocityLoop.Controls.Add(this.gbVelocityLoopProportionalPart);
            resources.ApplyResources(this.gbVelocityLoop, "gbVelocityLoop");
            this.gbVelocityLoop.Name = "gbVelocityLoop";
            this.gbVelocityLoop.TabStop = false;
            // 
            // gbVelocityLoopDifferentialPart
            // 
            this.gbVelocityLoopDifferentialPart.Controls.Add(this.leftRight_KD_v);
            resources.ApplyResources(this.gbVelocityLoopDifferentialPart, "gbVelocityLoopDifferentialPart");
            this.gbVelocityLoopDifferentialPart.Name = "gbVelocityLoopDifferentialPart";
            this.gbVelocityLoopDifferentialPart.TabStop = false;
            // 
            // leftRight_KD_v
            // 
            resources.ApplyResources(this.leftRight_KD_v, "leftRight_KD_v");
            this.leftRight_KD_v.Name = "leftRight_KD_v";
            this.leftRight_KD_v.Nenner = 0;
            this.leftRight_KD_v.Zaehler = 0;
            this.leftRight_KD_v.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.leftRight_KD_v_HelpRequested);
            this.leftRight_KD_v.Validating += new System.ComponentModel.CancelEventHandler(this.leftRight_KD_v_Validating);
            // 
            // gbVelocityLoopIntegralPart
            // 
            this.gbVelocityLoopIntegralPart.Controls.Add(this.leftRight_KI_v);
            resources.ApplyResources(this.gbVelocityLoopIntegralPart, "gbVelocityLoopIntegralPart");
            this.gbVelocityLoopIntegralPart.Name = "gbVelocityLoopIntegralPart";
            this.gbVelocityLoopIntegralPart.TabStop = false;
            // 
            // leftRight_KI_v
            // 
            resources.ApplyResources(this.leftRight_KI_v, "leftRight_KI_v");
            this.leftRight_KI_v.Name = "leftRight_KI_v";
            this.leftRight_KI_v.Nenner = 0;
            this.leftRight_KI_v.Zaehler = 0;
            this.leftRight_KI_v.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.leftRight_KI_v_HelpRequested);
            this.leftRight_KI_v.Validating += new System.ComponentModel.CancelEventHandler(this.leftRight_KI_v_Validating);
            // 
            // gbVelocityLoopProportionalPart
            // 
            this.gbVelocityLoopProportionalPart.Controls.Add(this.leftRight_KP_v);
            resources.ApplyResources(this.gbVelocityLoopProportionalPart, "gbVelocityLoopProportionalPart");
            this.gbVelocityLoopProportionalPart.Name = "gbVelocityLoopProportionalPart";
            this.gbVelocityLoopProportionalPart.TabStop = false;
            // 
            // leftRight_KP_v
            // 
            resources.ApplyResources(this.leftRight_KP_v, "leftRight_KP_v");
            this.leftRight_KP_v.Name = "leftRight_KP_v";
            this.leftRight_KP_v.Nenner = 0;
            this.leftRight_KP_v.Zaehler = 0;
            this.leftRight_KP_v.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.leftRight_KP_v_HelpRequested);
            this.leftRight_KP_v.Validating += new System.ComponentModel.CancelEventHandler(this.leftRight_KP_v_Validating);
            //
            // tabPageCommunication
            //
            this.tabPageCommunication.BackColor = System.Drawing.Color.Transparent;
            this.tabPageCommunication.Controls.Add(this.gbModulDriveCommSettings);
            this.tabPageCommunication.Controls.Add(this.bSearchController);
            this.tabPageCommunication.Controls.Add(this.gbModuladresse);
            this.tabPageCommunication.Controls.Add(this.gbCommunication);
            resources.ApplyResources(this.tabPageCommunication, "tabPageCommunication");
            this.tabPageCommunication.Name = "tabPageCommunication";
            this.tabPageCommunication.UseVisualStyleBackColor = true;
            this.tabPageCommunication.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tabPageCommunication_HelpRequested);
            this.tabPageCommunication.Leave += new System.EventHandler(this.tabPageCommunication_Leave);
            // 
            // gbModulDriveCommSettings
            // 
            this.gbModulDriveCommSettings.Controls.Add(this.cbUseCRC);
            this.gbModulDriveCommSettings.Controls.Add(this.lModuleBaudrate);
            this.gbModulDriveCommSettings.Controls.Add(this.bSaveMotorCommSettings);
            this.gbModulDriveCommSettings.Controls.Add(this.cbMotorBaudrate);
            resources.ApplyResources(this.gbModulDriveCommSettings, "gbModulDriveCommSettings");
            this.gbModulDriveCommSettings.Name = "gbModulDriveCommSettings";
            this.gbModulDriveCommSettings.TabStop = false;
            // 
            // cbUseCRC
            // 
            resources.ApplyResources(this.cbUseCRC, "cbUseCRC");
            this.cbUseCRC.Name = "cbUseCRC";
            this.cbUseCRC.UseVisualStyleBackColor = true;
            this.cbUseCRC.CheckedChanged += new System.EventHandler(this.cbUseCRC_CheckedChanged);
            // 
            // lModuleBaudrate
            // 
            resources.ApplyResources(this.lModuleBaudrate, "lModuleBaudrate");
            this.lModuleBaudrate.Name = "lModuleBaudrate";
            // 
            // bSaveMotorCommSettings
            // 
            resources.ApplyResources(this.bSaveMotorCommSettings, "bSaveMotorCommSettings");
            this.bSaveMotorCommSettings.Name = "bSaveMotorCommSettings";
            this.bSaveMotorCommSettings.UseVisualStyleBackColor = true;
            this.bSaveMotorCommSettings.Click += new System.EventHandler(this.bSaveMotorCommSettings_Click);
            // 
            // cbMotorBaudrate
            // 
            this.cbMotorBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMotorBaudrate.FormattingEnabled = true;
            resources.ApplyResources(this.cbMotorBaudrate, "cbMotorBaudrate");
            this.cbMotorBaudrate.MaximumSize = new System.Drawing.Size(175, 0);
            this.cbMotorBaudrate.MinimumSize = new System.Drawing.Size(155, 0);
            this.cbMotorBaudrate.Name = "cbMotorBaudrate";
            this.cbMotorBaudrate.SelectedIndexChanged += new System.EventHandler(this.cbMotorBaudrate_SelectedIndexChanged);
            // 
            // bSearchController
            // 
            this.bSearchController.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.bSearchController, "bSearchController");
            this.bSearchController.Name = "bSearchController";
            this.bSearchController.UseVisualStyleBackColor = true;
            this.bSearchController.Click += new System.EventHandler(this.bSearchController_Click);
            // 
            // gbModuladresse
            // 
            this.gbModuladresse.Controls.Add(this.bSearchMotorAddress);
            this.gbModuladresse.Controls.Add(this.bChangeMotorAddress);
            this.gbModuladresse.Controls.Add(this.bCheckMotorAddress);
            this.gbModuladresse.Controls.Add(this.bChooseMotorAddress);
            this.gbModuladresse.Controls.Add(this.cbMotorAddress);
            this.gbModuladresse.Controls.Add(this.lModuleNumber);
            resources.ApplyResources(this.gbModuladresse, "gbModuladresse");
            this.gbModuladresse.Name = "gbModuladresse";
            this.gbModuladresse.TabStop = false;
            // 
            // bSearchMotorAddress
            // 
            resources.ApplyResources(this.bSearchMotorAddress, "bSearchMotorAddress");
            this.bSearchMotorAddress.Name = "bSearchMotorAddress";
            this.bSearchMotorAddress.UseVisualStyleBackColor = true;
            this.bSearchMotorAddress.Click += new System.EventHandler(this.bSearchMotorAddress_Click);
            // 
            // bChangeMotorAddress
            // 
            resources.ApplyResources(this.bChangeMotorAddress, "bChangeMotorAddress");
            this.bChangeMotorAddress.Name = "bChangeMotorAddress";
            this.bChangeMotorAddress.UseVisualStyleBackColor = true;
            this.bChangeMotorAddress.Click += new System.EventHandler(this.bChangeMotorAddress_Click);
            // 
            // bCheckMotorAddress
            // 
            resources.ApplyResources(this.bCheckMotorAddress, "bCheckMotorAddress");
            this.bCheckMotorAddress.Name = "bCheckMotorAddress";
            this.bCheckMotorAddress.UseVisualStyleBackColor = true;
            this.bCheckMotorAddress.Click += new System.EventHandler(this.bCheckMotorAddress_Click);
            // 
            // bChooseMotorAddress
            // 
            resources.ApplyResources(this.bChooseMotorAddress, "bChooseMotorAddress");
            this.bChooseMotorAddress.Name = "bChooseMotorAddress";
            this.bChooseMotorAddress.UseVisualStyleBackColor = true;
            this.bChooseMotorAddress.Click += new System.EventHandler(this.bChooseMotorAddress_Click);
            // 
            // cbMotorAddress
            // 
            this.cbMotorAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMotorAddress.FormattingEnabled = true;
            resources.ApplyResources(this.cbMotorAddress, "cbMotorAddress");
            this.cbMotorAddress.Name = "cbMotorAddress";
            this.cbMotorAddress.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbMotorAddress_HelpRequested);
            // 
            // lModuleNumber
            // 
            resources.ApplyResources(this.lModuleNumber, "lModuleNumber");
            this.lModuleNumber.Name = "lModuleNumber";
            // 
            // gbCommunication
            // 
            this.gbCommunication.Controls.Add(this.lSearchControllerInfo);
            this.gbCommunication.Controls.Add(this.cbSERBaudrate);
            this.gbCommunication.Controls.Add(this.lMs2);
            this.gbCommunication.Controls.Add(this.lSERBaudrate);
            this.gbCommunication.Controls.Add(this.tbReadTimeout);
            this.gbCommunication.Controls.Add(this.lCommunicationPort);
            this.gbCommunication.Controls.Add(this.lReadTimeout);
            this.gbCommunication.Controls.Add(this.cmbCommunicationPort);
            this.gbCommunication.Controls.Add(this.lMs);
            this.gbCommunication.Controls.Add(this.lWriteTimeout);
            this.gbCommunication.Controls.Add(this.tbWriteTimeout);
            resources.ApplyResources(this.gbCommunication, "gbCommunication");
            this.gbCommunication.Name = "gbCommunication";
            this.gbCommunication.TabStop = false;
            // 
            // lSearchControllerInfo
            // 
            resources.ApplyResources(this.lSearchControllerInfo, "lSearchControllerInfo");
            this.lSearchControllerInfo.Name = "lSearchControllerInfo";
            // 
            // cbSERBaudrate
            // 
            this.cbSERBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSERBaudrate.FormattingEnabled = true;
            resources.ApplyResources(this.cbSERBaudrate, "cbSERBaudrate");
            this.cbSERBaudrate.MaximumSize = new System.Drawing.Size(175, 0);
            this.cbSERBaudrate.MinimumSize = new System.Drawing.Size(155, 0);
            this.cbSERBaudrate.Name = "cbSERBaudrate";
            this.cbSERBaudrate.SelectedIndexChanged += new System.EventHandler(this.cbSERBaudrate_SelectedIndexChanged);
            this.cbSERBaudrate.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbSERBaudrate_HelpRequested);
            // 
            // lMs2
            // 
            resources.ApplyResources(this.lMs2, "lMs2");
            this.lMs2.Name = "lMs2";
            // 
            // lSERBaudrate
            // 
            resources.ApplyResources(this.lSERBaudrate, "lSERBaudrate");
            this.lSERBaudrate.Name = "lSERBaudrate";
            // 
            // tbReadTimeout
            // 
            resources.ApplyResources(this.tbReadTimeout, "tbReadTimeout");
            this.tbReadTimeout.Name = "tbReadTimeout";
            this.tbReadTimeout.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbReadTimeout_HelpRequested);
            this.tbReadTimeout.Validating += new System.ComponentModel.CancelEventHandler(this.tbReadTimeout_Validating);
            // 
            // lCommunicationPort
            // 
            resources.ApplyResources(this.lCommunicationPort, "lCommunicationPort");
            this.lCommunicationPort.Name = "lCommunicationPort";
            // 
            // lReadTimeout
            // 
            resources.ApplyResources(this.lReadTimeout, "lReadTimeout");
            this.lReadTimeout.Name = "lReadTimeout";
            // 
            // cmbCommunicationPort
            // 
            this.cmbCommunicationPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommunicationPort.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCommunicationPort, "cmbCommunicationPort");
            this.cmbCommunicationPort.Name = "cmbCommunicationPort";
            this.cmbCommunicationPort.SelectedIndexChanged += new System.EventHandler(this.cbCommunicationPort_SelectedIndexChanged);
            this.cmbCommunicationPort.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cmbCommunicationPort_HelpRequested);
            // 
            // lMs
            // 
            resources.ApplyResources(this.lMs, "lMs");
            this.lMs.Name = "lMs";
            // 
            // lWriteTimeout
            // 
            resources.ApplyResources(this.lWriteTimeout, "lWriteTimeout");
            this.lWriteTimeout.Name = "lWriteTimeout";
            // 
            // tbWriteTimeout
            // 
            resources.ApplyResources(this.tbWriteTimeout, "tbWriteTimeout");
            this.tbWriteTimeout.Name = "tbWriteTimeout";
            this.tbWriteTimeout.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbWriteTimeout_HelpRequested);
            this.tbWriteTimeout.Validating += new System.ComponentModel.CancelEventHandler(this.tbWriteTimeout_Validating);
            //
            // tabPageInput
            // 
            this.tabPageInput.BackColor = System.Drawing.Color.Transparent;
            this.tabPageInput.Controls.Add(this.gblimitSwitchControlExternal);
            this.tabPageInput.Controls.Add(this.gblimitSwitchControlInternal);
            this.tabPageInput.Controls.Add(this.cbInputPollingEnable);
            this.tabPageInput.Controls.Add(this.gbEingang);
            this.tabPageInput.Controls.Add(this.bSaveMotorInput);
            this.tabPageInput.Controls.Add(this.gbIO);
            resources.ApplyResources(this.tabPageInput, "tabPageInput");
            this.tabPageInput.Name = "tabPageInput";
            this.tabPageInput.UseVisualStyleBackColor = true;
            this.tabPageInput.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tabPageInput_HelpRequested);
            this.tabPageInput.Leave += new System.EventHandler(this.tabPageInput_Leave);
            //
            // gblimitSwitchControlExternal
            // 
            resources.ApplyResources(this.gblimitSwitchControlExternal, "gblimitSwitchControlExternal");
            this.gblimitSwitchControlExternal.IsInternal = false;
            this.gblimitSwitchControlExternal.LimitSwitchDescription = "Behavior for External Homing";
            this.gblimitSwitchControlExternal.Name = "gblimitSwitchControlExternal";
            this.gblimitSwitchControlExternal.SelectedLimitSwitchType = "Opener";
            this.gblimitSwitchControlExternal.SelectedNormalRunBehavior = "Disable";
            this.gblimitSwitchControlExternal.SelectedReferenceRunBehavior = "FreeBackwards";
            this.gblimitSwitchControlExternal.NormalRunBehaviorValueChange += new System.EventHandler(this.cmbNormalRunBehaviorExternal_SelectedIndexChanged);
            this.gblimitSwitchControlExternal.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gblimitSwitchControlExternal_HelpRequested);
            this.gblimitSwitchControlExternal.TypeValueChange += new System.EventHandler(this.cmbTypeExternal_SelectedIndexChanged);
            this.gblimitSwitchControlExternal.ReferenceRunBehaviorValueChange += new System.EventHandler(this.cmbReferenceRunBehaviorExternal_SelectedIndexChanged);
            // 
            // gblimitSwitchControlInternal
            // 
            resources.ApplyResources(this.gblimitSwitchControlInternal, "gblimitSwitchControlInternal");
            this.gblimitSwitchControlInternal.IsInternal = true;
            this.gblimitSwitchControlInternal.LimitSwitchDescription = "Behavior for Internal Homing (Encoder Index)";
            this.gblimitSwitchControlInternal.Name = "gblimitSwitchControlInternal";
            this.gblimitSwitchControlInternal.SelectedLimitSwitchType = "Opener";
            this.gblimitSwitchControlInternal.SelectedNormalRunBehavior = "Disable";
            this.gblimitSwitchControlInternal.SelectedReferenceRunBehavior = "FreeBackwards";
            this.gblimitSwitchControlInternal.NormalRunBehaviorValueChange += new System.EventHandler(this.cmbNormalRunBehaviorInternal_SelectedIndexChanged);
            this.gblimitSwitchControlInternal.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gblimitSwitchControlInternal_HelpRequested);
            this.gblimitSwitchControlInternal.ReferenceRunBehaviorValueChange += new System.EventHandler(this.cmbReferenceRunBehaviorInternal_SelectedIndexChanged);
            // 
            // cbInputPollingEnable
            // 
            resources.ApplyResources(this.cbInputPollingEnable, "cbInputPollingEnable");
            this.cbInputPollingEnable.Name = "cbInputPollingEnable";
            this.cbInputPollingEnable.UseVisualStyleBackColor = true;
            this.cbInputPollingEnable.CheckedChanged += new System.EventHandler(this.cbInputPollingEnable_CheckedChanged);
            // 
            // gbEingang
            // 
            this.gbEingang.Controls.Add(this.lHall8);
            this.gbEingang.Controls.Add(this.lHall7);
            this.gbEingang.Controls.Add(this.lHall6);
            this.gbEingang.Controls.Add(this.lHall5);
            this.gbEingang.Controls.Add(this.lHall4);
            this.gbEingang.Controls.Add(this.lHall3);
            this.gbEingang.Controls.Add(this.lHall2);
            this.gbEingang.Controls.Add(this.lHall1);
            this.gbEingang.Controls.Add(this.lDebounceTime);
            this.gbEingang.Controls.Add(this.lDebounceTimeUnit);
            this.gbEingang.Controls.Add(this.lblInput8);
            this.gbEingang.Controls.Add(this.tbDebounceTime);
            this.gbEingang.Controls.Add(this.lblInput7);
            this.gbEingang.Controls.Add(this.lblInput6);
            this.gbEingang.Controls.Add(this.lblInput5);
            this.gbEingang.Controls.Add(this.lUserControlledInput_Stern);
            this.gbEingang.Controls.Add(this.lblInput4);
            this.gbEingang.Controls.Add(this.lblInput3);
            this.gbEingang.Controls.Add(this.lblInput2);
            this.gbEingang.Controls.Add(this.lblInput1);
            this.gbEingang.Controls.Add(this.cmbInput8);
            this.gbEingang.Controls.Add(this.label13);
            this.gbEingang.Controls.Add(this.pbEingang8StatusIO);
            this.gbEingang.Controls.Add(this.gbEingang8IO);
            this.gbEingang.Controls.Add(this.cmbInput7);
            this.gbEingang.Controls.Add(this.label9);
            this.gbEingang.Controls.Add(this.pbEingang7StatusIO);
            this.gbEingang.Controls.Add(this.gbEingang7IO);
            this.gbEingang.Controls.Add(this.cmbInput6);
            this.gbEingang.Controls.Add(this.cmbInput5);
            this.gbEingang.Controls.Add(this.cmbInput4);
            this.gbEingang.Controls.Add(this.cmbInput3);
            this.gbEingang.Controls.Add(this.cmbInput2);
            this.gbEingang.Controls.Add(this.cmbInput1);
            this.gbEingang.Controls.Add(this.lEingang6IO);
            this.gbEingang.Controls.Add(this.lEingang5IO);
            this.gbEingang.Controls.Add(this.lEingang4IO);
            this.gbEingang.Controls.Add(this.lEingang3IO);
            this.gbEingang.Controls.Add(this.lEingang2IO);
            this.gbEingang.Controls.Add(this.lEingang1IO);
            this.gbEingang.Controls.Add(this.pbEingang6StatusIO);
            this.gbEingang.Controls.Add(this.pbEingang5StatusIO);
            this.gbEingang.Controls.Add(this.pbEingang4StatusIO);
            this.gbEingang.Controls.Add(this.pbEingang3StatusIO);
            this.gbEingang.Controls.Add(this.pbEingang2StatusIO);
            this.gbEingang.Controls.Add(this.pbEingang1StatusIO);
            this.gbEingang.Controls.Add(this.gbEingang6IO);
            this.gbEingang.Controls.Add(this.gbEingang5IO);
            this.gbEingang.Controls.Add(this.gbEingang4IO);
            this.gbEingang.Controls.Add(this.gbEingang3IO);
            this.gbEingang.Controls.Add(this.gbEingang2IO);
            this.gbEingang.Controls.Add(this.gbEingang1IO);
            this.gbEingang.Controls.Add(this.lStateInput);
            this.gbEingang.Controls.Add(this.pbSteigendInput);
            this.gbEingang.Controls.Add(this.pbFallendInput);
            this.gbEingang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbEingang, "gbEingang");
            this.gbEingang.Name = "gbEingang";
            this.gbEingang.TabStop = false;
            this.gbEingang.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbEingang_HelpRequested);
            // 
            // lHall8
            // 
            resources.ApplyResources(this.lHall8, "lHall8");
            this.lHall8.MinimumSize = new System.Drawing.Size(160, 17);
            this.lHall8.Name = "lHall8";
            // 
            // lHall7
            // 
            resources.ApplyResources(this.lHall7, "lHall7");
            this.lHall7.MinimumSize = new System.Drawing.Size(160, 17);
            this.lHall7.Name = "lHall7";
            // 
            // lHall6
            // 
            resources.ApplyResources(this.lHall6, "lHall6");
            this.lHall6.MinimumSize = new System.Drawing.Size(160, 17);
            this.lHall6.Name = "lHall6";
            // 
            // lHall5
            // 
            resources.ApplyResources(this.lHall5, "lHall5");
            this.lHall5.MinimumSize = new System.Drawing.Size(160, 17);
            this.lHall5.Name = "lHall5";
            // 
            // lHall4
            // 
            resources.ApplyResources(this.lHall4, "lHall4");
            this.lHall4.MinimumSize = new System.Drawing.Size(160, 17);
            this.lHall4.Name = "lHall4";
            // 
            // lHall3
            // 
            resources.ApplyResources(this.lHall3, "lHall3");
            this.lHall3.MinimumSize = new System.Drawing.Size(160, 17);
            this.lHall3.Name = "lHall3";
            // 
            // lHall2
            // 
            resources.ApplyResources(this.lHall2, "lHall2");
            this.lHall2.MinimumSize = new System.Drawing.Size(160, 17);
            this.lHall2.Name = "lHall2";
            // 
            // lHall1
            // 
            resources.ApplyResources(this.lHall1, "lHall1");
            this.lHall1.MinimumSize = new System.Drawing.Size(160, 17);
            this.lHall1.Name = "lHall1";
            // 
            // lDebounceTime
            // 
            resources.ApplyResources(this.lDebounceTime, "lDebounceTime");
            this.lDebounceTime.Name = "lDebounceTime";
            // 
            // lDebounceTimeUnit
            // 
            resources.ApplyResources(this.lDebounceTimeUnit, "lDebounceTimeUnit");
            this.lDebounceTimeUnit.Name = "lDebounceTimeUnit";
            // 
            // lblInput8
            // 
            resources.ApplyResources(this.lblInput8, "lblInput8");
            this.lblInput8.Name = "lblInput8";
            // 
            // tbDebounceTime
            // 
            resources.ApplyResources(this.tbDebounceTime, "tbDebounceTime");
            this.tbDebounceTime.Name = "tbDebounceTime";
            this.tbDebounceTime.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbDebounceTime_HelpRequested);
            this.tbDebounceTime.Validating += new System.ComponentModel.CancelEventHandler(this.tbDebounceTime_Validating);
            // 
            // lblInput7
            // 
            resources.ApplyResources(this.lblInput7, "lblInput7");
            this.lblInput7.Name = "lblInput7";
            // 
            // lblInput6
            // 
            resources.ApplyResources(this.lblInput6, "lblInput6");
            this.lblInput6.Name = "lblInput6";
            // 
            // lblInput5
            // 
            resources.ApplyResources(this.lblInput5, "lblInput5");
            this.lblInput5.Name = "lblInput5";
            // 
            // lUserControlledInput_Stern
            // 
            resources.ApplyResources(this.lUserControlledInput_Stern, "lUserControlledInput_Stern");
            this.lUserControlledInput_Stern.Name = "lUserControlledInput_Stern";
            // 
            // lblInput4
            // 
            resources.ApplyResources(this.lblInput4, "lblInput4");
            this.lblInput4.Name = "lblInput4";
            // 
            // lblInput3
            // 
            resources.ApplyResources(this.lblInput3, "lblInput3");
            this.lblInput3.Name = "lblInput3";
            // 
            // lblInput2
            // 
            resources.ApplyResources(this.lblInput2, "lblInput2");
            this.lblInput2.Name = "lblInput2";
            // 
            // lblInput1
            // 
            resources.ApplyResources(this.lblInput1, "lblInput1");
            this.lblInput1.Name = "lblInput1";
            // 
            // cmbInput8
            // 
            this.cmbInput8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput8.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInput8, "cmbInput8");
            this.cmbInput8.Name = "cmbInput8";
            this.cmbInput8.SelectedIndexChanged += new System.EventHandler(this.cmbInput8_SelectedIndexChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // pbEingang8StatusIO
            // 
            resources.ApplyResources(this.pbEingang8StatusIO, "pbEingang8StatusIO");
            this.pbEingang8StatusIO.Name = "pbEingang8StatusIO";
            this.pbEingang8StatusIO.TabStop = false;
            // 
            // gbEingang8IO
            // 
            this.gbEingang8IO.Controls.Add(this.rbEingang8SteigendIO);
            this.gbEingang8IO.Controls.Add(this.rbEingang8FallendIO);
            resources.ApplyResources(this.gbEingang8IO, "gbEingang8IO");
            this.gbEingang8IO.Name = "gbEingang8IO";
            this.gbEingang8IO.TabStop = false;
            // 
            // rbEingang8SteigendIO
            // 
            resources.ApplyResources(this.rbEingang8SteigendIO, "rbEingang8SteigendIO");
            this.rbEingang8SteigendIO.Checked = true;
            this.rbEingang8SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbEingang8SteigendIO.Name = "rbEingang8SteigendIO";
            this.rbEingang8SteigendIO.TabStop = true;
            this.rbEingang8SteigendIO.UseVisualStyleBackColor = true;
            this.rbEingang8SteigendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // rbEingang8FallendIO
            // 
            resources.ApplyResources(this.rbEingang8FallendIO, "rbEingang8FallendIO");
            this.rbEingang8FallendIO.Name = "rbEingang8FallendIO";
            this.rbEingang8FallendIO.TabStop = true;
            this.rbEingang8FallendIO.UseVisualStyleBackColor = true;
            this.rbEingang8FallendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // cmbInput7
            // 
            this.cmbInput7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput7.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInput7, "cmbInput7");
            this.cmbInput7.Name = "cmbInput7";
            this.cmbInput7.SelectedIndexChanged += new System.EventHandler(this.cmbInput7_SelectedIndexChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // pbEingang7StatusIO
            // 
            resources.ApplyResources(this.pbEingang7StatusIO, "pbEingang7StatusIO");
            this.pbEingang7StatusIO.Name = "pbEingang7StatusIO";
            this.pbEingang7StatusIO.TabStop = false;
            // 
            // gbEingang7IO
            // 
            this.gbEingang7IO.Controls.Add(this.rbEingang7SteigendIO);
            this.gbEingang7IO.Controls.Add(this.rbEingang7FallendIO);
            resources.ApplyResources(this.gbEingang7IO, "gbEingang7IO");
            this.gbEingang7IO.Name = "gbEingang7IO";
            this.gbEingang7IO.TabStop = false;
            // 
            // rbEingang7SteigendIO
            // 
            resources.ApplyResources(this.rbEingang7SteigendIO, "rbEingang7SteigendIO");
            this.rbEingang7SteigendIO.Checked = true;
            this.rbEingang7SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbEingang7SteigendIO.Name = "rbEingang7SteigendIO";
            this.rbEingang7SteigendIO.TabStop = true;
            this.rbEingang7SteigendIO.UseVisualStyleBackColor = true;
            this.rbEingang7SteigendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // rbEingang7FallendIO
            // 
            resources.ApplyResources(this.rbEingang7FallendIO, "rbEingang7FallendIO");
            this.rbEingang7FallendIO.Name = "rbEingang7FallendIO";
            this.rbEingang7FallendIO.TabStop = true;
            this.rbEingang7FallendIO.UseVisualStyleBackColor = true;
            this.rbEingang7FallendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // cmbInput6
            // 
            this.cmbInput6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput6.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInput6, "cmbInput6");
            this.cmbInput6.Name = "cmbInput6";
            this.cmbInput6.SelectedIndexChanged += new System.EventHandler(this.cmbInput6_SelectedIndexChanged);
            // 
            // cmbInput5
            // 
            this.cmbInput5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput5.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInput5, "cmbInput5");
            this.cmbInput5.Name = "cmbInput5";
            this.cmbInput5.SelectedIndexChanged += new System.EventHandler(this.cmbInput5_SelectedIndexChanged);
            // 
            // cmbInput4
            // 
            this.cmbInput4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput4.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInput4, "cmbInput4");
            this.cmbInput4.Name = "cmbInput4";
            this.cmbInput4.SelectedIndexChanged += new System.EventHandler(this.cmbInput4_SelectedIndexChanged);
            // 
            // cmbInput3
            // 
            this.cmbInput3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput3.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInput3, "cmbInput3");
            this.cmbInput3.Name = "cmbInput3";
            this.cmbInput3.SelectedIndexChanged += new System.EventHandler(this.cmbInput3_SelectedIndexChanged);
            // 
            // cmbInput2
            // 
            this.cmbInput2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput2.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInput2, "cmbInput2");
            this.cmbInput2.Name = "cmbInput2";
            this.cmbInput2.SelectedIndexChanged += new System.EventHandler(this.cmbInput2_SelectedIndexChanged);
            // 
            // cmbInput1
            // 
            this.cmbInput1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput1.FormattingEnabled = true;
            resources.ApplyResources(this.cmbInput1, "cmbInput1");
            this.cmbInput1.Name = "cmbInput1";
            this.cmbInput1.SelectedIndexChanged += new System.EventHandler(this.cmbInput1_SelectedIndexChanged);
            // 
            // lEingang6IO
            // 
            resources.ApplyResources(this.lEingang6IO, "lEingang6IO");
            this.lEingang6IO.Name = "lEingang6IO";
            // 
            // lEingang5IO
            // 
            resources.ApplyResources(this.lEingang5IO, "lEingang5IO");
            this.lEingang5IO.Name = "lEingang5IO";
            // 
            // lEingang4IO
            // 
            resources.ApplyResources(this.lEingang4IO, "lEingang4IO");
            this.lEingang4IO.Name = "lEingang4IO";
            // 
            // lEingang3IO
            // 
            resources.ApplyResources(this.lEingang3IO, "lEingang3IO");
            this.lEingang3IO.Name = "lEingang3IO";
            // 
            // lEingang2IO
            // 
            resources.ApplyResources(this.lEingang2IO, "lEingang2IO");
            this.lEingang2IO.Name = "lEingang2IO";
            // 
            // lEingang1IO
            // 
            resources.ApplyResources(this.lEingang1IO, "lEingang1IO");
            this.lEingang1IO.Name = "lEingang1IO";
            // 
            // pbEingang6StatusIO
            // 
            resources.ApplyResources(this.pbEingang6StatusIO, "pbEingang6StatusIO");
            this.pbEingang6StatusIO.Name = "pbEingang6StatusIO";
            this.pbEingang6StatusIO.TabStop = false;
            // 
            // pbEingang5StatusIO
            // 
            resources.ApplyResources(this.pbEingang5StatusIO, "pbEingang5StatusIO");
            this.pbEingang5StatusIO.Name = "pbEingang5StatusIO";
            this.pbEingang5StatusIO.TabStop = false;
            // 
            // pbEingang4StatusIO
            // 
            resources.ApplyResources(this.pbEingang4StatusIO, "pbEingang4StatusIO");
            this.pbEingang4StatusIO.Name = "pbEingang4StatusIO";
            this.pbEingang4StatusIO.TabStop = false;
            // 
            // pbEingang3StatusIO
            // 
            resources.ApplyResources(this.pbEingang3StatusIO, "pbEingang3StatusIO");
            this.pbEingang3StatusIO.Name = "pbEingang3StatusIO";
            this.pbEingang3StatusIO.TabStop = false;
            // 
            // pbEingang2StatusIO
            // 
            resources.ApplyResources(this.pbEingang2StatusIO, "pbEingang2StatusIO");
            this.pbEingang2StatusIO.Name = "pbEingang2StatusIO";
            this.pbEingang2StatusIO.TabStop = false;
            // 
            // pbEingang1StatusIO
            // 
            resources.ApplyResources(this.pbEingang1StatusIO, "pbEingang1StatusIO");
            this.pbEingang1StatusIO.Name = "pbEingang1StatusIO";
            this.pbEingang1StatusIO.TabStop = false;
            // 
            // gbEingang6IO
            // 
            this.gbEingang6IO.Controls.Add(this.rbEingang6SteigendIO);
            this.gbEingang6IO.Controls.Add(this.rbEingang6FallendIO);
            resources.ApplyResources(this.gbEingang6IO, "gbEingang6IO");
            this.gbEingang6IO.Name = "gbEingang6IO";
            this.gbEingang6IO.TabStop = false;
            // 
            // rbEingang6SteigendIO
            // 
            resources.ApplyResources(this.rbEingang6SteigendIO, "rbEingang6SteigendIO");
            this.rbEingang6SteigendIO.Checked = true;
            this.rbEingang6SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbEingang6SteigendIO.Name = "rbEingang6SteigendIO";
            this.rbEingang6SteigendIO.TabStop = true;
            this.rbEingang6SteigendIO.UseVisualStyleBackColor = true;
            this.rbEingang6SteigendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // rbEingang6FallendIO
            // 
            resources.ApplyResources(this.rbEingang6FallendIO, "rbEingang6FallendIO");
            this.rbEingang6FallendIO.Name = "rbEingang6FallendIO";
            this.rbEingang6FallendIO.TabStop = true;
            this.rbEingang6FallendIO.UseVisualStyleBackColor = true;
            this.rbEingang6FallendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // gbEingang5IO
            // 
            this.gbEingang5IO.Controls.Add(this.rbEingang5SteigendIO);
            this.gbEingang5IO.Controls.Add(this.rbEingang5FallendIO);
            resources.ApplyResources(this.gbEingang5IO, "gbEingang5IO");
            this.gbEingang5IO.Name = "gbEingang5IO";
            this.gbEingang5IO.TabStop = false;
            // 
            // rbEingang5SteigendIO
            // 
            resources.ApplyResources(this.rbEingang5SteigendIO, "rbEingang5SteigendIO");
            this.rbEingang5SteigendIO.Checked = true;
            this.rbEingang5SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbEingang5SteigendIO.Name = "rbEingang5SteigendIO";
            this.rbEingang5SteigendIO.TabStop = true;
            this.rbEingang5SteigendIO.UseVisualStyleBackColor = true;
            this.rbEingang5SteigendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // rbEingang5FallendIO
            // 
            resources.ApplyResources(this.rbEingang5FallendIO, "rbEingang5FallendIO");
            this.rbEingang5FallendIO.Name = "rbEingang5FallendIO";
            this.rbEingang5FallendIO.TabStop = true;
            this.rbEingang5FallendIO.UseVisualStyleBackColor = true;
            this.rbEingang5FallendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // gbEingang4IO
            // 
            this.gbEingang4IO.Controls.Add(this.rbEingang4SteigendIO);
            this.gbEingang4IO.Controls.Add(this.rbEingang4FallendIO);
            resources.ApplyResources(this.gbEingang4IO, "gbEingang4IO");
            this.gbEingang4IO.Name = "gbEingang4IO";
            this.gbEingang4IO.TabStop = false;
            // 
            // rbEingang4SteigendIO
            // 
            resources.ApplyResources(this.rbEingang4SteigendIO, "rbEingang4SteigendIO");
            this.rbEingang4SteigendIO.Checked = true;
            this.rbEingang4SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbEingang4SteigendIO.Name = "rbEingang4SteigendIO";
            this.rbEingang4SteigendIO.TabStop = true;
            this.rbEingang4SteigendIO.UseVisualStyleBackColor = true;
            this.rbEingang4SteigendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // rbEingang4FallendIO
            // 
            resources.ApplyResources(this.rbEingang4FallendIO, "rbEingang4FallendIO");
            this.rbEingang4FallendIO.Name = "rbEingang4FallendIO";
            this.rbEingang4FallendIO.TabStop = true;
            this.rbEingang4FallendIO.UseVisualStyleBackColor = true;
            this.rbEingang4FallendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // gbEingang3IO
            // 
            this.gbEingang3IO.Controls.Add(this.rbEingang3SteigendIO);
            this.gbEingang3IO.Controls.Add(this.rbEingang3FallendIO);
            resources.ApplyResources(this.gbEingang3IO, "gbEingang3IO");
            this.gbEingang3IO.Name = "gbEingang3IO";
            this.gbEingang3IO.TabStop = false;
            // 
            // rbEingang3SteigendIO
            // 
            resources.ApplyResources(this.rbEingang3SteigendIO, "rbEingang3SteigendIO");
            this.rbEingang3SteigendIO.Checked = true;
            this.rbEingang3SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbEingang3SteigendIO.Name = "rbEingang3SteigendIO";
            this.rbEingang3SteigendIO.TabStop = true;
            this.rbEingang3SteigendIO.UseVisualStyleBackColor = true;
            this.rbEingang3SteigendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // rbEingang3FallendIO
            // 
            resources.ApplyResources(this.rbEingang3FallendIO, "rbEingang3FallendIO");
            this.rbEingang3FallendIO.Name = "rbEingang3FallendIO";
            this.rbEingang3FallendIO.TabStop = true;
            this.rbEingang3FallendIO.UseVisualStyleBackColor = true;
            this.rbEingang3FallendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // gbEingang2IO
            // 
            this.gbEingang2IO.Controls.Add(this.rbEingang2SteigendIO);
            this.gbEingang2IO.Controls.Add(this.rbEingang2FallendIO);
            resources.ApplyResources(this.gbEingang2IO, "gbEingang2IO");
            this.gbEingang2IO.Name = "gbEingang2IO";
            this.gbEingang2IO.TabStop = false;
            // 
            // rbEingang2SteigendIO
            // 
            resources.ApplyResources(this.rbEingang2SteigendIO, "rbEingang2SteigendIO");
            this.rbEingang2SteigendIO.Checked = true;
            this.rbEingang2SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbEingang2SteigendIO.Name = "rbEingang2SteigendIO";
            this.rbEingang2SteigendIO.TabStop = true;
            this.rbEingang2SteigendIO.UseVisualStyleBackColor = true;
            this.rbEingang2SteigendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // rbEingang2FallendIO
            // 
            resources.ApplyResources(this.rbEingang2FallendIO, "rbEingang2FallendIO");
            this.rbEingang2FallendIO.Name = "rbEingang2FallendIO";
            this.rbEingang2FallendIO.TabStop = true;
            this.rbEingang2FallendIO.UseVisualStyleBackColor = true;
            this.rbEingang2FallendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // gbEingang1IO
            // 
            this.gbEingang1IO.Controls.Add(this.rbEingang1SteigendIO);
            this.gbEingang1IO.Controls.Add(this.rbEingang1FallendIO);
            resources.ApplyResources(this.gbEingang1IO, "gbEingang1IO");
            this.gbEingang1IO.Name = "gbEingang1IO";
            this.gbEingang1IO.TabStop = false;
            // 
            // rbEingang1SteigendIO
            // 
            resources.ApplyResources(this.rbEingang1SteigendIO, "rbEingang1SteigendIO");
            this.rbEingang1SteigendIO.Checked = true;
            this.rbEingang1SteigendIO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbEingang1SteigendIO.Name = "rbEingang1SteigendIO";
            this.rbEingang1SteigendIO.TabStop = true;
            this.rbEingang1SteigendIO.UseVisualStyleBackColor = true;
            this.rbEingang1SteigendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // rbEingang1FallendIO
            // 
            resources.ApplyResources(this.rbEingang1FallendIO, "rbEingang1FallendIO");
            this.rbEingang1FallendIO.Name = "rbEingang1FallendIO";
            this.rbEingang1FallendIO.TabStop = true;
            this.rbEingang1FallendIO.UseVisualStyleBackColor = true;
            this.rbEingang1FallendIO.CheckedChanged += new System.EventHandler(this.updateInputMaskEdge);
            // 
            // lStateInput
            // 
            resources.ApplyResources(this.lStateInput, "lStateInput");
            this.lStateInput.Name = "lStateInput";
            // 
            // pbSteigendInput
            // 
            resources.ApplyResources(this.pbSteigendInput, "pbSteigendInput");
            this.pbSteigendInput.Name = "pbSteigendInput";
            this.pbSteigendInput.TabStop = false;
            // 
            // pbFallendInput
            // 
            resources.ApplyResources(this.pbFallendInput, "pbFallendInput");
            this.pbFallendInput.InitialImage = null;
            this.pbFallendInput.Name = "pbFallendInput";
            this.pbFallendInput.TabStop = false;
            // 
            // bSaveMotorInput
            // 
            this.bSaveMotorInput.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.bSaveMotorInput, "bSaveMotorInput");
            this.bSaveMotorInput.Name = "bSaveMotorInput";
            this.bSaveMotorInput.UseVisualStyleBackColor = true;
            this.bSaveMotorInput.Click += new System.EventHandler(this.bSaveMotorIO_Click);
            // 
            // gbIO
            // 
            this.gbIO.Controls.Add(this.lFilterDetailsUnit);
            this.gbIO.Controls.Add(this.lHysteresis);
            this.gbIO.Controls.Add(this.lDelay);
            this.gbIO.Controls.Add(this.lFilterDetails);
            this.gbIO.Controls.Add(this.hDelay);
            this.gbIO.Controls.Add(this.hHysteresis);
            this.gbIO.Controls.Add(this.tbFilter);
            this.gbIO.Controls.Add(this.lFilter);
            this.gbIO.Controls.Add(this.lPlayUnit);
            this.gbIO.Controls.Add(this.tbPlay);
            this.gbIO.Controls.Add(this.lPlay);
            this.gbIO.Controls.Add(this.lUpperBarriereUnit);
            this.gbIO.Controls.Add(this.lLowerBarriereUnit);
            this.gbIO.Controls.Add(this.tbUpperBarriere);
            this.gbIO.Controls.Add(this.lUpperBarriere);
            this.gbIO.Controls.Add(this.tbLowerBarriere);
            this.gbIO.Controls.Add(this.lLowerBarriere);
            resources.ApplyResources(this.gbIO, "gbIO");
            this.gbIO.Name = "gbIO";
            this.gbIO.TabStop = false;
            // 
            // lFilterDetailsUnit
            // 
            resources.ApplyResources(this.lFilterDetailsUnit, "lFilterDetailsUnit");
            this.lFilterDetailsUnit.Name = "lFilterDetailsUnit";
            // 
            // lHysteresis
            // 
            this.lHysteresis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lHysteresis, "lHysteresis");
            this.lHysteresis.Name = "lHysteresis";
            // 
            // lDelay
            // 
            this.lDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lDelay, "lDelay");
            this.lDelay.Name = "lDelay";
            // 
            // lFilterDetails
            // 
            resources.ApplyResources(this.lFilterDetails, "lFilterDetails");
            this.lFilterDetails.Name = "lFilterDetails";
            // 
            // hDelay
            // 
            resources.ApplyResources(this.hDelay, "hDelay");
            this.hDelay.LargeChange = 1;
            this.hDelay.Maximum = 15;
            this.hDelay.Name = "hDelay";
            this.hDelay.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hDelay_Scroll);
            // 
            // hHysteresis
            // 
            resources.ApplyResources(this.hHysteresis, "hHysteresis");
            this.hHysteresis.LargeChange = 1;
            this.hHysteresis.Maximum = 14;
            this.hHysteresis.Name = "hHysteresis";
            this.hHysteresis.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hHysteresis_Scroll);
            // 
            // tbFilter
            // 
            resources.ApplyResources(this.tbFilter, "tbFilter");
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbFilter_HelpRequested);
            this.tbFilter.Validating += new System.ComponentModel.CancelEventHandler(this.tbFilter_Validating);
            // 
            // lFilter
            // 
            resources.ApplyResources(this.lFilter, "lFilter");
            this.lFilter.Name = "lFilter";
            // 
            // lPlayUnit
            // 
            resources.ApplyResources(this.lPlayUnit, "lPlayUnit");
            this.lPlayUnit.Name = "lPlayUnit";
            // 
            // tbPlay
            // 
            resources.ApplyResources(this.tbPlay, "tbPlay");
            this.tbPlay.Name = "tbPlay";
            this.tbPlay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbPlay_HelpRequested);
            this.tbPlay.Validating += new System.ComponentModel.CancelEventHandler(this.tbPlay_Validating);
            // 
            // lPlay
            // 
            resources.ApplyResources(this.lPlay, "lPlay");
            this.lPlay.Name = "lPlay";
            // 
            // lUpperBarriereUnit
            // 
            resources.ApplyResources(this.lUpperBarriereUnit, "lUpperBarriereUnit");
            this.lUpperBarriereUnit.Name = "lUpperBarriereUnit";
            // 
            // lLowerBarriereUnit
            // 
            resources.ApplyResources(this.lLowerBarriereUnit, "lLowerBarriereUnit");
            this.lLowerBarriereUnit.Name = "lLowerBarriereUnit";
            // 
            // tbUpperBarriere
            // 
            resources.ApplyResources(this.tbUpperBarriere, "tbUpperBarriere");
            this.tbUpperBarriere.Name = "tbUpperBarriere";
            this.tbUpperBarriere.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbUpperBarriere_HelpRequested);
            this.tbUpperBarriere.Validating += new System.ComponentModel.CancelEventHandler(this.tbUpperBarriere_Validating);
            // 
            // lUpperBarriere
            // 
            resources.ApplyResources(this.lUpperBarriere, "lUpperBarriere");
            this.lUpperBarriere.Name = "lUpperBarriere";
            // 
            // tbLowerBarriere
            // 
            this.tbLowerBarriere.AcceptsReturn = true;
            resources.ApplyResources(this.tbLowerBarriere, "tbLowerBarriere");
            this.tbLowerBarriere.Name = "tbLowerBarriere";
            this.tbLowerBarriere.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbLowerBarriere_HelpRequested);
            this.tbLowerBarriere.Validating += new System.ComponentModel.CancelEventHandler(this.tbLowerBarriere_Validating);
            // 
            // lLowerBarriere
            // 
            resources.ApplyResources(this.lLowerBarriere, "lLowerBarriere");
            this.lLowerBarriere.Name = "lLowerBarriere";
            //
            // tabPageErrorCorrection
            //
            this.tabPageErrorCorrection.BackColor = System.Drawing.Color.Transparent;
            this.tabPageErrorCorrection.Controls.Add(this.bSaveMotorErrorcorection);
            this.tabPageErrorCorrection.Controls.Add(this.gbErrorCorrection);
            resources.ApplyResources(this.tabPageErrorCorrection, "tabPageErrorCorrection");
            this.tabPageErrorCorrection.Name = "tabPageErrorCorrection";
            this.tabPageErrorCorrection.UseVisualStyleBackColor = true;
            this.tabPageErrorCorrection.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tabPageErrorCorrection_HelpRequested);
            // 
            // bSaveMotorErrorcorection
            // 
            this.bSaveMotorErrorcorection.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.bSaveMotorErrorcorection, "bSaveMotorErrorcorection");
            this.bSaveMotorErrorcorection.Name = "bSaveMotorErrorcorection";
            this.bSaveMotorErrorcorection.UseVisualStyleBackColor = true;
            this.bSaveMotorErrorcorection.Click += new System.EventHandler(this.bSaveMotorErrorcorection_Click);
            // 
            // gbErrorCorrection
            // 
            this.gbErrorCorrection.Controls.Add(this.lRotatioDirectionMode);
            this.gbErrorCorrection.Controls.Add(this.cbEncoderMode);
            this.gbErrorCorrection.Controls.Add(this.lTWUnit);
            this.gbErrorCorrection.Controls.Add(this.lSOTUnit);
            this.gbErrorCorrection.Controls.Add(this.lToleranceWidth);
            this.gbErrorCorrection.Controls.Add(this.lSwingOutTime);
            this.gbErrorCorrection.Controls.Add(this.cbErrorCorrectionRecord);
            this.gbErrorCorrection.Controls.Add(this.cbAutomaticErrorCorrection);
            this.gbErrorCorrection.Controls.Add(this.udSwingOutTime);
            this.gbErrorCorrection.Controls.Add(this.udToleranceWidth);
            this.gbErrorCorrection.Controls.Add(this.lCorrection);
            resources.ApplyResources(this.gbErrorCorrection, "gbErrorCorrection");
            this.gbErrorCorrection.Name = "gbErrorCorrection";
            this.gbErrorCorrection.TabStop = false;
            // 
            // lRotatioDirectionMode
            // 
            resources.ApplyResources(this.lRotatioDirectionMode, "lRotatioDirectionMode");
            this.lRotatioDirectionMode.Name = "lRotatioDirectionMode";
            // 
            // cbEncoderMode
            // 
            this.cbEncoderMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbEncoderMode, "cbEncoderMode");
            this.cbEncoderMode.MaximumSize = new System.Drawing.Size(180, 0);
            this.cbEncoderMode.MinimumSize = new System.Drawing.Size(175, 0);
            this.cbEncoderMode.Name = "cbEncoderMode";
            this.cbEncoderMode.SelectedIndexChanged += new System.EventHandler(this.cbEncoderMode_SelectedIndexChanged);
            this.cbEncoderMode.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbEncoderMode_HelpRequested);
            // 
            // lTWUnit
            // 
            resources.ApplyResources(this.lTWUnit, "lTWUnit");
            this.lTWUnit.Name = "lTWUnit";
            // 
            // lSOTUnit
            // 
            resources.ApplyResources(this.lSOTUnit, "lSOTUnit");
            this.lSOTUnit.Name = "lSOTUnit";
            // 
            // lToleranceWidth
            // 
            resources.ApplyResources(this.lToleranceWidth, "lToleranceWidth");
            this.lToleranceWidth.Name = "lToleranceWidth";
            // 
            // lSwingOutTime
            // 
            resources.ApplyResources(this.lSwingOutTime, "lSwingOutTime");
            this.lSwingOutTime.Name = "lSwingOutTime";
            // 
            // cbErrorCorrectionRecord
            // 
            this.cbErrorCorrectionRecord.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbErrorCorrectionRecord, "cbErrorCorrectionRecord");
            this.cbErrorCorrectionRecord.MaximumSize = new System.Drawing.Size(180, 0);
            this.cbErrorCorrectionRecord.MinimumSize = new System.Drawing.Size(175, 0);
            this.cbErrorCorrectionRecord.Name = "cbErrorCorrectionRecord";
            this.cbErrorCorrectionRecord.SelectedIndexChanged += new System.EventHandler(this.cbErrorCorrectionRecord_SelectedIndexChanged);
            this.cbErrorCorrectionRecord.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbErrorCorrectionRecord_HelpRequested);
            // 
            // cbAutomaticErrorCorrection
            // 
            resources.ApplyResources(this.cbAutomaticErrorCorrection, "cbAutomaticErrorCorrection");
            this.cbAutomaticErrorCorrection.Name = "cbAutomaticErrorCorrection";
            this.cbAutomaticErrorCorrection.UseVisualStyleBackColor = true;
            this.cbAutomaticErrorCorrection.CheckedChanged += new System.EventHandler(this.cbAutomaticErrorCorrection_CheckedChanged);
            // 
            // udSwingOutTime
            // 
            resources.ApplyResources(this.udSwingOutTime, "udSwingOutTime");
            this.udSwingOutTime.Name = "udSwingOutTime";
            this.udSwingOutTime.Value = 0;
            this.udSwingOutTime.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.udSwingOutTime_HelpRequested);
            this.udSwingOutTime.Validating += new System.ComponentModel.CancelEventHandler(this.udSwingOutTime_Validating);
            // 
            // udToleranceWidth
            // 
            resources.ApplyResources(this.udToleranceWidth, "udToleranceWidth");
            this.udToleranceWidth.Name = "udToleranceWidth";
            this.udToleranceWidth.Value = 0;
            this.udToleranceWidth.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.udToleranceWidth_HelpRequested);
            this.udToleranceWidth.Validating += new System.ComponentModel.CancelEventHandler(this.udToleranceWidth_Validating);
            // 
            // lCorrection
            // 
            resources.ApplyResources(this.lCorrection, "lCorrection");
            this.lCorrection.Name = "lCorrection";
            //
            // tabPageGeneric
            //
            this.tabPageGeneric.BackColor = System.Drawing.Color.Transparent;
            this.tabPageGeneric.Controls.Add(this.gbAnzeigeEinstellungen);
            resources.ApplyResources(this.tabPageGeneric, "tabPageGeneric");
            this.tabPageGeneric.Name = "tabPageGeneric";
            this.tabPageGeneric.UseVisualStyleBackColor = true;
            this.tabPageGeneric.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tabPageGeneric_HelpRequested);
            // 
            // gbAnzeigeEinstellungen
            // 
            this.gbAnzeigeEinstellungen.Controls.Add(this.lPositionPollingUnit);
            this.gbAnzeigeEinstellungen.Controls.Add(this.lbPositionPolling);
            this.gbAnzeigeEinstellungen.Controls.Add(this.cbPositionPolling);
            this.gbAnzeigeEinstellungen.Controls.Add(this.lFeedRate);
            this.gbAnzeigeEinstellungen.Controls.Add(this.lGearReduction1);
            this.gbAnzeigeEinstellungen.Controls.Add(this.cbCounterReadingUnit);
            this.gbAnzeigeEinstellungen.Controls.Add(this.lCounterReadingUnit);
            this.gbAnzeigeEinstellungen.Controls.Add(this.tbFeedRate);
            this.gbAnzeigeEinstellungen.Controls.Add(this.cbSpeedUnit);
            this.gbAnzeigeEinstellungen.Controls.Add(this.lFeedRateMmRev);
            this.gbAnzeigeEinstellungen.Controls.Add(this.lSpeedUnit);
            this.gbAnzeigeEinstellungen.Controls.Add(this.cbDistanceUnit);
            this.gbAnzeigeEinstellungen.Controls.Add(this.cbGearReduction);
            this.gbAnzeigeEinstellungen.Controls.Add(this.lDistanceUnit);
            this.gbAnzeigeEinstellungen.Controls.Add(this.tbGearReduction);
            resources.ApplyResources(this.gbAnzeigeEinstellungen, "gbAnzeigeEinstellungen");
            this.gbAnzeigeEinstellungen.Name = "gbAnzeigeEinstellungen";
        }
    }
}
