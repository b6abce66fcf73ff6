using System;
using NUnit.Framework;
using NanoProGUI;
using NanoProGUI.Forms;

namespace Tests
{
	/// <summary>
	/// The start path of the GUI program (005) under Xvfb: MainWindowController creates the main window and the motor window for address 1.
	/// </summary>
	[TestFixture, Apartment(System.Threading.ApartmentState.STA)]
	public class StartTests
	{
		[Test]
		public void ControllerCreatesMainWindowAndFirstMotorWindow()
		{
			// The program runs from its output folder, where Configuration.xml, MotorType.xml and ClosedLoop.xml lie.
			Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
			MainWindowController controller = new MainWindowController();
			controller.Gui.Show();
			controller.AddNewMotor(1, false);

			MotorSettingsGui motorGui = controller.Gui.ChildGui[0];
			Assert.AreEqual(1, controller.Gui.ChildGui.Length);
			Assert.AreEqual(1, motorGui.MotorSettingsController.MotorSetting.MotorAddress);
			Assert.AreEqual("Motor 1", controller.Gui.SelectedMotor);
			Assert.IsNotNull(motorGui.MovementModeGui);
			Assert.IsNotNull(motorGui.CommunicationControlGui);
			Assert.IsNotNull(motorGui.PositionControlGui);
			controller.Gui.Dispose();
		}
	}
}
