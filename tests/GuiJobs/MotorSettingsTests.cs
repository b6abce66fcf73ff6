using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Command.Constants;
using NUnit.Framework;
using NanoProGUI;
using NanoProGUI.Controls;
using NanoProGUI.Forms;

namespace Tests
{
	/// <summary>
	/// The settings tabs of the motor window against the motor stand-in: each save writes to the motor and Read all brings the value back.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class MotorSettingsTests
	{
		private GuiSession session;
		/// <summary>
		/// The single motor window that every test reads and writes, opened once for the fixture.
		/// </summary>
		private MotorSettingsGui gui;

		[OneTimeSetUp]
		public void StartMotorAndProgram()
		{
			this.session = new GuiSession("/dev/ttyUSB12");
			this.gui = this.session.Open();
			// A message box would wait for a click: note its text and close it.
			this.session.Watch(300);
		}

		[OneTimeTearDown]
		public void StopMotorAndProgram()
		{
			this.session.Dispose();
		}

		[TearDown]
		public void NoMessageShown()
		{
			// Copied and cleared before the assertion, so the next test starts with an empty list
			// even when this one fails, and the failure shows the texts.
			string[] shown = this.session.Messages.ToArray();
			this.session.Messages.Clear();
			Assert.IsEmpty(shown);
		}

		/// <summary>
		/// Types into a field and leaves it: false when its validator marks the value.
		/// </summary>
		private bool Enter(string name, string text)
		{
			// Setting Text raises no Validating event, so the validator is run by hand afterwards.
			this.session.Field<Control>(name).Text = text;
			return this.Validate(name);
		}

		private bool Validate(string name)
		{
			// Calls the field's "<name>_Validating" handler with the control as sender; the
			// validator sets Cancel to mark a value it rejects.
			CancelEventArgs e = new CancelEventArgs();
			GuiSession.Call(this.gui, name + "_Validating", this.session.Field<Control>(name), e);
			return !e.Cancel;
		}

		[Test]
		public void MotorSettingSaveIsReadBack()
		{
			// The quick-stop ramp is shown in Hz/ms and kept as the motor value.
			this.Enter("tbQuickStoppRamp", "1000");
			this.Enter("tbReverseClearance", "7");
			this.session.Handle("bSaveMotorMotorsetting_Click");
			// Different values overwrite the saved ones so the asserts after Read all can only
			// pass with what the motor returned.
			this.Enter("tbQuickStoppRamp", "100");
			this.Enter("tbReverseClearance", "1");
			this.session.Handle("bReadAllDataValues_Click");
			// The typed 1000 comes back as 988.3: what is shown is the stored motor value
			// converted back to Hz/ms.
			Assert.AreEqual("988.3", this.session.Field<TextBox>("tbQuickStoppRamp").Text);
			Assert.AreEqual("7", this.session.Field<TextBox>("tbReverseClearance").Text);
		}

		[Test]
		public void ControllerAndMotorTypeComeFromTheFiles()
		{
			TabControl tabs = this.session.Field<TabControl>("tabControl1");
			// The count is taken first, so the check compares tab counts and does not depend on
			// how many tabs the window starts with.
			int all = tabs.TabPages.Count;
			this.session.Field<ComboBox>("cbControllerType").SelectedItem = "SIM12-S RS485";
			Assert.AreEqual(all - 3, tabs.TabPages.Count, "brake, closed-loop and scope tabs hidden");
			this.session.Field<ComboBox>("cbControllerType").SelectedItem = "SMCI47-S RS485";
			Assert.AreEqual(all, tabs.TabPages.Count);

			this.session.Field<ComboBox>("cbMotorType").SelectedItem = "NEMA23";
			// Choosing the type family also selects a motor name and writes it into the motor
			// setting.
			Assert.AreEqual("NEMA23-56", this.session.Field<ComboBox>("cbMotorName").Text);
			Assert.AreEqual("NEMA23-56", this.gui.MotorSettingsController.MotorSetting.getMotorTypeSetting().MotorBezeichnung);
			// Read all shows the motor type that the motor reports.
			this.session.Handle("bSaveMotorMotorsetting_Click");
			// A different type chosen after the save must be replaced by Read all with the type
			// the motor holds.
			this.session.Field<ComboBox>("cbMotorType").SelectedItem = "NEMA17";
			this.session.Handle("bReadAllDataValues_Click");
			Assert.AreEqual("NEMA23-56", this.session.Field<ComboBox>("cbMotorName").Text);
			// A motor type that MotorType.xml doesn't list leaves the window's type as it is.
			this.session.Field<TextBox>("tbSerialInput").Text = ":mt9";
			this.session.Handle("bSendCommand_Click");
			this.session.Handle("bReadAllDataValues_Click");
			Assert.AreEqual("NEMA23-56", this.session.Field<ComboBox>("cbMotorName").Text);
		}

		[Test]
		public void BrakeSaveIsReadBackAndAMistakeIsMarked()
		{
			// "12x" is rejected by the validator; then a valid value is entered before saving.
			Assert.IsFalse(this.Enter("tbBrakeTA", "12x"));
			this.Enter("tbBrakeTA", "1234");
			this.session.Handle("bSaveMotorBrake_Click");
			this.Enter("tbBrakeTA", "5");
			this.session.Handle("bReadAllDataValues_Click");
			Assert.AreEqual("1234", this.session.Field<TextBox>("tbBrakeTA").Text);
		}

		[Test]
		public void DisplaySettingsReachTravelProfilesAndPolling()
		{
			this.session.Field<CheckBox>("cbGearReduction").Checked = true;
			this.Enter("tbGearReduction", "2");
			this.session.Field<ComboBox>("cbPositionPolling").SelectedIndex = 2;
			// The gear reduction reaches the travel records, and the polling choice sets the
			// running timer's interval.
			Assert.AreEqual(2.0, this.gui.Operations[5].GearReduction);
			Assert.AreEqual(this.gui.MotorSettingsController.MotorSetting.getDisplaySettings().PositionPolling, this.gui.CommunicationControlGui.timerMotorRunning.Interval);
			// Switched off again because later tests share this window.
			this.session.Field<CheckBox>("cbGearReduction").Checked = false;
		}

		[Test]
		public void ErrorCorrectionSaveIsReadBack()
		{
			this.session.Field<ComboBox>("cbEncoderMode").SelectedValue = RotationDirectionMode.CheckAtEnd.ToString();
			this.gui.SelectedSwingOutTime = 25;
			// Setting the property raises no Validating event, so the validator is called by hand
			// to take over the value.
			this.Validate("udSwingOutTime");
			this.session.Handle("bSaveMotorErrorcorection_Click");
			this.gui.SelectedSwingOutTime = 50;
			this.Validate("udSwingOutTime");
			this.session.Handle("bReadAllDataValues_Click");
			// Read all replaces the 50 set after the save with the value the motor returns.
			Assert.AreEqual(20, this.gui.SelectedSwingOutTime);
		}

		[Test]
		public void InputSaveIsReadBack()
		{
			LimitSwitchControl external = this.session.Field<LimitSwitchControl>("gblimitSwitchControlExternal");
			this.Enter("tbDebounceTime", "9");
			external.SelectedNormalRunBehavior = ExternalNormalRunBehaviors.Stop.ToString();
			this.session.Handle("bSaveMotorIO_Click");
			this.Enter("tbDebounceTime", "1");
			external.SelectedNormalRunBehavior = ExternalNormalRunBehaviors.FreeBackwards.ToString();
			this.session.Handle("bReadAllDataValues_Click");
			Assert.AreEqual("9", this.session.Field<TextBox>("tbDebounceTime").Text);
			Assert.AreEqual(ExternalNormalRunBehaviors.Stop.ToString(), external.SelectedNormalRunBehavior);
		}

		[Test]
		public void OutputSaveIsReadBack()
		{
			this.session.Field<RadioButton>("rbAusgang1FallendIO").Checked = true;
			this.session.Handle("bSaveMotorOutput_Click");
			this.session.Field<RadioButton>("rbAusgang1SteigendIO").Checked = true;
			this.session.Handle("bReadAllDataValues_Click");
			Assert.IsTrue(this.session.Field<RadioButton>("rbAusgang1FallendIO").Checked);
		}

		[Test]
		public void StatusPollingShowsStateAndTemperature()
		{
			// Polling stays on for just one tick, called by hand, so the timer does not poll
			// during later tests.
			this.session.Field<CheckBox>("cbPollingEnable").Checked = true;
			this.session.Handle("timerStatusPolling_Tick");
			this.session.Field<CheckBox>("cbPollingEnable").Checked = false;
			StringAssert.Contains("ready", this.session.Field<Label>("anzeige").Text);
			StringAssert.StartsWith("25", this.session.Field<Label>("lCpuTemp").Text);
		}

		[Test]
		public void ExpertSavesAreReadBack()
		{
			this.Enter("tbNodeDistance", "33");
			this.session.Handle("bSaveExpertsetting_Click");
			this.Enter("tbAnalogOffset", "12");
			this.session.Handle("bSaveAnalogInputCorrection_Click");
			this.Enter("tbPosCntOffset", "77");
			this.session.Handle("bSaveLoadangleValuesPoscntOffset_Click");
			this.Enter("tbNodeDistance", "1");
			this.Enter("tbAnalogOffset", "1");
			this.Enter("tbPosCntOffset", "1");
			this.session.Handle("bReadAllDataValues_Click");
			Assert.AreEqual("33", this.session.Field<TextBox>("tbNodeDistance").Text);
			Assert.AreEqual("12", this.session.Field<TextBox>("tbAnalogOffset").Text);
			Assert.AreEqual("77", this.session.Field<TextBox>("tbPosCntOffset").Text);
		}

		[Test]
		public void TerminalSendsAndClears()
		{
			this.session.Field<TextBox>("tbSerialInput").Text = "z5";
			this.session.Handle("bSendCommand_Click");
			this.session.Field<TextBox>("tbSerialInput").Text = "Zz";
			this.session.Handle("bSendCommand_Click");
			// The log must hold the answer to the read command, carrying the value sent with the
			// first command.
			StringAssert.Contains("Zz5", this.session.Field<TextBox>("tbSerialLog").Text);
			this.session.Handle("bClear_Click");
			Assert.AreEqual("", this.session.Field<TextBox>("tbSerialLog").Text);
		}
	}
}
