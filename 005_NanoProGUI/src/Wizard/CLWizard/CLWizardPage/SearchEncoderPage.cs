/*
 * Wizard page that runs the automatic encoder search once after it gets focus, stores the
 * resulting increment count in the commissioning settings and raises NextButton to move on.
 * GotFocus starts the 500 ms timer unless it has already run; the first tick turns the timer off,
 * marks it started and runs the search. nextPage then returns "ErrorRepeatPage" if the controller
 * reported an error, otherwise null. While the page is active no wizard buttons are enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Wizard.UI;
using LanraRa.Interface;
using NanoProGUI;

namespace Wizard.CLWizard.CLWizardPage
{
	public delegate void OnNextButtonSearchEncoderPage(object sender, EventArgs e);

	public partial class SearchEncoderPage : Wizard.UI.InternalWizardPage
	{
        /// <summary>
        /// Set by the tick when the controller reports an error; read by nextPage.
        /// </summary>
        private bool errorFlag;
        /// <summary>
        /// Once true, later focus events no longer start the timer.
        /// </summary>
        public Boolean timerStarted = false;

        private IMotorSettingsController motorSettingController;

        public SearchEncoderPage(IMotorSettingsController motorSettingController)
        {
            InitializeComponent();
            this.motorSettingController = motorSettingController;
            this.BannerTitle = Messages.Search;
            this.BannerSubtitle = "";
            this.IntroductionLabel = "\n                                           " + Messages.CheckEncoderSetting + 
                " \n\n\n                                  " + Messages.infoEncoderSetting;
            this.PromptLabel = "";
        }

        private void SearchEncoderPage_SetActive(object sender, CancelEventArgs e)
        {
            // With no buttons the user cannot leave the page by hand; moving on comes from
            // NextButton after the search.
            SetWizardButtons(WizardButtons.None);
        }

        private void SearchEncoderPage_GotFocus(object sender, EventArgs e)
        {
            if (timerStarted == false)
            {
                timerSearchEncoder.Enabled = true;     
            }
         }
        #region Next-Button

        public event OnNextButtonSearchEncoderPage NextButton;

        /// <summary>
        /// Returns null both after a successful search and before any search has run.
        /// </summary>
        public override string nextPage()
        {
            String retPage = null;
            if (errorFlag == true)
            {
                retPage = "ErrorRepeatPage";
            }
            return retPage;
        }

        #endregion

        /// <summary>
        /// Draws a 32×32 exclamation icon at a fixed position on every paint; the icon and bitmap
        /// are disposed right after drawing.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (Icon icon = new Icon(SystemIcons.Exclamation, 32, 32))
            using (Bitmap bmp = icon.ToBitmap())
            {
                e.Graphics.DrawImage(bmp, new Point(60, 100));
            }
        }

        private void timerSearchEncoder_Tick(object sender, EventArgs e)
        {
            // Turning the timer off first makes the search a one-shot per start.
            timerSearchEncoder.Enabled = false;
            timerStarted = true;
            errorFlag = false;
            int i = 0;

            do
            {
                i++;
            } while (i < 20000);

            // The result is a double and is truncated when stored, e.g. 1023.9 becomes 1023.
            double searchInc = motorSettingController.AutomaticEncoderSetting();

            // On error the stored increment count is left unchanged.
            if (motorSettingController.ErrorMessage.ErrorFlag == true)
            {
                errorFlag = true;
            }
            else
            {
                motorSettingController.MotorSetting.getCommissioningSettings().RotencInc = (int)searchInc;
            }
            // Raised on both success and error; the listener can call nextPage to pick the next
            // page.
            if (NextButton != null)
            {
                NextButton(this, new EventArgs());
            }
            
        }
	}
}
