/*
 * Exercises the movement-mode, communication and position controls of one motor window. It covers
 * choosing records and operation types, typing and validating fields, saving and reading records,
 * test runs of relative, speed and flag-position records, and counter, state and delivery-status
 * queries. The session is built once. Each test opens a window, caches its controller in ctl and
 * answers modal dialogs with No until told otherwise. TearDown stops the watcher and any running
 * record before closing. Runs are awaited by polling with Application.DoEvents, so that the
 * window's timers and queued calls keep going while the test thread waits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanraRa.Interface;
using LanraRa.OperationTypes;
using NanoProGUI;
using NanoProGUI.Forms;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The movement-mode tab of the motor window (travel profiles, records, run, position and status) against the motor
	/// stand-in, through the handlers the designer wires. Needs an X display (xvfb-run).
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class TravelProfileTests
	{
		private GuiSession session;
		private MotorSettingsGui gui;
		/// <summary>
		/// Cached in SetUp so that TearDown can stop a record still running after a failed
		/// assertion, before the window closes.
		/// </summary>
		private IMotorSettingsController ctl;

		[OneTimeSetUp]
		public void StartMotor()
		{
			this.session = new GuiSession("/dev/ttyUSB11");
		}

		[OneTimeTearDown]
		public void StopMotor()
		{
			this.session.Dispose();
		}

		[SetUp]
		public void OpenMotorWindow()
		{
			this.gui = this.session.Open();
			this.ctl = this.gui.MotorSettingsController;
			// No is the default answer for the rest of each test, unless the test calls Answer
			// again.
			this.Answer(DialogResult.No);
		}

		[TearDown]
		public void CloseMotorWindow()
		{
			this.session.Unwatch();
			this.ctl.StopRecord();
			this.session.Close();
		}

		/// <summary>
		/// Answers every modal dialog (message boxes, the status window) with the given result and notes its title.
		/// </summary>
		private void Answer(DialogResult result)
		{
			this.session.Watch(100, delegate
			{
				// The open forms are copied to a list first, because answering a form closes it
				// and would change the collection being walked.
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					// The note is the form's title followed by the values of its private string
					// fields, joined by "|". This lets tests search a message body, as the
					// delivery-state count does, and lets the status check match on the title.
					this.session.Messages.Add(form.Text + string.Join("|", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
					form.DialogResult = result;
				}
			});
		}

		/// <summary>
		/// Errors and warnings (such as "motor not ready") are shown in boxes titled so; information boxes (the firmware check) may come.
		/// </summary>
		private void AssertNoErrorShown()
		{
			// Passes when no noted dialog title begins with "Error" or "Warning".
			Assert.That(this.session.Messages, Has.None.StartsWith("Error").And.None.StartsWith("Warning"));
		}

		private void Click(object owner, string button)
		{
			GuiSession.Field<Button>(owner, button).PerformClick();
			// Lets the window handle queued messages and invoked calls before the caller asserts.
			Application.DoEvents();
		}

		/// <summary>
		/// Types a value into a field of the movement-mode control and validates it as leaving the field does; true when accepted.
		/// </summary>
		private bool Type(string field, string text)
		{
			MaskedTextBox box = GuiSession.Field<MaskedTextBox>(this.gui.MovementModeGui, field);
			box.Text = text;
			CancelEventArgs e = new CancelEventArgs();
			// Works like leaving the field: the field's "<name>_Validating" handler is called with
			// a fresh CancelEventArgs, and Cancel set means the value was refused.
			GuiSession.Call(this.gui.MovementModeGui, field + "_Validating", box, e);
			return !e.Cancel;
		}

		/// <summary>
		/// Chooses an operation type in the movement-mode combo (the motor keeps the records of the last window).
		/// </summary>
		private void SelectType(Type type)
		{
			ComboBox types = GuiSession.Field<ComboBox>(this.gui.MovementModeGui, "cmbOperationType");
			// If no item has the given type, FindIndex returns -1 and the combo is left with
			// nothing selected.
			types.SelectedIndex = types.Items.Cast<object>().ToList().FindIndex(t => t.GetType() == type);
		}

		private void WaitWhileRunning()
		{
			// Waits at most 100 × 50 ms = 5 s and stops as soon as the motor at address 1 is
			// ready. It does not fail on its own; callers assert readiness afterwards.
			for (int i = 0; i < 100 && !this.ctl.IsMotorReady(1); i++)
			{
				Thread.Sleep(50);
				Application.DoEvents();
			}
		}

		/// <summary>
		/// The record list, the 14 operation types with their ramp types and each field reach the operation controller; the chart and the
		/// motor information follow; an out-of-range value is marked and not taken.
		/// </summary>
		[Test]
		public void RecordListOperationTypesAndFieldsReachTheOperationController()
		{
			// Selecting a record makes it the operation controller's current operation.
			this.gui.SelectedOperation = this.gui.Operations[2];
			Assert.AreEqual(this.gui.Operations[2], this.ctl.OperationController.Operation);

			ComboBox types = GuiSession.Field<ComboBox>(this.gui.MovementModeGui, "cmbOperationType");
			ComboBox ramps = GuiSession.Field<ComboBox>(this.gui.MovementModeGui, "cbRampTypes");
			Assert.AreEqual(14, types.Items.Count);
			// For each type, selecting it must set the type of the current operation. The ramp
			// combo must also list exactly that type's allowed ramp types, in any order, with the
			// type name as the failure text.
			for (int i = 0; i < types.Items.Count; i++)
			{
				types.SelectedIndex = i;
				Type type = types.Items[i].GetType();
				Assert.AreEqual(type, this.ctl.OperationController.Operation.getOperationType().GetType());
				Assert.That(ramps.Items.Cast<object>().Select(r => r.GetType()), Is.EquivalentTo(((IOperationType)types.Items[i]).AllowedRampTypes.Select(r => r.GetType())), type.Name);
			}
			this.SelectType(typeof(AbsoluteOperationType));

			Assert.IsTrue(this.Type("tbMotion", "3000"));
			Assert.AreEqual(3000, this.ctl.OperationController.Operation.Motion);
			// The chart follows the motion: 3000 steps become its largest X value.
			Assert.AreEqual(3000, this.gui.GraphicsGuiOperation.GraphicDescription.XValues.Max());
			Assert.IsTrue(this.Type("tbNormalVelocity", "2000"));
			Assert.AreEqual(2000, this.ctl.OperationController.Operation.NormalVelocity);
			Assert.IsTrue(this.Type("tbStartVelocity", "300"));
			Assert.IsTrue(this.Type("tbMaximumVelocity", "3000"));
			Assert.IsTrue(this.Type("tbRamp", "40"));
			// A ramp of 40 is shown in the motor information as "40 Hz/ms".
			Assert.AreEqual("40 Hz/ms", this.gui.MotorInformationGui.MotorInformation.Acceleration);
			Assert.IsTrue(this.Type("tbBrakeRamp", "30"));
			Assert.IsTrue(this.Type("tbBreak", "10"));
			Assert.IsTrue(this.Type("tbNumberOfPasses", "3"));
			IOperation operation = this.ctl.OperationController.Operation;
			Assert.AreEqual(new object[] { 300.0, 3000.0, 10, 3 }, new object[] { operation.StartVelocity, operation.MaximumVelocity, operation.Break, operation.NumberOfPasses });

			GuiSession.Field<ComboBox>(this.gui.MovementModeGui, "cmbDirection").SelectedIndex = 1;
			Assert.AreEqual(GuiSession.Field<ComboBox>(this.gui.MovementModeGui, "cmbDirection").SelectedValue.ToString(), operation.Direction.ToString());
			GuiSession.Field<CheckBox>(this.gui.MovementModeGui, "cbChangeOfDirection").Checked = true;
			Assert.IsTrue(operation.ChangeDirection);
			// Index 5 of the next-operation combo is expected to name Operations[4], one entry
			// ahead of the record list.
			GuiSession.Field<ComboBox>(this.gui.MovementModeGui, "cmbNextOperation").SelectedIndex = 5;
			Assert.AreEqual(this.gui.Operations[4], operation.NextOperation);
			// The jerk-free ramp is picked by type name, so the jerk fields below are taken.
			ramps.SelectedIndex = ramps.Items.Cast<object>().ToList().FindIndex(r => r.GetType().Name.Contains("JerkFree"));
			Assert.IsTrue(this.Type("tbJerk", "20"));
			Assert.IsTrue(this.Type("tbBrakeJerk", "10"));
			Assert.AreEqual(new object[] { 20, 10 }, new object[] { operation.Jerk, operation.BrakeJerk });

			// Out of range: the field is refused and turns red, and the operation keeps 2000.
			Assert.IsFalse(this.Type("tbNormalVelocity", "999999999"));
			Assert.AreEqual(Color.Red, GuiSession.Field<MaskedTextBox>(this.gui.MovementModeGui, "tbNormalVelocity").BackColor);
			Assert.AreEqual(2000, this.ctl.OperationController.Operation.NormalVelocity);
			this.AssertNoErrorShown();
		}

		[Test]
		public void RecordsAreSavedToTheMotorAndReadBack()
		{
			this.gui.SelectedOperation = this.gui.Operations[1];
			// 1234 is saved to record 1 of the motor. The interim 5 is there to be overwritten by
			// the read from the motor.
			Assert.IsTrue(this.Type("tbMotion", "1234"));
			this.Click(this.gui.CommunicationControlGui, "bSaveToMotor");
			Assert.IsTrue(this.Type("tbMotion", "5"));
			this.Click(this.gui.CommunicationControlGui, "bReadFromMotor");
			Assert.AreEqual(1234, this.gui.Operations[1].Motion);
			this.AssertNoErrorShown();
		}

		[Test]
		public void TestRecordRunsToItsTargetWhileTheTimerFollowsIt()
		{
			this.SelectType(typeof(RelativeOperationType));
			Assert.IsTrue(this.Type("tbMotion", "500"));
			this.ctl.ReadCounter();
			// The counter read before the run is the reference for the distance covered.
			int start = this.ctl.PositionController.PositionCounter;
			this.Click(this.gui.CommunicationControlGui, "bTestRecord");
			Assert.IsTrue(this.gui.CommunicationControlGui.timerMotorRunning.Enabled);
			// Polls the running timer for up to 5 s. The timer switching off marks the end of the
			// run.
			for (int i = 0; i < 100 && this.gui.CommunicationControlGui.timerMotorRunning.Enabled; i++)
			{
				Thread.Sleep(50);
				Application.DoEvents();
			}
			Assert.IsTrue(this.ctl.IsMotorReady(1));
			// Abs accepts the 500 steps in either direction.
			Assert.AreEqual(500, Math.Abs(this.ctl.PositionController.PositionCounter - start));
			this.AssertNoErrorShown();
		}

		[Test]
		public void SpeedRecordChangesFrequencyAndStops()
		{
			this.SelectType(typeof(SpeedOperationType));
			// Both stop buttons are tried on a fresh run; the button name is the failure text.
			foreach (string stop in new[] { "bStopRecord", "bQuickStopRecord" })
			{
				this.Click(this.gui.CommunicationControlGui, "bTestRecord");
				Assert.IsTrue(this.ctl.IsMotorRunning(1));
				double frequency = this.ctl.OperationController.Operation.ActiveFrequency;
				this.Click(this.gui.CommunicationControlGui, "bIncreaseFrequency");
				// One step of Increase is 100, and Decrease takes it back to the start frequency.
				Assert.AreEqual(frequency + 100, this.ctl.OperationController.Operation.ActiveFrequency);
				StringAssert.StartsWith((frequency + 100).ToString(), this.gui.MotorInformationGui.MotorInformation.MotorSpeed);
				this.Click(this.gui.CommunicationControlGui, "bDecreaseFrequency");
				Assert.AreEqual(frequency, this.ctl.OperationController.Operation.ActiveFrequency);
				this.Click(this.gui.CommunicationControlGui, stop);
				Assert.IsFalse(this.ctl.IsMotorRunning(1), stop);
			}
			this.AssertNoErrorShown();
		}

		[Test]
		public void FlagPositionRecordEndsAfterTheTrigger()
		{
			this.SelectType(typeof(FlagPositionOperationType));
			this.Click(this.gui.CommunicationControlGui, "bTestRecord");
			// The pause shows that the record keeps running before the trigger, not that it ended
			// by itself.
			Thread.Sleep(300);
			Assert.IsTrue(this.ctl.IsMotorRunning(1));
			this.Click(this.gui.CommunicationControlGui, "bTriggerOn");
			this.WaitWhileRunning();
			Assert.IsTrue(this.ctl.IsMotorReady(1));
			// The test-record button shows again once the run is over.
			Assert.IsTrue(GuiSession.Field<Button>(this.gui.CommunicationControlGui, "bTestRecord").Visible);
			this.AssertNoErrorShown();
		}

		[Test]
		public void PositionControlQueriesStateReadsAndResetsCounterAndResetsTheMotor()
		{
			this.SelectType(typeof(RelativeOperationType));
			this.Click(this.gui.CommunicationControlGui, "bTestRecord");
			this.WaitWhileRunning();
			this.Click(this.gui.PositionControlGui, "bReadCounter");
			this.ctl.ReadCounter();
			// The label's counter must match a fresh read by the controller. Resetting the counter
			// shows "0".
			Assert.AreEqual(this.ctl.PositionController.PositionCounter.ToString(), this.gui.PositionControlGui.MotionInfo);
			this.Click(this.gui.PositionControlGui, "bResetCounter");
			Assert.AreEqual("0", this.gui.PositionControlGui.MotionInfo);

			this.Click(this.gui.PositionControlGui, "bQueryState");
			StatusGui status = GuiSession.Field<StatusGui>(this.gui.PositionControlGui, "statusgui");
			// The status window's label ends with the last error register, and the last noted
			// dialog starts with that window's title.
			StringAssert.EndsWith(": " + this.ctl.PositionController.LastErrorRegister, GuiSession.Field<Label>(status, "anzeige").Text);
			StringAssert.StartsWith(status.Text, this.session.Messages.Last());

			Assert.IsTrue(this.Type("tbMotion", "1234"));
			this.Click(this.gui.CommunicationControlGui, "bTestRecord");
			// The reply to "Zs" is 1234 after the run. The delivery-status query answered with No
			// leaves it unchanged; answered with OK, the reply becomes 400. Both queries noted a
			// "delivery state" dialog.
			Assert.AreEqual("1234", this.ctl.SendCommandString(1, "Zs"));
			this.Click(this.gui.PositionControlGui, "bDeliveryStatus");
			Assert.AreEqual("1234", this.ctl.SendCommandString(1, "Zs"));
			this.Answer(DialogResult.OK);
			this.Click(this.gui.PositionControlGui, "bDeliveryStatus");
			Assert.AreEqual("400", this.ctl.SendCommandString(1, "Zs"));
			Assert.AreEqual(2, this.session.Messages.Count(d => d.Contains("delivery state")));
			this.AssertNoErrorShown();
		}
	}
}
