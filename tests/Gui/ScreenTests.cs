using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using LanraRa.Factory;
using LanraRa.Interface;
using NanoProGUI;
using NanoProGUI.Controls;
using NUnit.Framework;
using Wizard.CLWizard;

namespace Tests
{
	/// <summary>
	/// The screens of the GUI program (005) with their resources, and the closed-loop wizard. Needs an X display (xvfb-run).
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class ScreenTests
	{
		private CultureInfo culture;

		[SetUp]
		public void SetUp()
		{
			this.culture = Thread.CurrentThread.CurrentUICulture;
			// The controllers read Configuration.xml, MotorType.xml and ClosedLoop.xml from the working directory.
			System.Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
		}

		[TearDown]
		public void TearDown()
		{
			Thread.CurrentThread.CurrentUICulture = this.culture;
		}

		/// <summary>
		/// Each screen lays itself out from its resources; one without them throws in its constructor.
		/// </summary>
		[Test]
		public void ScreensLoadTheirResources()
		{
			IMotorSettingsController controller = MotorFactory.createMotorInstance(1);
			controller.SetOffLineMode(true);
			Control[] screens = { new PositionControl(), new CommunicationControl(), new MotorInformationControl(), new CurrentPercentUpDown(),
				new LimitSwitchControl(), new StatusGui(), new CLWizardSheet(controller), new Wizard.AutotuneWizard.AutotuneWizardSheet(controller) };
			foreach (Control screen in screens)
			{
				Assert.Greater(screen.Width, 100, screen.Name);
				screen.Dispose();
			}
		}

		/// <summary>
		/// A fresh value box with the range 0..100 shows its value 0, not the top of the range.
		/// </summary>
		[Test]
		public void ValueBoxShowsItsValue()
		{
			using (UpDown upDown = new UpDown())
			{
				upDown.Minimum = 0;
				upDown.Maximum = 100;
				upDown.SetValue();
				Assert.AreEqual(0, upDown.Value);
			}
		}

		/// <summary>
		/// The peak current (effective current times the half-step coefficient 1.29) passes the threshold while the
		/// effective current stays below it: the warning is raised.
		/// </summary>
		[Test]
		public void CurrentBoxWarnsWhenThePeakCurrentPassesTheThreshold()
		{
			using (CurrentPercentUpDown currentBox = new CurrentPercentUpDown())
			{
				bool warning = false;
				currentBox.ExcedThreshold += exceeded => warning = exceeded;
				currentBox.Maximum = 150;
				currentBox.Current = 1.0;
				currentBox.StepModeAsString = "HalfStep";
				currentBox.Value = 80;
				currentBox.Threshold = 1.0;
				currentBox.SetValues();
				Assert.AreEqual(0.8, currentBox.CurrentEffective);
				Assert.IsTrue(warning);
			}
		}

		/// <summary>
		/// With closed loop enabled the travel-record velocities can still be set.
		/// </summary>
		[Test]
		public void RecordVelocityIsSetWithClosedLoopEnabled()
		{
			IMotorSetting setting = MotorFactory.createMotorInstance(1).MotorSetting;
			setting.getClosedLoopSetting().ClosedLoopEnable = 1;
			NanoProGUI.GuiController.OperationGuiController operationGuiController = new NanoProGUI.GuiController.OperationGuiController(setting);
			operationGuiController.Operation = setting.getOperationsList()[0];
			Assert.IsTrue(operationGuiController.SetNormalVelocity("500"));
		}

		/// <summary>
		/// With the German culture the texts come from the German satellite resources.
		/// </summary>
		[Test]
		public void MainWindowInGermanShowsGermanMenu()
		{
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
			using (MainWindowGui gui = new MainWindowGui())
			{
				Assert.AreEqual("Datei", gui.MainMenuStrip.Items[0].Text);
			}
		}

		/// <summary>
		/// Next follows the pages (the configuration question defaults to "no": search the controller); Cancel does not give OK,
		/// so the motor window keeps its own settings.
		/// </summary>
		[Test]
		public void ClosedLoopWizardNextFollowsPagesAndCancelIsNotOk()
		{
			IMotorSettingsController controller = MotorFactory.createMotorInstance(1);
			controller.SetOffLineMode(true);
			using (CLWizardSheet sheet = new CLWizardSheet(controller))
			{
				sheet.Show();
				Assert.AreEqual("WelcomePage", sheet.GetActivePage().Name);
				((Button)sheet.AcceptButton).PerformClick();
				Assert.AreEqual("ConfigPage", sheet.GetActivePage().Name);
				((Button)sheet.AcceptButton).PerformClick();
				Assert.AreEqual("SearchControllerPage", sheet.GetActivePage().Name);
				sheet.SetActivePage("ConfigPage");
				((Button)sheet.CancelButton).PerformClick();
				Assert.AreNotEqual(DialogResult.OK, sheet.DialogResult);
			}
		}
	}
}
