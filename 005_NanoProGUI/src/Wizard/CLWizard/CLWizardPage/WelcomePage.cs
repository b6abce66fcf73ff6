/*
 * First page of the closed-loop wizard: a welcome text beside the sidebar image. It offers Next and
 * Cancel; Next leads to the following page, ConfigPage.
 */
using System.ComponentModel;
using Wizard.UI;

namespace Wizard.CLWizard.CLWizardPage
{
    /// <summary>
    /// Summary description for WelcomePage.
    /// </summary>
    public class WelcomePage : ExternalWizardPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public WelcomePage()
        {
            InitializeComponent();
            TitleLabel = NanoProGUI.Messages.Welcome;
            PromptLabel = NanoProGUI.Messages.ClickNext;
            IntroductionLabel = NanoProGUI.Messages.CLWizardTitle;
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
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomePage));
            this.SuspendLayout();
            // 
            // Sidebar
            // 
            this.Sidebar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Sidebar.BackgroundImage")));
            this.Sidebar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sidebar.Size = new System.Drawing.Size(110, 293);
            // 
            // WelcomePage
            // 
            this.Name = "WelcomePage";
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.WelcomePage_SetActive);
            this.ResumeLayout(false);
        }
        #endregion

        private void WelcomePage_SetActive(object sender, CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.Next | WizardButtons.Cancel);
        }
    }
}
