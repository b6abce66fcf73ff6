using System;
using System.IO;
using System.Threading;
using LanraRa.Controllers;
using NUnit.Framework;
using NanoProGUI;
using NanoProGUI.Forms;

namespace Tests
{
	/// <summary>
	/// The firmware entries of the System menu with the shipped firmware list, against the motor stand-in in its bootloader mode.
	/// Each update waits the 13 s the controller gives the motor to restart.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class FirmwareTests
	{
		private GuiSession session;

		[OneTimeSetUp]
		public void StartMotorAndProgram()
		{
			this.session = new GuiSession("/dev/ttyUSB16");
			this.session.Open(motors: 2);
			// A message box is answered at once; its text is kept.
			this.session.Watch(100);
		}

		[OneTimeTearDown]
		public void StopMotorAndProgram()
		{
			this.session.Dispose();
		}

		[SetUp]
		public void ClearMessages()
		{
			this.session.Messages.Clear();
		}

		private MotorSettingsGui Motor(string name)
		{
			this.session.Main.Gui.SelectedMotor = name;
			return Array.Find(this.session.Main.Gui.ChildGui, gui => gui.Text == name);
		}

		private void Click(string handler)
		{
			GuiSession.Call(this.session.Main.Gui, handler, this, EventArgs.Empty);
		}

		/// <summary>
		/// System > Firmware update > Selected motor flashes the last entry of Firmware/FirmwareVersion.xml; the motor then reports its version.
		/// </summary>
		[Test]
		public void UpdateFlashesTheNewestFirmwareOfTheListThroughTheBootloader()
		{
			MotorSettingsGui gui = this.Motor("Motor 1");
			this.Click("selectedMotorFirmwareUpdateToolStripMenuItem_click");
			Assert.IsEmpty(this.session.Messages);
			Assert.AreEqual("SMCI47-S_RS485_2.7_10-06-16", gui.MotorSettingsController.GetVersion(1));
			StringAssert.EndsWith("10-06-16", gui.VersionText);
		}

		/// <summary>
		/// System > Firmware check reads the version from the motor (none was read before) and reports it.
		/// </summary>
		[Test]
		public void CheckReadsTheMotorVersionAndReportsIt()
		{
			MotorSettingsGui gui = this.Motor("Motor 2");
			this.Click("firmwareCheckToolStripMenuItem_click");
			Assert.AreEqual(1, this.session.Messages.Count);
			Assert.AreEqual("09-12-15", gui.MotorSettingsController.MotorSetting.getControllerSetting().VersionDate);
			StringAssert.EndsWith("09-12-15", gui.VersionText);
		}

		/// <summary>
		/// A file that is not an Intel-hex image (here an XML file) is refused instead of flashing an empty image.
		/// </summary>
		[Test]
		public void FileThatIsNoIntelHexImageIsRefused()
		{
			FirmwareController firmware = (FirmwareController)this.Motor("Motor 2").MotorSettingsController.FirmwareController;
			firmware.Execute(2, Path.Combine(TestContext.CurrentContext.TestDirectory, "Configuration.xml"), delegate (int count) { });
			Assert.IsTrue(firmware.ErrorMessage.ErrorFlag);
		}
	}
}
