/*
 * Runs RS485 commands from the command factories against a fresh MotorStandIn for each test, with
 * SerialPortSettings bound to its Port. The tests cover these cases: values kept per address, a
 * travel profile moving the position, CRC switched on during a session, a port that does not
 * exist, captured samples streamed until stopped, a program upload read back, and the bootloader
 * handshake.
 */
using System.Threading;
using Command.Communicator;
using Command.Factory;
using Command.Interface;
using Command.Setting;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// RS485 commands end to end: CommandFactory commands through librs485_com.so to the simulated motor (stubs/motor).
	/// </summary>
	[TestFixture]
	public class Rs485Tests
	{
		private MotorStandIn motor;
		private ISerialPortSetting settings;

		[SetUp]
		public void StartMotor()
		{
			// A new instance for each test keeps steps and position from carrying over between
			// tests; StopMotor disposes it.
			this.motor = new MotorStandIn("/dev/ttyUSB8");
			this.settings = new SerialPortSettings(this.motor.Port);
		}

		[TearDown]
		public void StopMotor()
		{
			this.motor.Dispose();
		}

		private int ReadSteps(int address)
		{
			IStepsCommand steps = CommandFactory.getInstance().getStepsCommand(address);
			Assert.IsTrue(steps.read(this.settings));
			return steps.Steps;
		}

		private void WriteSteps(int address, int value)
		{
			IStepsCommand steps = CommandFactory.getInstance().getStepsCommand(address);
			steps.Steps = value;
			Assert.IsTrue(steps.write(this.settings));
		}

		private int ReadPosition()
		{
			ICommand position = CommandFactory.getInstance().getPositionCommand(1);
			Assert.IsTrue(position.read(this.settings));
			return position.GetResponseInt();
		}

		[Test]
		public void ValueWrittenIsReadBackPerAddress()
		{
			// Both addresses are written before either is read, so a read that ignored the address
			// would return 77 for address 1 and fail.
			this.WriteSteps(1, 1000);
			this.WriteSteps(2, 77);
			Assert.AreEqual(1000, this.ReadSteps(1));
			Assert.AreEqual(77, this.ReadSteps(2));
		}

		[Test]
		public void TravelProfileMovesPositionAndStatusFollows()
		{
			IStatusCommand status = CommandFactory.getInstance().getStatusCommand(1);
			Assert.IsTrue(status.read(this.settings));
			Assert.IsTrue(status.IsMotorReady);
			Assert.IsTrue(status.IsPositionModeActive);
			Assert.IsFalse(status.IsSpeedModeActive);

			this.WriteSteps(1, 200);
			Assert.IsTrue(CommandFactory.getInstance().getStartTravelProfileCommand(1).write(this.settings));
			Assert.IsTrue(status.read(this.settings));
			// Right after the start the motor is still travelling, so it reports not ready. The
			// 400 ms wait lets the 200-step travel end, and then position equals the steps written
			// and the motor is ready again.
			Assert.IsFalse(status.IsMotorReady);
			Thread.Sleep(400);
			Assert.AreEqual(200, this.ReadPosition());
			Assert.IsTrue(status.read(this.settings));
			Assert.IsTrue(status.IsMotorReady);
		}

		[Test]
		public void CrcSwitchedOnIsUsed()
		{
			IUseCRCCommand crc = CommandFactory.getInstance().getUseCRCCommand(1);
			crc.UseCRC = true;
			Assert.IsTrue(crc.write(this.settings));

			// the port still sends without checksum: the library reports it and the communicator repeats with it
			this.WriteSteps(1, 5);
			// This cast requires GetSerialPort to return a CRCSerialPort; UseCRC shows the port
			// now sends with the checksum.
			Assert.IsTrue(((CRCSerialPort)this.settings.GetSerialPort()).UseCRC);
			Assert.AreEqual(5, this.ReadSteps(1));
		}

		[Test]
		public void MissingPortGivesCommunicationError()
		{
			IStepsCommand steps = CommandFactory.getInstance().getStepsCommand(1);
			Assert.IsFalse(steps.read(new SerialPortSettings("/dev/ttyNoSuchPort")));
			Assert.IsTrue(steps.ErrorMessage.ErrorFlag);
			// A port that cannot be opened makes read return false, with error code -3 in
			// ErrorMessage.
			Assert.AreEqual(-3, steps.ErrorMessage.ErrorCode);
		}

		[Test]
		public void CaptureStreamsSamplesUntilStopped()
		{
			ICaptureCommand iPos = CaptureCommandFactory.getInstance().getCaptureIPosCommand(1);
			iPos.CaptureValue = 1;
			Assert.IsTrue(iPos.write(this.settings));
			CaptureCommunicator capture = CaptureCommandFactory.getInstance().getCaptureCommand(this.settings.GetSerialPort());

			// A return of 1 means success; the 300 ms wait lets samples build up before they are
			// drained.
			Assert.AreEqual(1, capture.StartCapture(1, 10, 4, true));
			Thread.Sleep(300);
			byte[] sample = new byte[5];
			ushort size;
			int samples = 0;
			int position = 0;
			// Drains queued samples until the call fails or returns size 0, keeping the last one;
			// its first four bytes form a big-endian int, so 00 00 00 C8 gives 200.
			while (capture.GetCapturedValue(sample, out size) == 1 && size > 0)
			{
				samples++;
				position = (sample[0] << 24) | (sample[1] << 16) | (sample[2] << 8) | sample[3];
			}
			Assert.AreEqual(1, capture.StopCapture(1));

			Assert.Greater(samples, 5);
			Assert.Greater(position, 0);
			Thread.Sleep(50);
			// Once capture has stopped and the queue is empty, the call still returns 1 but with
			// size 0.
			Assert.AreEqual(1, capture.GetCapturedValue(sample, out size));
			Assert.AreEqual(0, size);
		}

		[Test]
		public void ProgramTakesUploadAndSendsValueBack()
		{
			ProgrammingCommandFactory factory = ProgrammingCommandFactory.getInstance();
			ICommand start = factory.getStartCommand(1);
			Assert.IsTrue(start.write(this.settings));
			Assert.AreEqual("0", start.GetResponseString());

			IProgrammingLanguageUploadCommand upload = factory.getUploadCommand(1);
			upload.SendValue = 42;
			Assert.IsTrue(upload.write(this.settings));
			Assert.AreEqual(0, upload.GetResponseLong());

			IProgrammingLanguageReadCommand read = factory.getReadCommand(1);
			Assert.IsTrue(read.read(this.settings));
			Assert.AreEqual(42, read.Read);
		}

		[Test]
		public void BootloaderStartsAndReportsTransferMode()
		{
			// A bootloader start is sent first through CommandFactory and then through
			// BootloaderCommandFactory, which must answer "OK" before the transfer mode reads
			// "02".
			Assert.IsTrue(CommandFactory.getInstance().getStartBootloaderCommand(1, this.settings).write(this.settings));
			ICommand start = BootloaderCommandFactory.getInstance().getStartBootloaderCommand(1, this.settings);
			Assert.IsTrue(start.write(this.settings));
			Assert.AreEqual("OK", start.GetResponseString());

			ICommand transferMode = BootloaderCommandFactory.getInstance().getTransferModeCommand(1);
			Assert.IsTrue(transferMode.read(this.settings));
			Assert.AreEqual("02", transferMode.GetResponseString());
		}
	}
}
