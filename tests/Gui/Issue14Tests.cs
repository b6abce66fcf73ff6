using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanraRa.Controllers;
using NUnit.Framework;
using NanoProGUI;
using NanoProGUI.Forms;

namespace Tests
{
	/// <summary>
	/// The firmware entries of the System menu (issue 14) with the shipped firmware list, against the motor stand-in in its bootloader mode.
	/// Each update waits the 13 s the controller gives the motor to restart.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class Issue14Tests
	{
		private MotorStandIn motor;
		private MainWindowController main;
		private System.Windows.Forms.Timer closer;
		private readonly List<string> messages = new List<string>();

		[OneTimeSetUp]
		public void StartMotorAndProgram()
		{
			Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
			this.motor = new MotorStandIn("/dev/ttyUSB16", "1,2");
			this.main = new MainWindowController();
			this.main.Gui.Show();
			this.main.AddNewMotor(1, false);
			this.main.AddNewMotor(2, false);
			foreach (MotorSettingsGui gui in this.main.Gui.ChildGui)
			{
				((ComboBox)typeof(MotorSettingsGui).GetField("cmbCommunicationPort", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(gui)).SelectedItem = this.motor.Port;
			}
			// A message box is answered at once; its caption is kept.
			this.closer = new System.Windows.Forms.Timer();
			this.closer.Interval = 100;
			this.closer.Tick += delegate
			{
				foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
				{
					if (form.GetType().Name == "MessageBoxForm")
					{
						this.messages.Add(form.Text);
						form.Close();
					}
				}
			};
			this.closer.Start();
		}

		[OneTimeTearDown]
		public void StopMotorAndProgram()
		{
			this.closer.Dispose();
			this.main.Gui.Dispose();
			this.motor.Dispose();
		}

		[SetUp]
		public void ClearMessages()
		{
			this.messages.Clear();
		}

		private MotorSettingsGui Motor(string name)
		{
			this.main.Gui.SelectedMotor = name;
			return Array.Find(this.main.Gui.ChildGui, gui => gui.Text == name);
		}

		private void Click(string handler)
		{
			typeof(MainWindowGui).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(this.main.Gui, new object[] { this, EventArgs.Empty });
		}

		/// <summary>
		/// System > Firmware update > Selected motor flashes the last entry of Firmware/FirmwareVersion.xml; the motor then reports its version.
		/// </summary>
		[Test]
		public void UpdateFlashesTheNewestFirmwareOfTheListThroughTheBootloader()
		{
			MotorSettingsGui gui = this.Motor("Motor 1");
			this.Click("selectedMotorFirmwareUpdateToolStripMenuItem_click");
			Assert.IsEmpty(this.messages);
			Assert.AreEqual("SMCI47-S_RS485_2.7_10-06-16", gui.MotorSettingsController.GetVersion(1));
		}

		/// <summary>
		/// System > Firmware check reads the version from the motor (none was read before) and reports it.
		/// </summary>
		[Test]
		public void CheckReadsTheMotorVersionAndReportsIt()
		{
			MotorSettingsGui gui = this.Motor("Motor 2");
			this.Click("firmwareCheckToolStripMenuItem_click");
			Assert.AreEqual(1, this.messages.Count);
			Assert.AreEqual("09-12-15", gui.MotorSettingsController.MotorSetting.getControllerSetting().VersionDate);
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
