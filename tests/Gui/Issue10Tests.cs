using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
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
	public class Issue10Tests
	{
		private MotorStandIn motor;
		private System.Windows.Forms.Timer watch;
		private MainWindowController main;
		private MotorSettingsGui gui;
		private readonly List<string> messages = new List<string>();

		[OneTimeSetUp]
		public void StartMotorAndProgram()
		{
			Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
			this.motor = new MotorStandIn("/dev/ttyUSB12", "1,2");
			this.main = new MainWindowController();
			this.main.Gui.Show();
			this.main.AddNewMotor(1, false);
			this.gui = this.main.Gui.ChildGui[0];
			this.Control<ComboBox>("cmbCommunicationPort").SelectedItem = this.motor.Port;
			// A message box would wait for a click: note its text and close it.
			this.watch = new System.Windows.Forms.Timer { Interval = 300 };
			this.watch.Tick += (sender, e) =>
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.GetType().Name.Contains("MessageBox"))
					{
						this.messages.Add(form.Text);
						form.Close();
						break;
					}
				}
			};
			this.watch.Start();
		}

		[OneTimeTearDown]
		public void StopMotorAndProgram()
		{
			this.watch.Dispose();
			this.main.Gui.Dispose();
			this.motor.Dispose();
		}

		[TearDown]
		public void NoMessageShown()
		{
			string[] shown = this.messages.ToArray();
			this.messages.Clear();
			Assert.IsEmpty(shown);
		}

		private T Control<T>(string name)
		{
			return (T)typeof(MotorSettingsGui).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.gui);
		}

		private void Handle(string handler)
		{
			typeof(MotorSettingsGui).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(this.gui, new object[] { this.gui, EventArgs.Empty });
		}

		/// <summary>
		/// Types into a field and leaves it: false when its validator marks the value.
		/// </summary>
		private bool Enter(string name, string text)
		{
			this.Control<Control>(name).Text = text;
			return this.Validate(name);
		}

		private bool Validate(string name)
		{
			CancelEventArgs e = new CancelEventArgs();
			typeof(MotorSettingsGui).GetMethod(name + "_Validating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.gui, new object[] { this.Control<Control>(name), e });
			return !e.Cancel;
		}

		[Test]
		public void MotorSettingSaveIsReadBack()
		{
			// The quick-stop ramp is shown in Hz/ms and kept as the motor value.
			this.Enter("tbQuickStoppRamp", "1000");
			this.Enter("tbReverseClearance", "7");
			this.Handle("bSaveMotorMotorsetting_Click");
			this.Enter("tbQuickStoppRamp", "100");
			this.Enter("tbReverseClearance", "1");
			this.Handle("bReadAllDataValues_Click");
			Assert.AreEqual("988.3", this.Control<TextBox>("tbQuickStoppRamp").Text);
			Assert.AreEqual("7", this.Control<TextBox>("tbReverseClearance").Text);
		}

		[Test]
		public void ControllerAndMotorTypeComeFromTheFiles()
		{
			TabControl tabs = this.Control<TabControl>("tabControl1");
			int all = tabs.TabPages.Count;
			this.Control<ComboBox>("cbControllerType").SelectedItem = "SIM12-S RS485";
			Assert.AreEqual(all - 3, tabs.TabPages.Count, "brake, closed-loop and scope tabs hidden");
			this.Control<ComboBox>("cbControllerType").SelectedItem = "SMCI47-S RS485";
			Assert.AreEqual(all, tabs.TabPages.Count);

			this.Control<ComboBox>("cbMotorType").SelectedItem = "NEMA23";
			Assert.AreEqual("NEMA23-56", this.Control<ComboBox>("cbMotorName").Text);
			Assert.AreEqual("NEMA23-56", this.gui.MotorSettingsController.MotorSetting.getMotorTypeSetting().MotorBezeichnung);
		}

		[Test]
		public void BrakeSaveIsReadBackAndAMistakeIsMarked()
		{
			Assert.IsFalse(this.Enter("tbBrakeTA", "12x"));
			this.Enter("tbBrakeTA", "1234");
			this.Handle("bSaveMotorBrake_Click");
			this.Enter("tbBrakeTA", "5");
			this.Handle("bReadAllDataValues_Click");
			Assert.AreEqual("1234", this.Control<TextBox>("tbBrakeTA").Text);
		}

		[Test]
		public void DisplaySettingsReachTravelProfilesAndPolling()
		{
			this.Control<CheckBox>("cbGearReduction").Checked = true;
			this.Enter("tbGearReduction", "2");
			this.Control<ComboBox>("cbPositionPolling").SelectedIndex = 2;
			Assert.AreEqual(2.0, this.gui.Operations[5].GearReduction);
			Assert.AreEqual(this.gui.MotorSettingsController.MotorSetting.getDisplaySettings().PositionPolling, this.gui.CommunicationControlGui.timerMotorRunning.Interval);
			this.Control<CheckBox>("cbGearReduction").Checked = false;
		}

		[Test]
		public void ErrorCorrectionSaveIsReadBack()
		{
			this.Control<ComboBox>("cbEncoderMode").SelectedValue = RotationDirectionMode.CheckAtEnd.ToString();
			this.gui.SelectedSwingOutTime = 25;
			this.Validate("udSwingOutTime");
			this.Handle("bSaveMotorErrorcorection_Click");
			this.gui.SelectedSwingOutTime = 50;
			this.Validate("udSwingOutTime");
			this.Handle("bReadAllDataValues_Click");
			Assert.AreEqual(20, this.gui.SelectedSwingOutTime);
		}

		[Test]
		public void InputSaveIsReadBack()
		{
			LimitSwitchControl external = this.Control<LimitSwitchControl>("gblimitSwitchControlExternal");
			this.Enter("tbDebounceTime", "9");
			external.SelectedNormalRunBehavior = ExternalNormalRunBehaviors.Stop.ToString();
			this.Handle("bSaveMotorIO_Click");
			this.Enter("tbDebounceTime", "1");
			external.SelectedNormalRunBehavior = ExternalNormalRunBehaviors.FreeBackwards.ToString();
			this.Handle("bReadAllDataValues_Click");
			Assert.AreEqual("9", this.Control<TextBox>("tbDebounceTime").Text);
			Assert.AreEqual(ExternalNormalRunBehaviors.Stop.ToString(), external.SelectedNormalRunBehavior);
		}

		[Test]
		public void OutputSaveIsReadBack()
		{
			this.Control<RadioButton>("rbAusgang1FallendIO").Checked = true;
			this.Handle("bSaveMotorOutput_Click");
			this.Control<RadioButton>("rbAusgang1SteigendIO").Checked = true;
			this.Handle("bReadAllDataValues_Click");
			Assert.IsTrue(this.Control<RadioButton>("rbAusgang1FallendIO").Checked);
		}

		[Test]
		public void StatusPollingShowsStateAndTemperature()
		{
			this.Control<CheckBox>("cbPollingEnable").Checked = true;
			this.Handle("timerStatusPolling_Tick");
			this.Control<CheckBox>("cbPollingEnable").Checked = false;
			StringAssert.Contains("ready", this.Control<Label>("anzeige").Text);
			StringAssert.StartsWith("25", this.Control<Label>("lCpuTemp").Text);
		}

		[Test]
		public void ExpertSavesAreReadBack()
		{
			this.Enter("tbNodeDistance", "33");
			this.Handle("bSaveExpertsetting_Click");
			this.Enter("tbAnalogOffset", "12");
			this.Handle("bSaveAnalogInputCorrection_Click");
			this.Enter("tbPosCntOffset", "77");
			this.Handle("bSaveLoadangleValuesPoscntOffset_Click");
			this.Enter("tbNodeDistance", "1");
			this.Enter("tbAnalogOffset", "1");
			this.Enter("tbPosCntOffset", "1");
			this.Handle("bReadAllDataValues_Click");
			Assert.AreEqual("33", this.Control<TextBox>("tbNodeDistance").Text);
			Assert.AreEqual("12", this.Control<TextBox>("tbAnalogOffset").Text);
			Assert.AreEqual("77", this.Control<TextBox>("tbPosCntOffset").Text);
		}

		[Test]
		public void TerminalSendsAndClears()
		{
			this.Control<TextBox>("tbSerialInput").Text = "z5";
			this.Handle("bSendCommand_Click");
			this.Control<TextBox>("tbSerialInput").Text = "Zz";
			this.Handle("bSendCommand_Click");
			StringAssert.Contains("Zz5", this.Control<TextBox>("tbSerialLog").Text);
			this.Handle("bClear_Click");
			Assert.AreEqual("", this.Control<TextBox>("tbSerialLog").Text);
		}
	}
}
