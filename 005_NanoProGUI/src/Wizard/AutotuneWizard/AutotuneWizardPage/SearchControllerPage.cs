/*
 * Autotune wizard page that waits briefly, checks whether the connected controller can run closed
 * loop, and keeps the result for navigation. Gaining focus enables a 500 ms timer. Its first tick
 * stops the timer, resets the position error, checks the error flags and closed-loop support, sets
 * errorFlag and raises NextButton. nextPage then returns ErrorPage on failure or SetValuesPage
 * otherwise, and the wizard buttons stay off from activation on.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wizard.UI;
using LanraRa;
using Command;
using LanraRa.Settings;
using System.Threading;
using LanraRa.Base;
using LanraRa.Controllers;

namespace Wizard.AutotuneWizard.AutotuneWizardPage {
	public delegate void OnNextButtonSearchControllerPage(object sender, EventArgs e);

	public class SearchControllerPage : InternalWizardPage {

		#region Attributes

		IContainer components;

		private LanraRa.Interface.IMotorSettingsController motorSettingController;
		/// <summary>
		/// Written only by the timer tick and read by nextPage.
		/// </summary>
		private bool errorFlag = false;
		private System.Windows.Forms.Timer timerSearchController;
		/// <summary>
		/// Once the first tick sets it, later focus events no longer restart the search.
		/// </summary>
		public bool timerStarted = false;

		#endregion

		#region Events
		public event OnNextButtonSearchControllerPage NextButton;

		#endregion

		#region Constructor

		public SearchControllerPage(LanraRa.Interface.IMotorSettingsController motorSettingController) {
			InitializeComponent();

			this.motorSettingController = motorSettingController;
			BannerTitle = NanoProGUI.Messages.Search;
			BannerSubtitle = "";
			IntroductionLabel = "\n\n\n                      " + NanoProGUI.Messages.SearchControllerType + " \n\n\n";
			PromptLabel = "";
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region External Functions

		public override string backPage() {
			return "WelcomePage";
		}

		public override string nextPage() {
			if (errorFlag) {
				return "ErrorPage";
			}
			return "SetValuesPage";
		}

		#endregion

		#region InitializeComponent

		private void InitializeComponent() {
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
			this.SetActive += new CancelEventHandler(this.SelectControllerPage_SetActive);
			this.ResumeLayout(false);
		}

		#endregion

		#region Events

		void SelectControllerPage_SetActive(object sender, CancelEventArgs e) {
			
			// No buttons are offered during the search, so moving on is left to the NextButton
			// event that the tick raises.
			SetWizardButtons( WizardButtons.None);
		}

		void SearchControllerPage_GotFocus(object sender, EventArgs e) {
			if (!timerStarted) {
				// starts the controller search with a delay of 500 ms
				timerSearchController.Enabled = true;
			}
		}

		// draw form
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
		}

		// checks whether the controller supports closed loop
		private void timerSearchController_Tick(object sender, EventArgs e) {
			// Disabling the timer first makes it fire once, and timerStarted keeps GotFocus from
			// enabling it again.
			timerSearchController.Enabled = false;
			timerStarted = true;
			errorFlag = false;
			// If the reset sets the controller's error flag, the closed-loop query is skipped and
			// the page routes to ErrorPage.
			motorSettingController.ResetPositionError(motorSettingController.MotorSetting.MotorAddress);
			if (!motorSettingController.ErrorMessage.ErrorFlag) {
				// The casts require the concrete OperationController and AbstractBaseController
				// types. Failure means closed loop is off or the operation controller flagged an
				// error.
				if (!((OperationController)motorSettingController.OperationController).GetClosedLoopIsEnabled() || ((AbstractBaseController)motorSettingController.OperationController).ErrorMessage.ErrorFlag) {
					// credentials for closed loop function are not available
					errorFlag = true;
				}
			} else {
				errorFlag = true;
			}

			// Raised on success and failure alike; the outcome is held only in errorFlag and
			// exposed through nextPage.
			if (NextButton != null) {
				NextButton(this, new System.EventArgs());
			}

		}

		#endregion

	}

}
