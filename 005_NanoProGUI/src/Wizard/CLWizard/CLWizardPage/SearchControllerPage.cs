/*
 * Checks that the motor controller answers and readies it, once, shortly after the page gets
 * focus. Focus starts a 500 ms one-shot timer. Its tick asks for the version, resets the position
 * error, resets the position counter and reads all data values, stopping at the first failure. It
 * then records success or failure in errorFlag and raises NextButton; nextPage reads errorFlag to
 * pick the error page.
 */
using System.Resources;
using LanraRa.Interface;
using Wizard.UI;

namespace Wizard.CLWizard.CLWizardPage
{
    public delegate void OnNextButtonSearchControllerPage(object Source, System.EventArgs e);

    /// <summary>
    /// Summary description for SearchControllerPage.
    /// </summary>
    public class SearchControllerPage : InternalWizardPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set only by the timer tick: false at the start of each search, true if any step failed.
        /// nextPage reads it, so it means nothing before the first tick.
        /// </summary>
        private bool errorFlag;
        private System.Windows.Forms.Timer timerSearchController;
        /// <summary>
        /// Once true, focus no longer starts the timer. The field is public, so it can be cleared
        /// from outside to allow another search.
        /// </summary>
        public bool timerStarted;
        private IMotorSettingsController motorSettingController;
        /// <summary>
        /// Raised at the end of every tick, whether the search failed or not. Subscribers use it to
        /// advance the wizard.
        /// </summary>
        public event OnNextButtonSearchControllerPage NextButton;

        /// <summary>
        /// Constructor
        /// </summary>
        public SearchControllerPage(IMotorSettingsController motorSettingController)
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            this.motorSettingController = motorSettingController;

            // Set text for titles and labels
            BannerTitle = NanoProGUI.Messages.Search;
            BannerSubtitle = "";
            IntroductionLabel = "\n\n\n                      " + NanoProGUI.Messages.SearchControllerType + " \n\n\n";
            PromptLabel = "";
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

        public override string backPage()
        {
            return "ConfigPage";
        }

        /// <summary>
        /// Returns null when the search succeeded, so this page names a target only for the error
        /// case.
        /// </summary>
        public override string nextPage()
        {
            if (errorFlag)
                return "ErrorFinishPage";

            return null;
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modified
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerSearchController = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerSearchController
            // 
            this.timerSearchController.Interval = 500;
            this.timerSearchController.Tick += new System.EventHandler(this.timerSearchController_Tick);
            // 
            // SearchControllerPage
            // 
            this.Name = "SearchControllerPage";
            this.GotFocus += new System.EventHandler(this.SearchControllerPage_GotFocus);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.SelectControllerPage_SetActive);
            this.ResumeLayout(false);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// No buttons are offered while the search is pending. Leaving the page depends on the
        /// NextButton event.
        /// </summary>
        private void SelectControllerPage_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.None);
        }

        private void SearchControllerPage_GotFocus(object sender, System.EventArgs e)
        {
            // GotFocus can fire many times, so this guard lets the timer start only once per
            // search.
            if (!timerStarted)
                timerSearchController.Enabled = true;

        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
        }
        #endregion

        #region Search Controller
        private void timerSearchController_Tick(object sender, System.EventArgs e)
        {
            // Disabling the timer first makes the tick one-shot, so the steps below run once per
            // search.
            timerSearchController.Enabled = false;
            timerStarted = true;
            errorFlag = false;
            // Each step runs only if the one before left the controller's ErrorFlag clear. The
            // counter reset is judged by PositionController's own ErrorMessage, not the
            // controller's.
            motorSettingController.GetVersion(motorSettingController.MotorSetting.MotorAddress);
            if (!motorSettingController.ErrorMessage.ErrorFlag)
            {
                //A search controller is available
                motorSettingController.ResetPositionError(motorSettingController.MotorSetting.MotorAddress);
                if (!motorSettingController.ErrorMessage.ErrorFlag)
                {
                    motorSettingController.PositionController.ResetCounter();
                    if (!motorSettingController.PositionController.ErrorMessage.ErrorFlag)
                    {
                        //Sucsessfull
                        if (!motorSettingController.ReadAllDataValues())
                            errorFlag = true;
                    }
                    else
                    {
                        //Error
                        errorFlag = true;
                    }
                }
                else
                {
                    //Error
                    errorFlag = true;
                }
            }
            else
            {
                errorFlag = true;
            }
            // The event is raised on both the success and the failure path.
            if (NextButton != null){
                NextButton(this, new System.EventArgs());
            }
        }

        #endregion
    }
}
