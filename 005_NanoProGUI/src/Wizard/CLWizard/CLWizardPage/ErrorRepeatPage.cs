/*
 * Shows an error page in the CL wizard that offers Back, Repeat and Cancel. Both backPage and
 * nextPage clear timerStarted on the wizard's searchEncoderPage before naming a page by string.
 * backPage returns "PhasenstromPage" and nextPage returns "SearchEncoderPage". The page paints a
 * 32x32 system error icon at (120, 30), which is created at setup and released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Wizard.UI;

namespace Wizard.CLWizard.CLWizardPage
{
    public class ErrorRepeatPage : ExternalWizardPage
    {
        /// <summary>
        /// Set in the constructor and used only to reach searchEncoderPage. A null wizard would
        /// make backPage and nextPage throw.
        /// </summary>
        private CLWizardSheet wizard;
        private System.ComponentModel.IContainer components;
        private Bitmap iconBitmap;


        public ErrorRepeatPage(CLWizardSheet wizard)
            : base()
        {
            this.wizard = wizard;
            InitializeComponent();
            TitleLabel = "";
            PromptLabel = NanoProGUI.Messages.ClickCancel;
            // Adds six spaces after every line break in the error text, so each following line is
            // indented.
            IntroductionLabel = NanoProGUI.Messages.errorRepeat.Replace("\n", "\n      ");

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
            System.ComponentModel.ComponentResourceManager resources = new
                System.ComponentModel.ComponentResourceManager(typeof(ErrorRepeatPage));
            this.SuspendLayout();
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
            // ErrorRepeat
            // 
            this.Name = "ErrorRepeatPage";
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.ErrorRepeatPage_SetActive);
            this.ResumeLayout(false);

        }


        private void ErrorRepeatPage_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Next and Finish are not among the enabled buttons, so the user can only go back,
            // repeat or cancel.
            this.SetWizardButtons(WizardButtons.Back | WizardButtons.Repeat | WizardButtons.Cancel);
        }

        public override string backPage()
        {
            // Clears the search page's timer flag before leaving, in the same way nextPage does.
            wizard.searchEncoderPage.timerStarted = false;
            return "PhasenstromPage";
        }

        public override string nextPage()
        {
            wizard.searchEncoderPage.timerStarted = false;
            // Returns the name of the search-encoder page, so moving forward runs that page again.
            return "SearchEncoderPage";
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Painted after the base drawing, at a slightly different offset from the finish
            // page's icon.
            e.Graphics.DrawImage(iconBitmap, new Point(120, 30));

        }
    }
}
