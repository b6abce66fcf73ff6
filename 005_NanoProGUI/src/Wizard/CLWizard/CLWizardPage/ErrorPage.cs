/*
 * Shows a drive error during closed-loop setup. The constructor sets a fixed introduction, and
 * each activation shows it followed by the error text the controller holds at that moment and offers Back,
 * Repeat and Cancel. Back leads to PhasenstromPage, and nextPage leads to CalibrationPage; both
 * first clear timerStarted flags on pages owned by the sheet. An error icon is painted to the
 * right of the sidebar.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Wizard.UI;
using LanraRa.Interface;


namespace Wizard.CLWizard.CLWizardPage
{
    /// <summary>
    /// Summary description for ErrorPage.
    /// </summary>
    public class ErrorPage : ExternalWizardPage
    {
        private IContainer components;

        /// <summary>
        /// Created once in InitializeComponent and drawn on every paint by OnPaint, so it is set
        /// before the first paint.
        /// </summary>
        private Bitmap iconBitmap;
        private IMotorSettingsController motorSettingController;
        /// <summary>
        /// Owning sheet, used only to reach its searchEncoderPage and calibrationPage and reset
        /// their timerStarted flags.
        /// </summary>
        private CLWizardSheet wizard;

        public ErrorPage(IMotorSettingsController motorSettingController,CLWizardSheet wizard)
        {
            this.wizard = wizard;
            this.motorSettingController = motorSettingController;
            InitializeComponent();
            TitleLabel = "";
            PromptLabel = NanoProGUI.Messages.ClickCancel;
            IntroductionLabel = "           "+NanoProGUI.Messages.NoCalibrationDrive + "\n\n";
            
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && iconBitmap != null)
                iconBitmap.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorPage));
            this.SuspendLayout();
            // 
            // Sidebar
            // 
            Icon icon = new Icon(SystemIcons.Error, 32, 32);
            this.iconBitmap = icon.ToBitmap();
            icon.Dispose();
            this.Sidebar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Sidebar.BackgroundImage")));
            this.Sidebar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sidebar.Size = new System.Drawing.Size(110, 293);
            // 
            // ErrorPage
            // 
            this.Name = "ErrorPage";
            SetActive += new CancelEventHandler(ErrorPage_SetActive);
            this.ResumeLayout(false);

        }

        private void ErrorPage_SetActive(object sender, CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.Back | WizardButtons.Repeat | WizardButtons.Cancel);
            // The error text is read when the page becomes active, so it shows whatever
            // ErrorMessage the controller holds at that point.
            IntroductionLabel = "           "+NanoProGUI.Messages.NoCalibrationDrive + "\n\n" + "\n\n               " + motorSettingController.ErrorMessage.ErrorMessage;
            
        }
        public override string backPage()
        {
            // Both flags are cleared before leaving, so those pages see their timer as not started
            // when they are entered again.
            wizard.searchEncoderPage.timerStarted = false;
            wizard.calibrationPage.timerStarted = false;
            return "PhasenstromPage";
        }

        public override string nextPage()
        {
            wizard.calibrationPage.timerStarted = false;
            return "CalibrationPage";
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The icon sits at x = 125, just past the 110-pixel-wide sidebar set in
            // InitializeComponent.
            e.Graphics.DrawImage(iconBitmap, new Point(125, 40));
        }
    }
}
