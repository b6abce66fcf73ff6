using System.Windows.Forms;

namespace NanoProGUI.Forms
{
    partial class MotorSettingsGui
    {
        #region DesignerHelpevent

        private void leftRight_KP_s_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(leftRight_KP_s, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_KP_s_Z);
        }

        private void leftRight_KD_v_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(leftRight_KD_v, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_KD_v_Z);
        }

        private void leftRight_KI_v_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(leftRight_KI_v, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_KI_v_Z);
        }

        private void leftRight_KP_v_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(leftRight_KP_v, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_KP_v_Z);
        }

        private void cbClossedLoopSetting_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbClosedLoopSetting, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_ClosedLoop + Constants.HelpConstantDefines.HELPTOPIC_CLOSEDLOOPSETTING);
        }

        private void tabPageMovementMode_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs e)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tabPageMovementMode, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode);
        }

        private void tabPageMotorSetting_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs e)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tabPageMotorSetting, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MotorSetting);
        }

        private void tabPageBrake_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs e)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tabPageBrake, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Brake);
        }

        private void tabPageGeneric_HelpRequested(object sender, HelpEventArgs e)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tabPageGeneric, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Display);
        }

        private void tabPageErrorCorrection_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs e)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tabPageErrorCorrection, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_ErrorCorrection);
        }

        private void tabPageInput_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs e)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tabPageInput, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Input);
        }

        private void tabPageOutput_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs e)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tabPageOutput, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Output);
        }

        private void tabPageCommunication_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs e)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tabPageCommunication, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Communication);
        }

        private void tabPageStatus_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tabPageStatus, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Status);
        }

        private void tabPageCLParameter_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tabPageCLParameter, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_ClosedLoop);
        }

        private void tabPageScopeFunktion_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs e)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tabPageScopeFunktion, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_ScopeMode);
        }

        private void tabPageExpert_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs e)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
        }

        private void cbEncoderMode_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbEncoderMode, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_ErrorCorrection + Constants.HelpConstantDefines.HELPTOPIC_ENCODERMODE);
        }

        private void udSwingOutTime_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(udSwingOutTime, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_ErrorCorrection + Constants.HelpConstantDefines.HELPTOPIC_SWINGOUTTIME);
        }

        private void udToleranceWidth_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(udToleranceWidth, templatePath + "//NANOPRO-OnlineHelp.chm", HelpNavigator.TopicId, "10001549");
        }

        private void cbErrorCorrectionRecord_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbErrorCorrectionRecord, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_ErrorCorrection + Constants.HelpConstantDefines.HELPTOPIC_ERRORCORRECTIONRECORD);
        }

        private void gbEingang_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(gbEingang, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Input + Constants.HelpConstantDefines.HELPTOPIC_STATUS);
        }

        private void tbLowerBarriere_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbLowerBarriere, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Input + Constants.HelpConstantDefines.HELPTOPIC_LOWERBARRIER);
        }

        private void tbUpperBarriere_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbUpperBarriere, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Input + Constants.HelpConstantDefines.HELPTOPIC_UPPERBARRIER);
        }

        private void tbPlay_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbPlay, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Input + Constants.HelpConstantDefines.HELPTOPIC_PLAY);
        }

        private void tbFilter_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbFilter, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Input + Constants.HelpConstantDefines.HELPTOPIC_FILTER);
        }

        private void tbDebounceTime_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbDebounceTime, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Input + Constants.HelpConstantDefines.HELPTOPIC_DEBOUNCETIME);
        }

        private void gblimitSwitchControlInternal_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(gblimitSwitchControlInternal, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Input + Constants.HelpConstantDefines.HELPTOPIC_LIMITSWITCHCONTROLINTERNAL);
        }

        private void gblimitSwitchControlExternal_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(gblimitSwitchControlExternal, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Input + Constants.HelpConstantDefines.HELPTOPIC_LIMITSWITCHCONTROLEXTERNAL);
        }

        private void cbMotorAddress_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbMotorAddress, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Communication + Constants.HelpConstantDefines.HELPTOPIC_MOTORADDRESS);
        }

        private void cmbCommunicationPort_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cmbCommunicationPort, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Communication + Constants.HelpConstantDefines.HELPTOPIC_COMMUNICATIONPORT);
        }

        private void tbWriteTimeout_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbWriteTimeout, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Communication + Constants.HelpConstantDefines.HELPTOPIC_WRITETIMEOUT);
        }

        private void tbReadTimeout_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbReadTimeout, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Communication + Constants.HelpConstantDefines.HELPTOPIC_READTIMEOUT);
        }

        private void cbSERBaudrate_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbSERBaudrate, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Communication + Constants.HelpConstantDefines.HELPTOPIC_SERBAUDRATE);
        }

        private void cbDistanceUnit_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbDistanceUnit, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Display + Constants.HelpConstantDefines.HELPTOPIC_DISTANCEUNIT);
        }

        private void cbSpeedUnit_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbSpeedUnit, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Display + Constants.HelpConstantDefines.HELPTOPIC_SPEEDUNIT);
        }

        private void cbCounterReadingUnit_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbCounterReadingUnit, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Display + Constants.HelpConstantDefines.HELPTOPIC_COUNTERREADINGUNIT);
        }

        private void tbFeedRate_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbFeedRate, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Display + Constants.HelpConstantDefines.HELPTOPIC_FEEDRATE);
        }

        private void tbGearReduction_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbGearReduction, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Display + Constants.HelpConstantDefines.HELPTOPIC_GEARREDUCTION);
        }

        private void cbPositionPolling_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbPositionPolling, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Display + Constants.HelpConstantDefines.HELPTOPIC_POSITIONPOLLING);
        }

        private void cbControllerType_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbControllerType, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MotorSetting + Constants.HelpConstantDefines.HELPTOPIC_CONTROLLERTYPE);
        }

        private void cbMotorType_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbMotorType, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MotorSetting + Constants.HelpConstantDefines.HELPTOPIC_MOTORTYPE);
        }

        private void tbBrakeTA_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbBrakeTA, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, (Messages.HelpPrefix_Brake + Constants.HelpConstantDefines.HELPTOPIC_BRAKETA));
        }

        private void tbBrakeTB_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbBrakeTB, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Brake + Constants.HelpConstantDefines.HELPTOPIC_BRAKETB);
        }

        private void tbBrakeTC_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbBrakeTC, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_Brake + Constants.HelpConstantDefines.HELPTOPIC_BRAKETC);
        }

        private void cbStepMode_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbStepMode, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MotorSetting + Constants.HelpConstantDefines.HELPTOPIC_STEPMODE);
        }

        private void cbStepAngle_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbStepAngle, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MotorSetting + Constants.HelpConstantDefines.HELPTOPIC_STEPANGLE);
        }

        private void tbReverseClearance_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbReverseClearance, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MotorSetting + Constants.HelpConstantDefines.HELPTOPIC_REVERSECLEARANCE);
        }

        private void ccPhaseCurrent_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(ccPhaseCurrent, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MotorSetting + Constants.HelpConstantDefines.HELPTOPIC_PHASECURRENT);
        }

        private void ccPhaseCurrentStop_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(ccPhaseCurrentStop, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MotorSetting + Constants.HelpConstantDefines.HELPTOPIC_PHASECURRENTSTOPP);
        }

        private void ccCurrentPeak_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(ccCurrentPeak, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MotorSetting + Constants.HelpConstantDefines.HELPTOPIC_PHASECURRENT);
        }

        private void cbRotationIncrement_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cbRotationIncrement, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MotorSetting + Constants.HelpConstantDefines.HELPTOPIC_ROTATIONINCREMENT);
        }

        private void tbQuickStoppRamp_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbQuickStoppRamp, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MotorSetting + Constants.HelpConstantDefines.HELPTOPIC_QUICKSTOPPRAMP);
        }

        private void lbMotorTravelProfiles_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(lbMotorTravelProfiles, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + Constants.HelpConstantDefines.HELPTOPIC_MOTORTRAVELPROFILE);
        }

        #endregion DesignerHelpevent

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
