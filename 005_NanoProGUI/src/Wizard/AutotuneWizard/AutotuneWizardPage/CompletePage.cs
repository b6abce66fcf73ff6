/*
 * The final page of the automatic tuning wizard. Each time it becomes active, it clears
 * limitdefault, speeddefault, Ramp and currentdefault on the sheet's setValuesPage. It then copies
 * that page's currentglobal into the commissioning settings' PhaseCurrent and sends the value with
 * CommissioningSetPhaseCurrent. Back returns to SetValuesPage and clears the autotune page's
 * timerStarted flag. doSomething has no work and reports success.
 */
#region

using System.ComponentModel;
using Wizard.UI;

#endregion

namespace Wizard.AutotuneWizard.AutotuneWizardPage
{
    /// <summary>
    /// This class is used for the result page of the automatic tuning wizard (dc motor).
    /// </summary>
    /// <remarks>
    ///
    /// The following settings are set in the <see cref="LanraRa.Interface.IMotorSettingsController" /> in this class:
    /// \li \ref PhaseCurrent
    /// \li \ref CommissioningSetPhaseCurrent
    /// </remarks>
    public class CompletePage : ExternalWizardPage
    {
        #region Fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private LanraRa.Interface.IMotorSettingsController motorSettingController;

        /// <summary>
        /// Gives this page access to its sibling pages, setValuesPage and autotunePage, through the
        /// sheet. It must be non-null before the page is activated or navigated back from.
        /// </summary>
        private AutotuneWizardSheet wizard;

        #endregion Fields

        #region Constructors, Destructor, Initialization

        /// <summary>
        /// Initializes a new instance of the CompletePage class.
        /// </summary>
        /// <param name="motorSettingController"></param>
        /// <param name="wizard"></param>
        public CompletePage(LanraRa.Interface.IMotorSettingsController motorSettingController, AutotuneWizardSheet wizard)
        {
            this.InitializeComponent();

            this.motorSettingController = motorSettingController;
            this.wizard = wizard;

            this.TitleLabel = "";
            this.PromptLabel = NanoProGUI.Messages.ClickFinish;
            this.IntroductionLabel = NanoProGUI.Messages.AutotuneCompletePage;
        }

        #endregion Constructors, Destructor, Initialization

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (CompletePage));
            this.SuspendLayout();
            // 
            // Sidebar
            // 
            this.Sidebar.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("Sidebar.BackgroundImage")));
            this.Sidebar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sidebar.Size = new System.Drawing.Size(110, 293);
            // 
            // CompletePage
            // 
            this.Name = "CompletePage";
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.CompletePage_SetActive);
            this.ResumeLayout(false);
        }

        private void CompletePage_SetActive(object sender, CancelEventArgs e)
        {
            // The reset and the write happen on every activation. Going Back and then returning
            // here repeats both with the current value of currentglobal.
            this.SetWizardButtons(WizardButtons.Back | WizardButtons.Finish);
            this.wizard.setValuesPage.limitdefault = 0;
            this.wizard.setValuesPage.speeddefault = 0;
            this.wizard.setValuesPage.Ramp = 0;
            this.wizard.setValuesPage.currentdefault = 0;
            // The phase current is stored first and then read back from the same settings object,
            // so the controller receives exactly the value just assigned.
            this.motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent = this.wizard.setValuesPage.currentglobal;

            this.motorSettingController.CommissioningSetPhaseCurrent(this.motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent);
        }

        /// <summary>
        /// Defines the page navigated to when going back from this one.
        /// </summary>
        /// <returns>Navigated page.</returns>
        public override string backPage()
        {
            // Cleared before returning the target name, so the autotune page's flag is already
            // reset when the sheet switches pages.
            this.wizard.autotunePage.timerStarted = false;
            return "SetValuesPage";
        }

        public override bool doSomething()
        {
            // With nothing to save, this page always returns true.
            return true;
        }

        #endregion Methods
    }
}
