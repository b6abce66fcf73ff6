namespace Wizard.CLWizard.CLWizardPage
{
    partial class SearchEncoderPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerSearchEncoder = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerSearchEncoder
            // 
            this.timerSearchEncoder.Interval = 500;
            this.timerSearchEncoder.Tick += new System.EventHandler(this.timerSearchEncoder_Tick);
            // 
            // SearchEncoderPage
            // 
            this.Name = "SearchEncoderPage";
            this.GotFocus += new System.EventHandler(this.SearchEncoderPage_GotFocus);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.SearchEncoderPage_SetActive);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer timerSearchEncoder;
    }
}
