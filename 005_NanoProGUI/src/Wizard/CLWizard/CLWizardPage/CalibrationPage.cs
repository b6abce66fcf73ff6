/*
 * A wizard page that, once it gains focus, switches the motor into closed-loop mode and starts
 * calibration. A 500 ms timer defers the work. Its single tick runs a fixed sequence on the motor
 * settings controller, checks an error flag after each step and stops at the first failure.
 * Afterwards it raises NextButton, and nextPage returns "ErrorPage" on failure or null otherwise.
 * While the page is active the wizard buttons are set to None.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using Command;
using LanraRa.Controllers;
using NanoProGUI;

using Wizard.UI;
using Wizard.CLWizard.CLWizardPage;
using LanraRa.Interface;

namespace Wizard.CLWizard.CLWizardPage {
    public delegate void OnNextButtonCalibrationPage(object sender, EventArgs e);

    public class CalibrationPage : InternalWizardPage {

        private IContainer components;

        private bool errorFlag = false;
        private System.Windows.Forms.Timer timerCalibration;
        /// <summary>
        /// Set on the first tick; GotFocus starts the timer only while this flag is false.
        /// </summary>
        public bool timerStarted = false;
        private IMotorSettingsController motorSettingController = null;

        public CalibrationPage(IMotorSettingsController motorSettingController) {
            InitializeComponent();
            this.motorSettingController = motorSettingController;

            BannerTitle = NanoProGUI.Messages.PleaseWait;
            BannerSubtitle = "";
            IntroductionLabel = "\n\n\n" +
                                "                                                      " + NanoProGUI.Messages.CalibrationDrive;
            PromptLabel = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerCalibration = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();

            this.timerCalibration.Interval = 500;
            this.timerCalibration.Tick += new EventHandler(this.timerCalibration_Tick);

            //
            // CalibrationPage
            //
            this.Name = "CalibrationPage";
            this.GotFocus += new System.EventHandler(this.CalibrationPage_GotFocus);
            this.SetActive += new CancelEventHandler(this.CalibrationPage_SetActive);
            this.ResumeLayout(false);
        }

        #endregion

        public event OnNextButtonCalibrationPage NextButton;

        private void CalibrationPage_SetActive(object sender, CancelEventArgs e) {
            SetWizardButtons(WizardButtons.None);
        }
    
        private void CalibrationPage_GotFocus(object sender,EventArgs e) {
            if (!timerStarted) {
                timerCalibration.Enabled = true;
            }
        }

        public override string nextPage()
        {
            // On success this returns null, the same value the base page returns.
            string strIval = null;

            if (errorFlag) {
                strIval = "ErrorPage";
            }

            return strIval;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint (e);
            using (Icon icon = new Icon(SystemIcons.Exclamation, 32, 32))
            using (Bitmap bitmap = icon.ToBitmap()) {
                e.Graphics.DrawImage(bitmap, new Point(100, 100));
            }
        }

        /// <summary>
        /// The steps run in this order: closed loop off, counter reset, save of the closed-loop
        /// settings, closed loop on, enable flag set in the settings, then KalibrierMode.
        /// </summary>
        private void timerCalibration_Tick(object sender,EventArgs e){
            timerCalibration.Enabled = false;
            timerStarted = true;
            errorFlag = false;

            // Closed loop is switched off first, so the failure branches that come before
            // ClosedLoop(1) need no switch-off of their own.
            motorSettingController.ClosedLoop(0);
            motorSettingController.PositionController.ResetCounter();
            // This step checks the position controller's error flag; the later steps check the
            // settings controller's flag.
            if (!motorSettingController.PositionController.ErrorMessage.ErrorFlag) {
                motorSettingController.CommissioningSaveToMotorClosedLoop(motorSettingController.getClosedLoopTo());
                if (!motorSettingController.ErrorMessage.ErrorFlag) {
                    motorSettingController.ClosedLoop(1);
                    if (!motorSettingController.ErrorMessage.ErrorFlag) {
                        // The enable flag is written to the local settings only after
                        // ClosedLoop(1) reports no error.
                        motorSettingController.MotorSetting.getClosedLoopSetting().ClosedLoopEnable = 1;
                        motorSettingController.KalibrierMode();
                        if (motorSettingController.ErrorMessage.ErrorFlag) {
                            errorFlag = true;
                            // Once closed loop has been switched on, a later failure switches it
                            // back off.
                            motorSettingController.ClosedLoop(0);
                        }
                    } else {
                        errorFlag = true;
                        // Even though ClosedLoop(1) reported an error, ClosedLoop(0) is sent
                        // again, matching the state set at the start of the tick.
                        motorSettingController.ClosedLoop(0);
                    }
                } else {
                    // The save failed; closed loop is still off from the first step, so only the
                    // flag is set.
                    errorFlag = true;
                }
            } else {
                errorFlag = true;
            }

            // Raised on success and on failure alike; nextPage then decides where the wizard goes.
            if (NextButton != null) { 
                NextButton(this, new EventArgs()); 
            };
        }
    }
}
