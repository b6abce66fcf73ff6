/*
 * Shown after a successful calibration run. On activation it reads the closed-loop OLA values (load
 * angles and position counter offset) back from the motor, so that CompletePage can save them and
 * the caller takes them over, and shows them. Next leads to CompletePage, or to ErrorPage when the
 * read failed. Back runs the calibration again.
 */
using System.ComponentModel;
using LanraRa.Interface;
using Wizard.UI;

namespace Wizard.CLWizard.CLWizardPage
{
    /// <summary>
    /// Summary description for ResultPage.
    /// </summary>
    public class ResultPage : InternalWizardPage
    {
        private IContainer components;
        private IMotorSettingsController motorSettingController;
        private CLWizardSheet wizard;
        private bool errorFlag;

        public ResultPage(IMotorSettingsController motorSettingController, CLWizardSheet wizard)
        {
            this.wizard = wizard;
            InitializeComponent();
            this.motorSettingController = motorSettingController;
            BannerTitle = NanoProGUI.Messages.CLWizardTitle;
            BannerSubtitle = "";
            PromptLabel = NanoProGUI.Messages.ClickNext;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ResultPage
            // 
            this.Name = "ResultPage";
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.ResultPage_SetActive);
            this.ResumeLayout(false);
        }

        private void ResultPage_SetActive(object sender, CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel);
            errorFlag = !motorSettingController.CommissioningReadFromMotorClosedLoopOla();
            if (errorFlag)
            {
                IntroductionLabel = "\n      " + motorSettingController.ErrorMessage.ErrorMessage;
            }
            else
            {
                IntroductionLabel = "\n      " + NanoProGUI.Messages.Value + ": "
                    + string.Join(", ", motorSettingController.MotorSetting.getCommissioningSettings().LoadAngle)
                    + "\n\n      PosCNTOffset: " + motorSettingController.MotorSetting.getCommissioningSettings().PosCNTOffset;
            }
        }

        public override string backPage()
        {
            wizard.calibrationPage.timerStarted = false;
            return "CalibrationPage";
        }

        public override string nextPage()
        {
            if (errorFlag)
                return "ErrorPage";
            return null;
        }
    }
}
