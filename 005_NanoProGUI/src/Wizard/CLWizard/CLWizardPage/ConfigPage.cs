/*
 * Opens the closed-loop wizard by asking whether a saved configuration should be loaded. The two
 * radio buttons decide the route: Yes leads to SelectConfigPage and No to SearchControllerPage.
 * Every activation resets the choice to No and offers only Next and Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wizard.UI;

namespace Wizard.CLWizard.CLWizardPage
{
    /// <summary>
    /// Summary description for ConfigPage.
    /// </summary>
    public class ConfigPage : ExternalWizardPage
    {
        private GroupBox gbYesNo;
        private RadioButton rbNo;
        private RadioButton rbYes;
        private IContainer components;

        public ConfigPage()
        {
            InitializeComponent();
            TitleLabel = "";
            PromptLabel = NanoProGUI.Messages.ClickNext;
        	IntroductionLabel = NanoProGUI.Messages.WizardConfigfile;
			rbYes.Text = NanoProGUI.Messages.WizardConfigfileYes;
			rbNo.Text = NanoProGUI.Messages.WizardConfigfileNo;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigPage));
            this.gbYesNo = new System.Windows.Forms.GroupBox();
            this.rbNo = new System.Windows.Forms.RadioButton();
            this.rbYes = new System.Windows.Forms.RadioButton();
            this.gbYesNo.SuspendLayout();
            this.SuspendLayout();
            // 
            // Sidebar
            // 
            this.Sidebar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Sidebar.BackgroundImage")));
            this.Sidebar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sidebar.Size = new System.Drawing.Size(110, 293);
            // 
            // gbYesNo
            // 
            this.gbYesNo.Controls.Add(this.rbNo);
            this.gbYesNo.Controls.Add(this.rbYes);
            this.gbYesNo.Location = new System.Drawing.Point(179, 82);
            this.gbYesNo.Margin = new System.Windows.Forms.Padding(0);
            this.gbYesNo.Name = "gbYesNo";
            this.gbYesNo.Padding = new System.Windows.Forms.Padding(0);
            this.gbYesNo.Size = new System.Drawing.Size(272, 72);
            this.gbYesNo.TabIndex = 74;
            this.gbYesNo.TabStop = false;
            // 
            // rbNo
            // 
            this.rbNo.AutoSize = true;
            this.rbNo.Checked = true;
            this.rbNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbNo.Location = new System.Drawing.Point(11, 45);
            this.rbNo.Name = "rbNo";
            this.rbNo.Size = new System.Drawing.Size(256, 17);
            this.rbNo.TabIndex = 1;
            this.rbNo.TabStop = true;           
            this.rbNo.UseVisualStyleBackColor = true;
            // 
            // rbYes
            // 
            this.rbYes.AutoSize = true;
            this.rbYes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbYes.Location = new System.Drawing.Point(11, 9);
            this.rbYes.Name = "rbYes";
            this.rbYes.Size = new System.Drawing.Size(239, 17);
            this.rbYes.TabIndex = 2;
            this.rbYes.TabStop = true;
            this.rbYes.UseVisualStyleBackColor = true;
            // 
            // ConfigPage
            // 
            this.Controls.Add(this.gbYesNo);
            this.Name = "ConfigPage";
            this.Load += new System.EventHandler(this.ConfigPage_Load);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.ConfigPage_SetActive);
            this.Controls.SetChildIndex(this.gbYesNo, 0);
            this.Controls.SetChildIndex(this.Sidebar, 0);
            this.gbYesNo.ResumeLayout(false);
            this.gbYesNo.PerformLayout();
            this.ResumeLayout(false);

        }
        
        /// <summary>
        /// Because rbNo starts checked and is checked again on each activation, one branch normally
        /// matches; null comes back only if neither button is checked.
        /// </summary>
        public override string nextPage()
        {
            string nextPage = null;
            if (rbYes.Checked)
                nextPage = "SelectConfigPage";
            if (rbNo.Checked)
                nextPage = "SearchControllerPage";
            return  nextPage;
        }

        public override string backPage()
        {
            return null;
        }


        private void ConfigPage_SetActive(object sender, CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.Next  | WizardButtons.Cancel);
            // Resetting here means a Yes chosen on an earlier visit is never kept when the user
            // comes back to this page.
            rbNo.Checked = true;
            Refresh();
        }

        private void ConfigPage_Load(object sender, EventArgs e)
        {

        }

    }
}
