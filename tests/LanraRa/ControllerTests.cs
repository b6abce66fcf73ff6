/*
 * Tests the controller layer without the GUI. Each test builds a fresh controller for address 1
 * through Controller(), pointed at the port of one serial motor opened for the fixture. The tests
 * cover version recognition, saving and reading all data values, travel records, test run and
 * stop, status-byte decoding, the counter, limit-switch behaviour, scope capture, program upload
 * and the firmware update. After most steps the test asserts that ErrorMessage.ErrorFlag is clear,
 * with the message as failure text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using NUnit.Framework;
using Command.Constants;
using LanraRa.Base;
using LanraRa.Factory;
using LanraRa.Interface;
using LanraRa.TO;

namespace Tests
{
	/// <summary>
	/// Drives the 004 controllers as the GUI does (MotorFactory, MotorSettingsController) against the motor stand-in.
	/// </summary>
	[TestFixture]
	public class LanraRaControllerTests
	{
		/// <summary>
		/// Opened once with address "1" and disposed after the last test.
		/// </summary>
		private MotorStandIn motor;

		[OneTimeSetUp]
		public void StartMotor()
		{
			// SettingsFileHibernator reads Configuration.xml, MotorType.xml and ClosedLoop.xml from the working directory.
			Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
			this.motor = new MotorStandIn("/dev/ttyUSB8", "1");
		}

		[OneTimeTearDown]
		public void StopMotor()
		{
			this.motor.Dispose();
		}

		private IMotorSettingsController Controller()
		{
			// The port is changed on the object that was read and is written back with
			// setCommunicationTo.
			IMotorSettingsController controller = MotorFactory.createMotorInstance(1);
			CommunicationTo communication = controller.getCommunicationTo();
			communication.PortName = this.motor.Port;
			controller.setCommunicationTo(communication);
			return controller;
		}

		private static void AssertNoError(IMotorSettingsController controller)
		{
			Assert.IsFalse(controller.ErrorMessage.ErrorFlag, controller.ErrorMessage.ErrorMessage);
		}

		[Test]
		public void VersionIsReadAndControllerRecognised()
		{
			IMotorSettingsController controller = this.Controller();
			// GetVersion(1) reads the version text from address 1, and SetVersion looks it up to
			// fill the controller type and closed-loop flag.
			Assert.IsTrue(controller.SetVersion(controller.GetVersion(1)));
			Assert.AreEqual("SMCI47-S", controller.MotorSetting.getControllerSetting().ControllerType);
			Assert.IsTrue(controller.MotorSetting.getControllerSetting().ClosedLoop);

			// a version the configuration doesn't know keeps its error after the master-mode check
			controller = this.Controller();
			Assert.IsFalse(controller.SetVersion("XYZ_RS485_2.6_09-12-15"));
			Assert.IsTrue(controller.ErrorMessage.ErrorFlag);
		}

		[Test]
		public void AllDataValuesAreSavedAndReadBack()
		{
			IMotorSettingsController controller = this.Controller();
			// Reading first loads all values. A 42 is then saved, and the local 7 is overwritten
			// again by the next read.
			Assert.IsTrue(controller.ReadAllDataValues(), controller.ErrorMessage.ErrorMessage);
			CommissioningTo commissioning = controller.getCommissioningTo();
			commissioning.PhaseCurrent = 42;
			controller.setCommissioningTo(commissioning);
			Assert.IsTrue(controller.SaveAllDataValues(), controller.ErrorMessage.ErrorMessage);

			commissioning.PhaseCurrent = 7;
			controller.setCommissioningTo(commissioning);
			Assert.IsTrue(controller.ReadAllDataValues(), controller.ErrorMessage.ErrorMessage);
			Assert.AreEqual(42, controller.getCommissioningTo().PhaseCurrent);
		}

		[Test]
		public void TravelRecordsAreWrittenAndReadBack()
		{
			IMotorSettingsController controller = this.Controller();
			List<IOperation> operations = controller.MotorSetting.getOperationsList();
			Assert.AreEqual(32, operations.Count);
			for (int i = 0; i < operations.Count; i++)
			{
				// Gives every record its own value, 1 to 32, so that a mix-up between records
				// shows when they are read back.
				operations[i].NumberOfPasses = i + 1;
			}
			// The progress callback is ignored.
			controller.SaveRecordToMotor(delegate { });
			AssertNoError(controller);

			foreach (IOperation operation in operations)
			{
				operation.NumberOfPasses = 0;
			}
			controller.ReadRecordFromMotor(delegate { });
			AssertNoError(controller);
			// The list is fetched again, so the check looks at what the read left in the settings.
			operations = controller.MotorSetting.getOperationsList();
			for (int i = 0; i < operations.Count; i++)
			{
				Assert.AreEqual(i + 1, operations[i].NumberOfPasses);
			}

			// a copied record keeps its braking jerk
			operations[0].BrakeJerk = 7;
			Assert.AreEqual(7, operations[0].Copy().BrakeJerk);
		}

		[Test]
		public void RecordIsTestedThenStopped()
		{
			IMotorSettingsController controller = this.Controller();
			// A large step count keeps the run going while IsMotorRunning is asked.
			controller.OperationController.Operation.Steps = 100000;
			controller.TestRecord();
			AssertNoError(controller);
			Assert.IsTrue(controller.IsMotorRunning(1));

			controller.StopRecord();
			AssertNoError(controller);
			Assert.IsFalse(controller.IsMotorRunning(1));
		}

		[Test]
		public void StatusByteTellsRunningAndMode()
		{
			// The decoders are given plain bytes, so no traffic with the motor is needed.
			IMotorCommands commands = MotorCommandFactory.getInstance().getMotorCommands(null);
			// neither ready nor an error, as during a reference run, with and without the reference bit
			Assert.IsTrue(commands.IsMotorRunning((byte)0));
			Assert.IsTrue(commands.IsMotorRunning((byte)2));
			// the high nibble is the mode number, not a set of flags
			Assert.IsTrue(commands.IsPositionModeActive((byte)0x11));
			// 0x31 carries mode 3, which shares its low bit with mode 1, yet it is not read as
			// position mode.
			Assert.IsFalse(commands.IsPositionModeActive((byte)0x31));
			Assert.IsFalse(commands.IsSpeedModeActive((byte)0x61));
			Assert.IsFalse(commands.IsClockDirectionModeActive((byte)0x51));
		}

		[Test]
		public void StatusAndCounterFollowTheMove()
		{
			IMotorSettingsController controller = this.Controller();
			controller.ResetCounter();
			AssertNoError(controller);
			controller.OperationController.Operation.Steps = 200;
			controller.OperationController.Operation.Direction = DirectionMode.Right;
			controller.TestRecord();
			AssertNoError(controller);
			// Polls for up to 50 × 100 ms = 5 s until the 200-step run to the right is over. The
			// counter, reset just before, must then read 200.
			for (int i = 0; i < 50 && controller.IsMotorRunning(1); i++)
			{
				Thread.Sleep(100);
			}

			controller.ReadCounter();
			AssertNoError(controller);
			Assert.AreEqual(200, controller.PositionController.PositionCounter);
			Assert.IsTrue(controller.IsMotorReady(1));
			Assert.IsNotEmpty(controller.PositionController.ReadShortState());
			AssertNoError(controller);
		}

		[Test]
		public void LimitSwitchBehaviourIsWrittenAndReadBack()
		{
			IMotorSettingsController controller = this.Controller();
			LimitSwitchSettingsTo limits = controller.getLimitSwitchSettingTo();
			string internalReference = limits.InternalReferenceRunBehavior;
			string externalNormal = limits.ExternalNormalRunBehavior;
			limits.InternalReferenceRunBehavior = InternalReferenceRunBehaviors.FreeForwards.ToString();
			limits.ExternalNormalRunBehavior = ExternalNormalRunBehaviors.Stop.ToString();
			Assert.IsTrue(controller.LimitSwitchSettingSaveToMotor(limits), controller.ErrorMessage.ErrorMessage);

			// The original behaviours are put back locally, so only the read from the motor can
			// bring back FreeForwards and Stop.
			limits.InternalReferenceRunBehavior = internalReference;
			limits.ExternalNormalRunBehavior = externalNormal;
			controller.setLimitSwitchSettingTo(limits);
			Assert.IsTrue(controller.LimitSwitchSettingReadFromMotor(), controller.ErrorMessage.ErrorMessage);
			Assert.AreEqual(InternalReferenceRunBehaviors.FreeForwards.ToString(), controller.getLimitSwitchSettingTo().InternalReferenceRunBehavior);
			Assert.AreEqual(ExternalNormalRunBehaviors.Stop.ToString(), controller.getLimitSwitchSettingTo().ExternalNormalRunBehavior);
		}

		[Test]
		public void CaptureIsStartedReadAndStopped()
		{
			IMotorSettingsController controller = this.Controller();
			ScopeFunctionTo scope = new ScopeFunctionTo();
			scope.CaptureSPosEnabled = true;
			// Only the set-position channel is enabled. After 300 ms, CaptureValue reads the
			// samples, and index 1 of the descriptions is the curve checked here.
			scope.CaptureTime = 10;
			controller.setScopeFunctionTo(scope);
			controller.StartCapture();
			AssertNoError(controller);
			Thread.Sleep(300);
			controller.CaptureValue();
			AssertNoError(controller);
			controller.StopCapture();
			AssertNoError(controller);
			IGraphicDescription sPos = (IGraphicDescription)controller.getScopeFunctionTo().GraphicDescription[1];
			Assert.IsNotEmpty(sPos.YValues);
		}

		[Test]
		public void ProgramIsUploadedStartedAndStopped()
		{
			IMotorSettingsController controller = this.Controller();
			string program = Path.GetTempFileName();
			// Six bytes are uploaded from a temp file, which is deleted before the program is
			// started and stopped.
			File.WriteAllBytes(program, new byte[] { 0x12, 0x34, 0x56, 0x78, 0x9A, 0xBC });
			controller.UploadProgrammingLanguage(program, delegate { });
			File.Delete(program);
			AssertNoError(controller);
			controller.StartProgrammingLanguage();
			AssertNoError(controller);
			controller.StopProgrammingLanguage();
			AssertNoError(controller);
		}

		[Test]
		public void FirmwareIsUpdatedThroughTheBootloader()
		{
			IMotorSettingsController controller = this.Controller();
			string firmware = Path.GetTempFileName();
			File.WriteAllLines(firmware, new string[] { ":10000000000102030405060708090A0B0C0D0E0F78", ":00000001FF" });
			int blocks = 0;
			// The cast gives access to this controller's own ErrorMessage, which is expected to be
			// null after the update.
			AbstractBaseController firmwareController = (AbstractBaseController)controller.FirmwareController;
			// The callback keeps the last block count it was given, and the test expects 1 for
			// this two-line file.
			controller.FirmwareController.Execute(1, firmware, delegate (int count) { blocks = count; });
			File.Delete(firmware);
			Assert.IsNull(firmwareController.ErrorMessage);
			Assert.AreEqual(1, blocks);
			// After the update the version is still read and recognised.
			Assert.IsTrue(controller.SetVersion(controller.GetVersion(1)));
		}
	}
}
