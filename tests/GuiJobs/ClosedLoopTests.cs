using System;
using System.Threading;
using System.Windows.Forms;
using LanraRa.TO;
using NanoProGUI.Controls;
using NanoProGUI.Forms;
using NUnit.Framework;
using Wizard.UI;

namespace Tests
{
	/// <summary>
	/// The closed-loop tab of the motor window, its closed-loop and autotune wizards and the PosCNT offset run,
	/// started from the tab's buttons as the user does, against the motor stand-in. Needs an X display (xvfb-run).
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class ClosedLoopTests
	{
		private GuiSession session;

		[OneTimeSetUp]
		public void StartMotor()
		{
			this.session = new GuiSession("/dev/ttyUSB13");
		}

		[OneTimeTearDown]
		public void StopMotor()
		{
			this.session.Dispose();
		}

		[TearDown]
		public void CloseWindows()
		{
			this.session.Close();
		}

		/// <summary>
		/// Clicks the button of the motor window and, while its modal dialogs are open, answers message boxes with Yes/OK and
		/// lets <paramref name="page"/> act on the wizard page shown (it returns false while the wizard has to work on its own).
		/// A wizard that shows an error page is closed; its name is returned.
		/// </summary>
		private string ClickAndAnswer(string button, Func<WizardSheet, bool> page)
		{
			string errorPage = null;
			this.session.Click(button, 200, () =>
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form is WizardSheet && ((WizardSheet)form).GetActivePage() != null)
					{
						WizardSheet sheet = (WizardSheet)form;
						if (sheet.GetActivePage().Name.StartsWith("Error"))
						{
							errorPage = sheet.GetActivePage().Name;
							sheet.Close();
							return;
						}
						page(sheet);
						return;
					}
					if (form.Modal)
					{
						form.DialogResult = DialogResult.Yes;
						return;
					}
				}
			});
			return errorPage;
		}

		private static bool Click(WizardSheet sheet, string button)
		{
			// The focus moves to the button first, as with the mouse, so the page gets its Leave event.
			Button target = GuiSession.Field<Button>(sheet, button);
			target.Focus();
			target.PerformClick();
			return true;
		}

		/// <summary>
		/// The motor window as the program builds it, talking to the stand-in, on its closed-loop tab.
		/// </summary>
		private MotorSettingsGui ClosedLoopTab()
		{
			MotorSettingsGui gui = this.session.Open(portInCombo: false);
			GuiSession.Field<TabControl>(gui, "tabControl1").SelectedTab = GuiSession.Field<TabPage>(gui, "tabPageCLParameter");
			return gui;
		}

		[Test]
		public void ClosedLoopTabSavesParameterSetAndShowsStatus()
		{
			MotorSettingsGui gui = this.ClosedLoopTab();
			ComboBox sets = GuiSession.Field<ComboBox>(gui, "cbClosedLoopSetting");
			sets.SelectedIndex = sets.Items.Count - 1;
			LeftRight kpv = GuiSession.Field<LeftRight>(gui, "leftRight_KP_v");
			kpv.SetValues(5, 1);
			kpv.Focus();
			GuiSession.Field<Button>(gui, "bSaveMotorCLParameter").Focus();
			GuiSession.Field<Button>(gui, "bSaveMotorCLParameter").PerformClick();

			Assert.AreEqual("Closed loop on", GuiSession.Field<Label>(gui, "lCLStatusCL").Text);
			Assert.IsTrue(gui.MotorSettingsController.CommissioningReadFromMotorClosedLoop(), gui.MotorSettingsController.ErrorMessage.ErrorMessage);
			ClosedLoopTo read = gui.MotorSettingsController.getClosedLoopTo();
			Assert.AreEqual(2.5, read.KP_v_Z / Math.Pow(2, read.KP_v_N));
		}

		[Test]
		public void ClosedLoopWizardCalibratesAndHandsOverResults()
		{
			MotorSettingsGui gui = this.ClosedLoopTab();
			Assert.IsNull(this.ClickAndAnswer("bCLWizard", sheet =>
			{
				switch (sheet.GetActivePage().Name)
				{
					case "CompletePage":
						GuiSession.Field<CheckBox>(sheet.GetActivePage(), "cbSaveConfigFile").Checked = false;
						return Click(sheet, "finishButton");
					case "WelcomePage": case "ConfigPage": case "MotorTypePage": case "PhasenstromPage": case "EncoderPage": case "ResultPage":
						return Click(sheet, "nextButton");
				}
				return false;
			}));

			// On OK the motor window takes over the encoder lines found by the encoder search (the stand-in's encoder has 500)
			// and the load angles that the result page read after the calibration run (the stand-in measures phase current
			// 50 * n / 7 for the nodes n = 1..7).
			Assert.AreEqual(500, gui.MotorSettingsController.MotorSetting.getCommissioningSettings().RotencInc);
			CollectionAssert.AreEqual(new[] { 7, 14, 21, 28, 35, 42, 50 }, gui.MotorSettingsController.MotorSetting.getClosedLoopOlaSetting().LoadAngleListe);
		}

		[Test]
		public void AutotuneWizardRunsAndReadsTunedGains()
		{
			MotorSettingsGui gui = this.ClosedLoopTab();
			GuiSession.Field<Button>(gui, "bSaveMotorCLParameter").PerformClick();
			Assert.IsNull(this.ClickAndAnswer("bAutotuneWizard", sheet =>
			{
				switch (sheet.GetActivePage().Name)
				{
					case "WelcomePage":
						GuiSession.Field<CheckBox>(sheet.GetActivePage(), "cbWarningRead").Checked = true;
						return Click(sheet, "nextButton");
					case "SetValuesPage":
						return Click(sheet, "nextButton");
					case "CompletePage":
						return Click(sheet, "finishButton");
				}
				return false;
			}));
			// The stand-in's autotune sets the gain to the autotune parameter (10 by default).
			Assert.AreEqual(10, gui.MotorSettingsController.getClosedLoopTo().KP_v_Z);
		}

		[Test]
		public void PosCntOffsetRunShowsOffset()
		{
			MotorSettingsGui gui = this.ClosedLoopTab();
			this.ClickAndAnswer("bCLPoscntWizard", sheet => false);
			// The stand-in's encoder index lies 37 full steps into the revolution.
			Assert.AreEqual("37", GuiSession.Field<TextBox>(gui, "tbPosCntOffset").Text);
		}
	}
}
