/*
 * A wizard page that runs the drive's autotune once and then passes control back to the wizard.
 * When the page gets focus it starts a 500 ms timer. The first tick stops the timer, runs
 * AutotuneMode through the controller's OperationController and records whether it failed. It then
 * raises NextButton, and nextPage picks the finish page from that failure flag. While the page is
 * active the wizard buttons are set to None.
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
using Wizard.AutotuneWizard;
using LanraRa.Interface;

namespace Wizard.AutotuneWizard.AutotuneWizardPage {
    public delegate void OnNextButtonAutotunePage(object sender, EventArgs e);

    public class AutotunePage : InternalWizardPage{

        private IContainer components;

        private bool errorFlag = false;
        private System.Windows.Forms.Timer timerAutotune;
        /// <summary>
        /// Set on the first tick; after that, later GotFocus events do not restart the timer, so
        /// autotune runs at most once per page unless this public flag is reset from outside.
        /// </summary>
        public bool timerStarted = false;
        private IMotorSettingsController motorSettingController = null;

        public AutotunePage(IMotorSettingsController motorSettingController) {	
            InitializeComponent();
            this.motorSettingController = motorSettingController;

            BannerTitle = NanoProGUI.Messages.PleaseWait;
            BannerSubtitle = "";
            IntroductionLabel = "\n\n\n" +
                                "                                                      " + NanoProGUI.Messages.AutotuneDrive;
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
            this.timerAutotune = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();

            this.timerAutotune.Interval = 500;
            this.timerAutotune.Tick += new EventHandler(this.timerAutotune_Tick);

            //
            // AutotunePage
            //
            this.Name = "AutotunePage";          
            this.GotFocus += new System.EventHandler(this.AutotunePage_GotFocus);
            this.SetActive += new CancelEventHandler(this.AutotunePage_SetActive);
            this.ResumeLayout(false);
        }

        #endregion


        public event OnNextButtonAutotunePage NextButton;

        private void AutotunePage_SetActive(object sender, CancelEventArgs e) {
            SetWizardButtons(WizardButtons.None);
        }

        private void AutotunePage_GotFocus(object sender,EventArgs e) {
            if (!timerStarted) {
                timerAutotune.Enabled = true;
            }
        }

        public override string nextPage()
        {
            if (errorFlag) {
                return "ErrorFinishPage";
            } else {
                return "CompletePage";
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint (e);
            // Draws a 32x32 exclamation icon at (100, 100) on every paint; the icon and the bitmap
            // are both disposed after each paint.
            using (Icon icon = new Icon(SystemIcons.Exclamation, 32, 32))
            using (Bitmap bitmap = icon.ToBitmap())
            {
                e.Graphics.DrawImage(bitmap, new Point(100, 100));
            }
        }

        /// <summary>
        /// Disabling the timer first makes the run one-shot, and resetting errorFlag means each run
        /// starts with no failure recorded.
        /// </summary>
        private void timerAutotune_Tick(object sender,EventArgs e){
            timerAutotune.Enabled = false;
            timerStarted = true;
            errorFlag = false;

            OperationController operationController = (OperationController)motorSettingController.OperationController;

            // A run counts as failed either when AutotuneMode returns false or when the
            // controller's error flag is set afterwards.
            if (!operationController.AutotuneMode() || motorSettingController.ErrorMessage.ErrorFlag) {
                errorFlag = true;
            }

            // Raised only after errorFlag is final, so a handler that calls nextPage sees the
            // outcome of this run.
            if (NextButton != null) { 
                NextButton(this, new EventArgs()); 
            }
        }
    }
}
