/*
 * Shows a final error page in the wizard. Its title is blank, its prompt and introduction come
 * from the message resources, and only Finish is enabled once the page becomes active. A 32x32
 * system error icon is turned into a bitmap at setup, painted in OnPaint and released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Wizard.UI;

namespace Wizard.CLWizard.CLWizardPage
{
    public class ErrorFinishPage : ExternalWizardPage
    {      
        private System.ComponentModel.IContainer components;
        private Bitmap iconBitmap;

        public ErrorFinishPage()
            : base()
        {
            InitializeComponent();

           TitleLabel = "";
            PromptLabel = NanoProGUI.Messages.ClickFinish;
            // Adds eight spaces after every line break, so each following line of the error
            // message is indented.
            IntroductionLabel = NanoProGUI.Messages.errorFinish.Replace("\n", "\n        ");
            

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

        /// <summary>
        /// The Icon is disposed as soon as it has been converted to a bitmap. Only iconBitmap is
        /// kept for painting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new
                System.ComponentModel.ComponentResourceManager(typeof(ErrorFinishPage));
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
            // ErrorFinishPage
            // 
            this.Name = "ErrorFinishPage";
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.ErrorFinishPage_SetActive);
            this.ResumeLayout(false);

        }

        private void ErrorFinishPage_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.SetWizardButtons(WizardButtons.Finish);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drawn after base.OnPaint, so the icon lies on top of the page's own painting at
            // (125, 40).
            e.Graphics.DrawImage(iconBitmap, new Point(125, 40));

        }
}
}
