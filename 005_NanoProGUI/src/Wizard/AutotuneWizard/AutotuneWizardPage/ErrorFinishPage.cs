/*
 * Two autotune pages that show a system icon beside their text. WelcomePage shows a linear-axis
 * warning and keeps Next disabled until the warning checkbox is ticked; only then does nextPage
 * name SearchControllerPage. ErrorFinishPage offers Back and Finish. On activation it copies the
 * phase current kept by the sheet's setValuesPage into the commissioning settings and sends it to
 * the controller. Going back from it clears the autotune page's timerStarted flag before naming
 * SetValuesPage.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using LanraRa.Interface;
using Wizard.UI;


namespace Wizard.AutotuneWizard.AutotuneWizardPage
{
	/// <summary>
	/// Summary description for ErrorFinishPage.
	/// </summary>
    public class ErrorFinishPage : ExternalWizardPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Built in InitializeComponent from the 32x32 system error icon. OnPaint draws it at (125,
        /// 40).
        /// </summary>
        private System.Drawing.Bitmap iconBitmap;
        private IMotorSettingsController motorSettingController;
        /// <summary>
        /// Gives this page access to the sheet's autotunePage and setValuesPage, used by backPage
        /// and SetActive.
        /// </summary>
        private AutotuneWizardSheet wizard;

        /// <summary>
        /// Constructor
        /// </summary>
        public ErrorFinishPage(IMotorSettingsController motorSettingController, AutotuneWizardSheet wizard)
        {
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.motorSettingController = motorSettingController;
            this.wizard = wizard;
            // Set text for titles and labels
            TitleLabel = "";
            PromptLabel = NanoProGUI.Messages.ClickFinish;
            // Each newline is followed by eight spaces, so the continuation lines of the message
            // are indented under the first line.
            IntroductionLabel = NanoProGUI.Messages.errorFinishAutotune.Replace("\n", "\n        ");
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modified
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorFinishPage));
            this.SuspendLayout();
            // 
            // iconbitmap
            // 
            Icon icon = new Icon(SystemIcons.Error, 32, 32);
            iconBitmap = icon.ToBitmap();
            icon.Dispose();
            // 
            // Sidebar
            // 
            this.Sidebar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Sidebar.BackgroundImage")));
            this.Sidebar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sidebar.Size = new System.Drawing.Size(110, 293);
            //
            // ErrorFinishPage
            // 
            this.Name = "ErrorFinishPage";
            this.Load += new System.EventHandler(this.ErrorFinishPage_Load);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.ErrorFinishPage_SetActive);
            this.ResumeLayout(false);
        }
        #endregion

        public override string backPage()
        {
            // timerStarted is a public field on the autotune page. It is cleared here before
            // SetValuesPage is returned as the back target.
            wizard.autotunePage.timerStarted = false;
            return "SetValuesPage";
        }

        #region Event Handlers
        private void ErrorFinishPage_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only Back and Finish are offered, so the wizard cannot go forward from this page.
            SetWizardButtons(WizardButtons.Back | WizardButtons.Finish);
            // The value is stored in the commissioning settings first, and the next call reads it
            // back from there. Swapping the two lines would send the old phase current.
            motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent = wizard.setValuesPage.currentglobal;
            motorSettingController.CommissioningSetPhaseCurrent(motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent);
        }

        private void ErrorFinishPage_Load(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Handle painting event for this page.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // The base paints first, so the icon is drawn on top of it.
            base.OnPaint(e);
            //Location for picture
            e.Graphics.DrawImage(iconBitmap, new System.Drawing.Point(125, 40));
        }

        #endregion
    }


    /// <summary>
    /// Summary description for WelcomePage.
    /// </summary>
    public class WelcomePage : ExternalWizardPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Built from the 32x32 system warning icon. It is drawn at (125, 140), just left of the
        /// red warning label at (170, 135).
        /// </summary>
        private System.Drawing.Bitmap iconBitmap;
        private System.Windows.Forms.CheckBox cbWarningRead;
        private System.Windows.Forms.Label lAutotuneLinearAxisWarning;

        /// <summary>
        /// Constructor
        /// </summary>
        public WelcomePage()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            // Set text for titles and labels
            TitleLabel = NanoProGUI.Messages.Welcome;
            PromptLabel = NanoProGUI.Messages.ClickNext;
            IntroductionLabel = NanoProGUI.Messages.AutotuneWelcomeText.Replace("\n", "\n          ");
            // The warning text replaces the designer placeholder "Warning". The label is AutoSize,
            // so its width follows the text.
            lAutotuneLinearAxisWarning.Text = NanoProGUI.Messages.LinearAxisWarning;
            cbWarningRead.Text = NanoProGUI.Messages.WarningRead;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modified
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomePage));
            this.cbWarningRead = new System.Windows.Forms.CheckBox();
            this.lAutotuneLinearAxisWarning = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // iconbitmap
            // 
            Icon icon = new Icon(SystemIcons.Warning, 32, 32);
            iconBitmap = icon.ToBitmap();
            icon.Dispose();
            // 
            // Sidebar
            // 
            this.Sidebar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Sidebar.BackgroundImage")));
            this.Sidebar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sidebar.Size = new System.Drawing.Size(110, 293);
            // 
            // cbWarningRead
            // 
            this.cbWarningRead.AutoSize = true;
            this.cbWarningRead.Location = new System.Drawing.Point(143, 227);
            this.cbWarningRead.Name = "cbWarningRead";
            this.cbWarningRead.Size = new System.Drawing.Size(15, 14);
            this.cbWarningRead.TabIndex = 5;
            this.cbWarningRead.UseVisualStyleBackColor = true;
            this.cbWarningRead.CheckedChanged += new System.EventHandler(this.cbWarningRead_CheckedChanged);
            // 
            // lAutotuneLinearAxisWarning
            // 
            this.lAutotuneLinearAxisWarning.AutoSize = true;
            this.lAutotuneLinearAxisWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAutotuneLinearAxisWarning.ForeColor = System.Drawing.Color.Red;
            this.lAutotuneLinearAxisWarning.Location = new System.Drawing.Point(170, 135);
            this.lAutotuneLinearAxisWarning.Name = "lAutotuneLinearAxisWarning";
            this.lAutotuneLinearAxisWarning.Size = new System.Drawing.Size(54, 13);
            this.lAutotuneLinearAxisWarning.TabIndex = 6;
            this.lAutotuneLinearAxisWarning.Text = "Warning";
            // 
            // WelcomePage
            // 
            this.Controls.Add(this.lAutotuneLinearAxisWarning);
            this.Controls.Add(this.cbWarningRead);
            this.Name = "WelcomePage";
            this.Load += new System.EventHandler(this.WelcomePage_Load);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.WelcomePage_SetActive);
            this.Controls.SetChildIndex(this.Sidebar, 0);
            this.Controls.SetChildIndex(this.cbWarningRead, 0);
            this.Controls.SetChildIndex(this.lAutotuneLinearAxisWarning, 0);
            this.ResumeLayout(false);

        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Each activation clears the checkbox, so the warning must be acknowledged again on every
        /// visit. Unchecking an already clear box raises no CheckedChanged. The explicit disable
        /// covers that case.
        /// </summary>
        private void WelcomePage_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.SetWizardButtons(WizardButtons.Next | WizardButtons.Cancel);
            cbWarningRead.Checked = false;
            SetButtonsEnabled(WizardButtons.Next, false);
        }

        private void WelcomePage_Load(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Handle painting event for this page.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            //Location for picture

            e.Graphics.DrawImage(iconBitmap, new System.Drawing.Point(125, 140));
        }
        #endregion

        /// <summary>
        /// With the box unchecked, the page names itself, so the wizard stays here.
        /// </summary>
        public override string nextPage()
        {
            if (cbWarningRead.Checked)
                return "SearchControllerPage";
            return "WelcomePage";
            
        }

        /// <summary>
        /// Keeps Next enabled exactly while the box is ticked.
        /// </summary>
        private void cbWarningRead_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbWarningRead.Checked)
                SetButtonsEnabled(WizardButtons.Next, true);
            else
                SetButtonsEnabled(WizardButtons.Next, false);

        }
    }
}
