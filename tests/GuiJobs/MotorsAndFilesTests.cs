/*
 * Tests the motor menu, the offline button, the communication and motor-address settings, the
 * saving of baud rate and CRC to the motor, reading and writing all values, and the file menu,
 * through one GuiSession that is built once for the fixture. SetUp opens and TearDown closes the
 * session before and after each test. The tests rely on that: each one expects to start with a
 * single window, "Motor 1", at address 1. A watcher registered once runs every 300 ms for all
 * tests and answers dialogs while a handler waits on them. Handlers and private fields are reached
 * by name through GuiSession.Handle, Call and Field. Most tests end by asserting that
 * session.Messages stayed empty.
 */
using System;
using System.ComponentModel;
using System.IO;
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
	/// The motor menu, the communication tab, read and write all values, and the settings files,
	/// through the main window and the motor windows against the motor stand-in (addresses 1 and 2).
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class MotorsAndFilesTests
	{
		/// <summary>
		/// Shared by every test of the fixture and disposed only in StopMotor.
		/// </summary>
		private GuiSession session;
		/// <summary>
		/// Unique temp folder for the settings files. StopMotor deletes it recursively, together
		/// with the Motorsettings.xml that FileSaveAsNewOpenAndSave writes there.
		/// </summary>
		private string folder;

		[OneTimeSetUp]
		public void StartMotor()
		{
			this.session = new GuiSession("/dev/ttyUSB10");
			// The "N" format gives 32 hex digits without hyphens, so each run gets a folder name
			// of its own.
			this.folder = Path.Combine(Path.GetTempPath(), "motors-and-files-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(this.folder);
			// Closes message boxes (keeping their text) and answers file dialogs with their preset name, as the user would.
			this.session.Watch(300, () =>
			{
				// After a message box is closed the tick ends, so a file dialog behind it is
				// answered on a later tick.
				if (this.session.CloseMessageBox())
				{
					return;
				}
				// Both dialogs of the main window are looked at on every tick, but only a visible
				// one is answered.
				foreach (string name in new[] { "openFileDialog1", "saveFileDialog1" })
				{
					FileDialog dialog = GuiSession.Field<FileDialog>(this.session.Main.Gui, name);
					// The dialog's private form field tells whether it is showing.
					if (GuiSession.Field<Form>(dialog, "form").Visible)
					{
						// Runs the dialog's own open/save handler, with the fixture as sender and
						// empty event arguments.
						GuiSession.Call(dialog, "OnClickOpenSaveButton", this, EventArgs.Empty);
					}
				}
			});
		}

		[OneTimeTearDown]
		public void StopMotor()
		{
			this.session.Dispose();
			// The recursive flag also removes the files the tests wrote.
			Directory.Delete(this.folder, true);
		}

		[SetUp]
		public void StartProgram()
		{
			this.session.Open();
		}

		[TearDown]
		public void StopProgram()
		{
			this.session.Close();
		}

		/// <summary>
		/// Read again on each access, so it follows the active window as adding, copying, selecting
		/// and removing motors change it.
		/// </summary>
		private MotorSettingsGui Motor
		{
			get { return this.session.Main.MotorSettingsGui; }
		}

		/// <summary>
		/// Types into a text box of the active motor window and leaves it: false when its validator refuses the text.
		/// </summary>
		private bool Enter(string textBox, string text)
		{
			// Setting Text runs no validation by itself. The "<name>_Validating" handler is
			// therefore called by reflection with a fresh CancelEventArgs, and a validator refuses
			// by setting Cancel. For example, "3000" in tbReadTimeout gives true and "3o00" in
			// tbWriteTimeout gives false.
			TextBox box = GuiSession.Field<TextBox>(this.Motor, textBox);
			box.Text = text;
			CancelEventArgs e = new CancelEventArgs();
			GuiSession.Call(this.Motor, textBox + "_Validating", box, e);
			return !e.Cancel;
		}

		/// <summary>
		/// Like Motor, this follows the active window, so it names the controller of whichever
		/// motor was last selected.
		/// </summary>
		private IMotorSettingsController Controller
		{
			get { return this.Motor.MotorSettingsController; }
		}

		[Test]
		public void MotorMenuAddsSelectsCopiesAndRemovesMotors()
		{
			// Address 1 is taken, so the added motor gets address 2 and becomes the active window.
			GuiSession.Handle(this.session.Main.Gui, "addMotorToolStripMenuItem_Click");
			Assert.AreEqual(2, this.Controller.MotorSetting.MotorAddress);
			// The port is chosen in the combo first, so the search that follows talks to the
			// session's motor.
			GuiSession.Field<ComboBox>(this.Motor, "cmbCommunicationPort").SelectedItem = this.session.Motor.Port;
			GuiSession.Handle(this.Motor, "bSearchController_Click");
			StringAssert.Contains("09-12-15", this.Controller.VersionText);

			// Setting the name alone does not switch windows. The DropDownClosed handler does
			// that, as closing the combo would.
			this.session.Main.Gui.SelectedMotor = "Motor 1";
			GuiSession.Handle(this.session.Main.Gui, "cmbMotors_DropDownClosed");
			Assert.AreEqual("Motor 1", this.Motor.Text);
			// Kept so that motor 1's profile can be checked after the copy has been edited.
			IOperation profile = this.Controller.OperationController.Operation;
			// Addresses 1 and 2 are in use, so the copy becomes "Motor 3". It also takes over the
			// original's port.
			GuiSession.Handle(this.session.Main.Gui, "copyMotorToToolStripMenuItem_Click");
			Assert.AreEqual("Motor 3", this.Motor.Text);
			Assert.AreEqual(this.session.Motor.Port, this.Controller.getCommunicationTo().PortName);
			// The copy's travel profile is its own: a new motion there leaves the profile of motor 1.
			MaskedTextBox motion = GuiSession.Field<MaskedTextBox>(this.Motor.MovementModeGui, "tbMotion");
			motion.Text = "800";
			// The validator's result is not checked here; the assertion on Motion that follows
			// shows whether the value was taken.
			GuiSession.Call(this.Motor.MovementModeGui, "tbMotion_Validating", motion, new CancelEventArgs());
			Assert.AreEqual(800, this.Controller.OperationController.Operation.Motion);
			Assert.AreEqual(400, profile.Motion);

			this.session.Main.Gui.SelectedMotor = "Motor 2";
			// Removing Motor 2 keeps the order of the others. The combo then names the window that
			// is now active.
			GuiSession.Handle(this.session.Main.Gui, "removeMotorToolStripMenuItem_Click");
			CollectionAssert.AreEqual(new[] { "Motor 1", "Motor 3" }, this.session.Main.Gui.Motors);
			Assert.AreEqual(this.Motor.Text, this.session.Main.Gui.SelectedMotor);
			CollectionAssert.IsEmpty(this.session.Messages);
		}

		[Test]
		public void OfflineToolButtonTakesMotorsOnline()
		{
			// One call sets both the main window's flag and the controller's flag. The tool button
			// below clears both.
			this.session.Main.SetOffLineMode(true);
			Assert.IsTrue(this.session.Main.Gui.IsInOfflineMode);
			Assert.IsTrue(this.Controller.OffLineMode);
			GuiSession.Field<ToolStripButton>(this.session.Main.Gui, "toolStripButtonOffline").PerformClick();
			Assert.IsFalse(this.session.Main.Gui.IsInOfflineMode);
			Assert.IsFalse(this.Controller.OffLineMode);
		}

		[Test]
		public void CommunicationSettingsReachTheControllerAndSearchFindsController()
		{
			Assert.AreEqual(this.session.Motor.Port, this.Controller.getCommunicationTo().PortName);
			// Index 9 of the baud-rate list is expected to give 38400.
			GuiSession.Field<ComboBox>(this.Motor, "cbSERBaudrate").SelectedIndex = 9;
			Assert.AreEqual(38400, this.Controller.getCommunicationTo().BaudRate_Seriell);
			Assert.IsTrue(this.Enter("tbReadTimeout", "3000"));
			Assert.AreEqual(3000, this.Controller.getCommunicationTo().ReadTimeout);
			// A mistake the validator catches: letters in a timeout leave the last good value; Tab out of the tab page runs its Leave first.
			GuiSession.Field<TextBox>(this.Motor, "tbWriteTimeout").Text = "3o00";
			GuiSession.Handle(this.Motor, "tabPageCommunication_Leave");
			Assert.IsFalse(this.Enter("tbWriteTimeout", "3o00"));
			// 2000 is the write timeout left in place: the refused text never reached the
			// controller.
			Assert.AreEqual(2000, this.Controller.getCommunicationTo().WriteTimeout);

			GuiSession.Handle(this.Motor, "bSearchController_Click");
			StringAssert.Contains("09-12-15", this.Controller.VersionText);
			Assert.AreEqual("SMCI47-S", this.Controller.MotorSetting.getControllerSetting().ControllerType);
			CollectionAssert.IsEmpty(this.session.Messages);
		}

		[Test]
		public void MotorAddressSearchChangeCheckAndChoose()
		{
			ComboBox address = GuiSession.Field<ComboBox>(this.Motor, "cbMotorAddress");
			address.SelectedItem = 5;
			// Searching from 5 selects 1, the address at which the motor answers.
			GuiSession.Handle(this.Motor, "bSearchMotorAddress_Click");
			Assert.AreEqual(1, address.SelectedItem);

			address.SelectedItem = 3;
			// Changing the address renames the window and the motor list to match the new address.
			GuiSession.Handle(this.Motor, "bChangeMotorAddress_Click");
			Assert.AreEqual("Motor 3", this.Motor.Text);
			Assert.AreEqual(3, this.Controller.MotorSetting.MotorAddress);
			CollectionAssert.AreEqual(new[] { "Motor 3" }, this.session.Main.Gui.Motors);
			// Check and search then run against the changed address.
			GuiSession.Handle(this.Motor, "bCheckMotorAddress_Click");
			GuiSession.Handle(this.Motor, "bSearchController_Click");

			address.SelectedItem = 1;
			GuiSession.Handle(this.Motor, "bChangeMotorAddress_Click");
			Assert.AreEqual(1, this.Controller.MotorSetting.MotorAddress);
			// Over the check, the search and the change back, exactly one message box came up, and
			// its text names the controller type.
			Assert.AreEqual(1, this.session.Messages.Count);
			StringAssert.Contains("SMCI47-S", this.session.Messages[0]);
		}

		[Test]
		public void MotorBaudRateAndCrcAreSavedToTheMotor()
		{
			ComboBox baudRate = GuiSession.Field<ComboBox>(this.Motor, "cbMotorBaudrate");
			CheckBox crc = GuiSession.Field<CheckBox>(this.Motor, "cbUseCRC");
			baudRate.SelectedIndex = 9;
			crc.Checked = true;
			// Index 9 and CRC on are written to the motor.
			GuiSession.Handle(this.Motor, "bSaveMotorCommSettings_Click");
			// The CRC setting is read back from the motor over the link with checksums.
			Assert.IsTrue(this.Controller.getCommunicationTo().UseCRC);
			// Index 11 is set only so that the read below can be seen restoring 9.
			baudRate.SelectedIndex = 11;
			GuiSession.Handle(this.Motor, "bReadAllDataValues_Click");
			Assert.AreEqual(9, baudRate.SelectedIndex);
			Assert.IsTrue(crc.Checked);

			// Unchecking and saving again turns CRC off on the link as well.
			crc.Checked = false;
			GuiSession.Handle(this.Motor, "bSaveMotorCommSettings_Click");
			Assert.IsFalse(this.Controller.getCommunicationTo().UseCRC);
			CollectionAssert.IsEmpty(this.session.Messages);
		}

		[Test]
		public void ReadAndWriteAllValuesFromMenuAndButtons()
		{
			// Saving by button and reading by menu, and then the reverse pair, shows that both
			// entry points reach the same motor values. The interim "1" is there to be overwritten
			// by the read.
			this.Enter("tbReverseClearance", "7");
			GuiSession.Handle(this.Motor, "bSaveAllDataValues_Click");
			this.Enter("tbReverseClearance", "1");
			GuiSession.Handle(this.session.Main.Gui, "readMotorToolStripMenuItem_Click");
			Assert.AreEqual("7", GuiSession.Field<TextBox>(this.Motor, "tbReverseClearance").Text);

			this.Enter("tbReverseClearance", "5");
			GuiSession.Handle(this.session.Main.Gui, "saveMotorToolStripMenuItem_Click");
			this.Enter("tbReverseClearance", "1");
			GuiSession.Handle(this.Motor, "bReadAllDataValues_Click");
			Assert.AreEqual("5", GuiSession.Field<TextBox>(this.Motor, "tbReverseClearance").Text);
			CollectionAssert.IsEmpty(this.session.Messages);
		}

		[Test]
		public void FileSaveAsNewOpenAndSave()
		{
			// Expected to be the name the save dialog offers, placed in the folder that the two
			// lines below set as the dialogs' start directory.
			string file = Path.Combine(this.folder, "Motorsettings.xml");
			GuiSession.Field<SaveFileDialog>(this.session.Main.Gui, "saveFileDialog1").InitialDirectory = this.folder;
			GuiSession.Field<OpenFileDialog>(this.session.Main.Gui, "openFileDialog1").InitialDirectory = this.folder;
			this.session.Main.AddNewMotor(2, false);
			this.Enter("tbReverseClearance", "4");
			// Setting the property runs no handler, so ccPhaseCurrent_ValueChange is called to
			// pass 60 on.
			this.Motor.SelectedPhaseCurrent = 60;
			GuiSession.Call(this.Motor, "ccPhaseCurrent_ValueChange");
			GuiSession.Handle(this.session.Main.Gui, "saveAsToolStripMenuItem_Click");
			// Both motors, 1 and 2, are in the saved file.
			Assert.AreEqual(2, SettingsFileHibernator.LoadFrom(file).MotorSettings.Count);

			// New leaves only "Motor 1". Open then brings back both windows; their order is not
			// asserted.
			GuiSession.Handle(this.session.Main.Gui, "newToolStripMenuItem_Click");
			CollectionAssert.AreEqual(new[] { "Motor 1" }, this.session.Main.Gui.Motors);
			GuiSession.Handle(this.session.Main.Gui, "openToolStripMenuItem_Click");
			CollectionAssert.AreEquivalent(new[] { "Motor 1", "Motor 2" }, this.session.Main.Gui.Motors);
			this.session.Main.Gui.SelectedMotor = "Motor 2";
			// SelectMotor makes the window named in the combo the active one.
			this.session.Main.SelectMotor();
			Assert.AreEqual("4", GuiSession.Field<TextBox>(this.Motor, "tbReverseClearance").Text);
			Assert.AreEqual("60%", this.Motor.MotorInformationGui.MotorInformation.PhaseCurrent);

			this.Enter("tbReverseClearance", "6");
			// Save needs no dialog answer to reach the file opened before. Reading that path back
			// shows the entry indexed by 2 now holds 6.
			GuiSession.Handle(this.session.Main.Gui, "saveToolStripMenuItem_Click");
			Assert.AreEqual(6, SettingsFileHibernator.LoadFrom(file)[2].getCommissioningSettings().ReverseClearance);
			CollectionAssert.IsEmpty(this.session.Messages);
		}
	}
}
