/*
 * Hosts the closed-loop commissioning wizard. It builds its own MotorSettingsController from the
 * caller's MotorSetting, shares it with every page, registers the pages and localises the title
 * and buttons. Navigation is driven by the pages. Next first runs the active page's doSomething,
 * then jumps to the page named by nextPage, or falls back to the base sheet when that name is
 * null. Back and Repeat use backPage and nextPage the same way. The search-controller,
 * search-encoder and calibration pages raise their own NextButton events into the same handler, so
 * they can advance the wizard without a click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Wizard.UI;
using LanraRa.Interface;
using Wizard.CLWizard.CLWizardPage;
using NanoProGUI; 

namespace Wizard.CLWizard
{
	public class CLWizardSheet : Wizard.UI.WizardSheet
	{
		private System.ComponentModel.IContainer components;
		#region Declarations
		private IMotorSettingsController motorSettingController;
        public SearchControllerPage searchControllerPage;
        public SearchEncoderPage searchEncoderPage;
        public CalibrationPage calibrationPage;
		#endregion

		#region Constructors, Destructor, Initialization

		public CLWizardSheet(IMotorSettingsController motorSettingController)
		{
			
			InitializeComponent();
            // Pages receive this new controller, not the one passed in, and
            // getMotorSettingsController returns it too.
            this.motorSettingController = new LanraRa.Controllers.MotorSettingsController(motorSettingController.MotorSetting);

            // Pages are added in the order of the wizard flow. A page that returns a name from
            // nextPage or backPage jumps to that page by name instead.
            Pages.Add(new WelcomePage());
            Pages.Add(new ConfigPage());
			Pages.Add(new SelectConfigPage(this.motorSettingController));
			    
            searchControllerPage = new SearchControllerPage(this.motorSettingController);
            // A page-raised advance runs the same doSomething-then-navigate sequence as a click on
            // Next.
            searchControllerPage.NextButton += new OnNextButtonSearchControllerPage(nextButton_Click);  

            Pages.Add(searchControllerPage);
            Pages.Add(new MotorTypePage(this.motorSettingController, this)); 
            Pages.Add(new PhasenstromPage(this.motorSettingController, this));

            searchEncoderPage = new SearchEncoderPage(this.motorSettingController);
            searchEncoderPage.NextButton += new OnNextButtonSearchEncoderPage(nextButton_Click);  
            Pages.Add(searchEncoderPage);
            Pages.Add(new EncoderPage(this.motorSettingController, this));

            calibrationPage = new CalibrationPage(this.motorSettingController);
            calibrationPage.NextButton += new OnNextButtonCalibrationPage(nextButton_Click);
            Pages.Add(calibrationPage);
            Pages.Add(new ResultPage(this.motorSettingController, this)); 

            Pages.Add(new CompletePage(this.motorSettingController)); 
			Pages.Add(new ErrorFinishPage()); 
			Pages.Add(new ErrorRepeatPage(this)); 
			Pages.Add(new ErrorPage(this.motorSettingController, this));  // <- must be in front of the last page!
            Pages.Add(new MotortestPage(this.motorSettingController));
       

            this.Text = NanoProGUI.Messages.CLWizardTitle;            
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

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CLWizardSheet));
            this.SuspendLayout();
            // 
            // CLWizardSheet
            // 
            this.AcceptButton = this.nextButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(384, 141);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CLWizardSheet";
            this.Load += new System.EventHandler(this.CLWizardSheet_Load);
            this.ResumeLayout(false);
		}
		#endregion

        #endregion


        #region Control events

        /// <summary>
        /// The bool that doSomething returns is not checked here, so navigation always follows.
        /// </summary>
        protected override void nextButton_Click(object sender, EventArgs e)
        {
            GetActivePage().doSomething();
            // nextPage is called twice, so it must give the same name both times, and any side
            // effect must be harmless to repeat. MotortestPage only clears a flag.
            if (GetActivePage().nextPage() != null)
            {
                SetActivePage(GetActivePage().nextPage());
            }
            else
            {
                base.nextButton_Click(sender, e);
            }

            // Focusing the page that is now active raises its GotFocus event, which MotortestPage
            // uses to start its test timer.
            GetActivePage().Refresh();
            GetActivePage().Focus();
        }

        protected override void backButton_Click(object sender, EventArgs e)
        {
            if (GetActivePage().backPage() != null)
            {
                SetActivePage(GetActivePage().backPage());
            }
            else
            {
                base.backButton_Click(sender, e);
            }
        }

		/// <summary>
		/// Unlike Next, Repeat moves on without calling doSomething on the current page.
		/// </summary>
		protected override void repeatButton_Click(object sender, EventArgs e)
		{
            if (GetActivePage().nextPage() != null)
            {
                SetActivePage(GetActivePage().nextPage());
            }
            else
            {
                base.repeatButton_Click(sender, e);
            }

            GetActivePage().Refresh();
            GetActivePage().Focus();
        }

        protected override void finishButton_Click(object sender, EventArgs e)
        {
            // The active page can store its settings before the base sheet handles Finish.
            GetActivePage().doSomething();
            base.finishButton_Click(sender, e);
        }
        #endregion

        private void CLWizardSheet_Load(object sender, EventArgs e)
        {
 
        }
			


    }
}
