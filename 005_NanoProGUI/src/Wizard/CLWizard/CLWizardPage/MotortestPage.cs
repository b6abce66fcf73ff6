/*
 * Starts the motor's automatic encoder setting shortly after the page gets focus, then lets the
 * user go on. Gaining focus enables a 500 ms timer unless the test has already run. The first tick
 * stops the timer, sets timerStarted and calls AutomaticEncoderSetting on the shared controller.
 * Next leads to PhasenstromPage and clears timerStarted, so focusing the page again later runs the
 * test again.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Wizard.UI;

#endregion

namespace Wizard.CLWizard.CLWizardPage
{
    /// <summary>
    /// Wizard page that runs the motor test and shows its result.
    /// </summary>
    public class MotortestPage : ExternalWizardPage
    {
        #region Fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private LanraRa.Interface.IMotorSettingsController motorSettingController;

        /// <summary>
        /// Stays false until the first tick, so repeated GotFocus events in those 500 ms only
        /// re-enable a timer that is already running.
        /// </summary>
        private bool timerStarted;

        /// <summary>
        /// The Timer, which is used to start the motor test.
        /// </summary>
        private System.Windows.Forms.Timer timerTestMotor;

        #endregion Fields

        #region Constructors, Destructor, Initialization

        /// <summary>
        /// Initializes a new instance of the MotortestPage class.
        /// </summary>
        /// <param name="motorSettingController"></param>
        public MotortestPage(LanraRa.Interface.IMotorSettingsController motorSettingController)
        {
            this.motorSettingController = motorSettingController;

            this.InitializeComponent();
            this.TitleLabel = "";
            this.PromptLabel = NanoProGUI.Messages.ClickCancel;
            // Each line break in the message gets nine spaces after it, so continuation lines line
            // up under the first.
            this.IntroductionLabel = NanoProGUI.Messages.MotorTestResult.Replace("\n", "\n         ");
        }

        #endregion Constructors, Destructor, Initialization

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (MotortestPage));
            this.timerTestMotor = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Sidebar
            // 
            this.Sidebar.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("Sidebar.BackgroundImage")));
            this.Sidebar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sidebar.Size = new System.Drawing.Size(110, 293);
            // 
            // timerTestMotor
            // 
            this.timerTestMotor.Interval = 500;
            this.timerTestMotor.Tick += new System.EventHandler(this.timerTestMotor_Tick);
            // 
            // MotortestPage
            // 
            this.Name = "MotortestPage";
            this.GotFocus += new System.EventHandler(this.MotortestPage_GotFocus);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.MotortestPage_SetActive);
            this.ResumeLayout(false);
        }

        private void MotortestPage_GotFocus(object sender, EventArgs e)
        {
            if (!this.timerStarted)
            {
                this.timerTestMotor.Enabled = true;
            }
        }

        private void MotortestPage_SetActive(object sender, CancelEventArgs e)
        {
            // No Back button while the test runs. Leaving is only through Next or Cancel.
            this.SetWizardButtons(WizardButtons.Next | WizardButtons.Cancel);
        }

        public override string nextPage()
        {
            this.timerStarted = false;
            return "PhasenstromPage";
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Drawn at x = 120, just right of the 110-pixel-wide sidebar set in
            // InitializeComponent, on every repaint.
            using (Icon icon = new Icon(SystemIcons.Exclamation, 32, 32))
            using (Image img = icon.ToBitmap())
            {
                e.Graphics.DrawImage(img, new Point(120, 40));
            }
        }

        private void timerTestMotor_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first, so the encoder setting runs once per focus, not every
            // 500 ms.
            this.timerTestMotor.Enabled = false;
            this.timerStarted = true;
            this.motorSettingController.AutomaticEncoderSetting();
        }

        #endregion Methods
    }
}
