using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanraRa.ConfigFile;
using LanraRa.Interface;
using NUnit.Framework;
using NanoProGUI;
using NanoProGUI.Forms;

namespace Tests
{
	/// <summary>
	/// Issue 8: the motor menu, the communication tab, read and write all values, and the settings files,
	/// through the main window and the motor windows against the motor stand-in (addresses 1 and 2).
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class Issue8Tests
	{
		private MotorStandIn motor;
		private MainWindowController main;
		private System.Windows.Forms.Timer watch;
		private readonly List<string> boxes = new List<string>();
		private string folder;

		[OneTimeSetUp]
		public void StartMotor()
		{
			this.motor = new MotorStandIn("/dev/ttyUSB10", "1,2");
			this.folder = Path.Combine(Path.GetTempPath(), "issue8-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(this.folder);
			// Closes message boxes (keeping their text) and answers file dialogs with their preset name, as the user would.
			this.watch = new System.Windows.Forms.Timer { Interval = 300 };
			this.watch.Tick += (s, e) =>
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.GetType().Name.Contains("MessageBox"))
					{
						FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
						this.boxes.Add(text == null ? form.Text : (string)text.GetValue(form));
						form.Close();
						return;
					}
				}
				foreach (string name in new[] { "openFileDialog1", "saveFileDialog1" })
				{
					FileDialog dialog = this.Field<FileDialog>(this.main.Gui, name);
					Form form = (Form)typeof(FileDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
					if (form.Visible)
					{
						typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { this, EventArgs.Empty });
					}
				}
			};
			this.watch.Start();
		}

		[OneTimeTearDown]
		public void StopMotor()
		{
			this.watch.Dispose();
			this.motor.Dispose();
			Directory.Delete(this.folder, true);
		}

		[SetUp]
		public void StartProgram()
		{
			Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
			this.main = new MainWindowController();
			this.main.Gui.Show();
			this.main.AddNewMotor(1, false);
			this.Field<ComboBox>(this.Motor, "cmbCommunicationPort").SelectedItem = this.motor.Port;
			this.boxes.Clear();
		}

		[TearDown]
		public void StopProgram()
		{
			this.main.Gui.Dispose();
		}

		private MotorSettingsGui Motor
		{
			get { return this.main.MotorSettingsGui; }
		}

		private T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
		}

		/// <summary>
		/// Runs a designer-wired handler (a menu entry, button or combo event) of the main or a motor window.
		/// </summary>
		private void Handle(object target, string handler)
		{
			target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, new object[] { target, EventArgs.Empty });
		}

		/// <summary>
		/// Types into a text box of the active motor window and leaves it: false when its validator refuses the text.
		/// </summary>
		private bool Enter(string textBox, string text)
		{
			TextBox box = this.Field<TextBox>(this.Motor, textBox);
			box.Text = text;
			CancelEventArgs e = new CancelEventArgs();
			this.Motor.GetType().GetMethod(textBox + "_Validating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.Motor, new object[] { box, e });
			return !e.Cancel;
		}

		private IMotorSettingsController Controller
		{
			get { return this.Motor.MotorSettingsController; }
		}

		[Test]
		public void MotorMenuAddsSelectsCopiesAndRemovesMotors()
		{
			this.Handle(this.main.Gui, "addMotorToolStripMenuItem_Click");
			Assert.AreEqual(2, this.Controller.MotorSetting.MotorAddress);
			this.Field<ComboBox>(this.Motor, "cmbCommunicationPort").SelectedItem = this.motor.Port;
			this.Handle(this.Motor, "bSearchController_Click");
			StringAssert.Contains("09-12-15", this.Controller.VersionText);

			this.main.Gui.SelectedMotor = "Motor 1";
			this.Handle(this.main.Gui, "cmbMotors_DropDownClosed");
			Assert.AreEqual("Motor 1", this.Motor.Text);
			this.Handle(this.main.Gui, "copyMotorToToolStripMenuItem_Click");
			Assert.AreEqual("Motor 3", this.Motor.Text);
			Assert.AreEqual(this.motor.Port, this.Controller.getCommunicationTo().PortName);

			this.main.Gui.SelectedMotor = "Motor 2";
			this.Handle(this.main.Gui, "removeMotorToolStripMenuItem_Click");
			CollectionAssert.AreEqual(new[] { "Motor 1", "Motor 3" }, this.main.Gui.Motors);
			Assert.AreEqual(this.Motor.Text, this.main.Gui.SelectedMotor);
			CollectionAssert.IsEmpty(this.boxes);
		}

		[Test]
		public void OfflineToolButtonTakesMotorsOnline()
		{
			this.main.SetOffLineMode(true);
			Assert.IsTrue(this.main.Gui.IsInOfflineMode);
			Assert.IsTrue(this.Controller.OffLineMode);
			this.Field<ToolStripButton>(this.main.Gui, "toolStripButtonOffline").PerformClick();
			Assert.IsFalse(this.main.Gui.IsInOfflineMode);
			Assert.IsFalse(this.Controller.OffLineMode);
		}

		[Test]
		public void CommunicationSettingsReachTheControllerAndSearchFindsController()
		{
			Assert.AreEqual(this.motor.Port, this.Controller.getCommunicationTo().PortName);
			this.Field<ComboBox>(this.Motor, "cbSERBaudrate").SelectedIndex = 9;
			Assert.AreEqual(38400, this.Controller.getCommunicationTo().BaudRate_Seriell);
			Assert.IsTrue(this.Enter("tbReadTimeout", "3000"));
			Assert.AreEqual(3000, this.Controller.getCommunicationTo().ReadTimeout);
			// A mistake the validator catches: letters in a timeout leave the last good value; Tab out of the tab page runs its Leave first.
			this.Field<TextBox>(this.Motor, "tbWriteTimeout").Text = "3o00";
			this.Handle(this.Motor, "tabPageCommunication_Leave");
			Assert.IsFalse(this.Enter("tbWriteTimeout", "3o00"));
			Assert.AreEqual(2000, this.Controller.getCommunicationTo().WriteTimeout);

			this.Handle(this.Motor, "bSearchController_Click");
			StringAssert.Contains("09-12-15", this.Controller.VersionText);
			Assert.AreEqual("SMCI47-S", this.Controller.MotorSetting.getControllerSetting().ControllerType);
			CollectionAssert.IsEmpty(this.boxes);
		}

		[Test]
		public void MotorAddressSearchChangeCheckAndChoose()
		{
			ComboBox address = this.Field<ComboBox>(this.Motor, "cbMotorAddress");
			address.SelectedItem = 5;
			this.Handle(this.Motor, "bSearchMotorAddress_Click");
			Assert.AreEqual(1, address.SelectedItem);

			address.SelectedItem = 3;
			this.Handle(this.Motor, "bChangeMotorAddress_Click");
			Assert.AreEqual("Motor 3", this.Motor.Text);
			Assert.AreEqual(3, this.Controller.MotorSetting.MotorAddress);
			CollectionAssert.AreEqual(new[] { "Motor 3" }, this.main.Gui.Motors);
			this.Handle(this.Motor, "bCheckMotorAddress_Click");
			this.Handle(this.Motor, "bSearchController_Click");

			address.SelectedItem = 1;
			this.Handle(this.Motor, "bChangeMotorAddress_Click");
			Assert.AreEqual(1, this.Controller.MotorSetting.MotorAddress);
			Assert.AreEqual(1, this.boxes.Count);
			StringAssert.Contains("SMCI47-S", this.boxes[0]);
		}

		[Test]
		public void MotorBaudRateAndCrcAreSavedToTheMotor()
		{
			ComboBox baudRate = this.Field<ComboBox>(this.Motor, "cbMotorBaudrate");
			CheckBox crc = this.Field<CheckBox>(this.Motor, "cbUseCRC");
			baudRate.SelectedIndex = 9;
			crc.Checked = true;
			this.Handle(this.Motor, "bSaveMotorCommSettings_Click");
			// The CRC setting is read back from the motor over the link with checksums.
			Assert.IsTrue(this.Controller.getCommunicationTo().UseCRC);
			baudRate.SelectedIndex = 11;
			this.Handle(this.Motor, "bReadAllDataValues_Click");
			Assert.AreEqual(9, baudRate.SelectedIndex);
			Assert.IsTrue(crc.Checked);

			crc.Checked = false;
			this.Handle(this.Motor, "bSaveMotorCommSettings_Click");
			Assert.IsFalse(this.Controller.getCommunicationTo().UseCRC);
			CollectionAssert.IsEmpty(this.boxes);
		}

		[Test]
		public void ReadAndWriteAllValuesFromMenuAndButtons()
		{
			this.Enter("tbReverseClearance", "7");
			this.Handle(this.Motor, "bSaveAllDataValues_Click");
			this.Enter("tbReverseClearance", "1");
			this.Handle(this.main.Gui, "readMotorToolStripMenuItem_Click");
			Assert.AreEqual("7", this.Field<TextBox>(this.Motor, "tbReverseClearance").Text);

			this.Enter("tbReverseClearance", "5");
			this.Handle(this.main.Gui, "saveMotorToolStripMenuItem_Click");
			this.Enter("tbReverseClearance", "1");
			this.Handle(this.Motor, "bReadAllDataValues_Click");
			Assert.AreEqual("5", this.Field<TextBox>(this.Motor, "tbReverseClearance").Text);
			CollectionAssert.IsEmpty(this.boxes);
		}

		[Test]
		public void FileSaveAsNewOpenAndSave()
		{
			string file = Path.Combine(this.folder, "Motorsettings.xml");
			this.Field<SaveFileDialog>(this.main.Gui, "saveFileDialog1").InitialDirectory = this.folder;
			this.Field<OpenFileDialog>(this.main.Gui, "openFileDialog1").InitialDirectory = this.folder;
			this.main.AddNewMotor(2, false);
			this.Enter("tbReverseClearance", "4");
			this.Handle(this.main.Gui, "saveAsToolStripMenuItem_Click");
			Assert.AreEqual(2, SettingsFileHibernator.LoadFrom(file).MotorSettings.Count);

			this.Handle(this.main.Gui, "newToolStripMenuItem_Click");
			CollectionAssert.AreEqual(new[] { "Motor 1" }, this.main.Gui.Motors);
			this.Handle(this.main.Gui, "openToolStripMenuItem_Click");
			CollectionAssert.AreEquivalent(new[] { "Motor 1", "Motor 2" }, this.main.Gui.Motors);
			this.main.Gui.SelectedMotor = "Motor 2";
			this.main.SelectMotor();
			Assert.AreEqual("4", this.Field<TextBox>(this.Motor, "tbReverseClearance").Text);

			this.Enter("tbReverseClearance", "6");
			this.Handle(this.main.Gui, "saveToolStripMenuItem_Click");
			Assert.AreEqual(6, SettingsFileHibernator.LoadFrom(file)[2].getCommissioningSettings().ReverseClearance);
			CollectionAssert.IsEmpty(this.boxes);
		}
	}
}
