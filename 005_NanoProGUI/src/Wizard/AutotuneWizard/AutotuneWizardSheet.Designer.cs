using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanraRa.Interface;
using LanraRa.Controllers;
using Wizard.UI;
using Wizard.AutotuneWizard.AutotuneWizardPage;

namespace Wizard.AutotuneWizard
{
    public class AutotuneWizardSheet : Wizard.UI.WizardSheet
    {
        private System.ComponentModel.IContainer components;
        private IMotorSettingsController motorSettingController;
		public SetValuesPage setValuesPage = null;
        public AutotunePage autotunePage = null;

        public AutotuneWizardSheet(IMotorSettingsController motorSettingController)
        {
            InitializeComponent();
            this.motorSettingController = new LanraRa.Controllers.MotorSettingsController(motorSettingController.MotorSetting);
            Pages.Add(new Wizard.AutotuneWizard.AutotuneWizardPage.WelcomePage());
			SearchControllerPage searchControllerPage = new SearchControllerPage(this.motorSettingController);
			searchControllerPage.NextButton += new OnNextButtonSearchControllerPage(this.nextButton_Click);
            Pages.Add(searchControllerPage);
			setValuesPage = new SetValuesPage(this.motorSettingController,this);
			setValuesPage.NextButton += new OnNextButtonSetValuesPage(this.nextButton_Click);
            Pages.Add(setValuesPage);
			autotunePage = new AutotunePage(this.motorSettingController);
			autotunePage.NextButton += new OnNextButtonAutotunePage(this.nextButton_Click);
            Pages.Add(autotunePage);
			CompletePage completePage = new CompletePage(this.motorSettingController, this);                       
            Pages.Add(completePage);
            Pages.Add(new ErrorFinishPage(this.motorSettingController, this));
            Pages.Add(new ErrorPage(this.motorSettingController));

			Text = NanoProGUI.Messages.AutotuneWizardTitle;
			backButton.Text = "< " + NanoProGUI.Messages.BackButton;
			nextButton.Text = NanoProGUI.Messages.NextButton + " >";
			finishButton.Text = NanoProGUI.Messages.FinishButton;
			cancelButton.Text = NanoProGUI.Messages.CancelButton;
			repeatButton.Text = NanoProGUI.Messages.RepeatButton;
        }

        public IMotorSettingsController getMotorSettingsController()
        {
            return motorSettingController;
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutotuneWizardSheet));
            this.SuspendLayout();
            // 
            // AutotuneWizardSheet
            // 
            this.AcceptButton = this.nextButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(384, 141);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CLWizardSheet";
            this.Load += new System.EventHandler(this.AutotuneWizardSheet_Load);
            this.ResumeLayout(false);

		}
		#endregion

		#region Events
        protected override void nextButton_Click(object sender, EventArgs e)
        {
            GetActivePage().doSomething();
            if (GetActivePage().nextPage() != null)
                SetActivePage(GetActivePage().nextPage());
            else
                base.nextButton_Click(sender, e);

            GetActivePage().Refresh();
            GetActivePage().Focus();
        }
        protected override void backButton_Click(object sender, EventArgs e)
        {
            if (GetActivePage().backPage() != null)
                SetActivePage(GetActivePage().backPage());
            else
                base.backButton_Click(sender, e);
        }
        protected override void repeatButton_Click(object sender, EventArgs e)
        {
            if (GetActivePage().nextPage() != null)
                SetActivePage(GetActivePage().nextPage());
            else
                base.repeatButton_Click(sender, e);

            GetActivePage().Refresh();
            GetActivePage().Focus();
        }

        protected override void finishButton_Click(object sender, EventArgs e)
        {
            GetActivePage().doSomething();
            base.finishButton_Click(sender, e);
        }

        private void AutotuneWizardSheet_Load(object sender, EventArgs e)
        {

        }
        #endregion

    }
}
