using System.Text;
using Command.Constants;
using Command.Errors;
using Command.Factory;
using Command.Interface;
using Command.Setting;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The ASCII packets the RS485 commands build and how they read the motor's answer.
	/// No device is attached: the port does not exist, so each read/write fails after it built its packet.
	/// </summary>
	[TestFixture]
	public class PacketTests
	{
		private readonly ISerialPortSetting noDevice = new SerialPortSettings("/nonexistent/ttyNanoPro");

		/// <summary>
		/// What the communicator does with a received line: the bytes before CR plus a 0, and '?' sets QuestionMark.
		/// </summary>
		private static void Answer(ICommand command, string line)
		{
			command.ErrorMessage = new Error();
			command.Response = Encoding.ASCII.GetBytes(line + "\0");
			command.QuestionMark = line.Length >= 2 && line.Contains("?");
		}

		[Test]
		public void ReadAndWritePackets()
		{
			IStepsCommand steps = CommandFactory.getInstance().getStepsCommand(1);
			steps.OperationNumber = 3;
			steps.read(this.noDevice);
			Assert.AreEqual("#1Z3s\r", steps.GetPacket());

			steps = CommandFactory.getInstance().getStepsCommand(1);
			steps.Steps = 1000;
			steps.write(this.noDevice);
			Assert.AreEqual("#1s1000\r", steps.GetPacket());

			ICLEnableCommand enable = CommandFactory.getInstance().getCLEnableCommand(12);
			enable.read(this.noDevice);
			Assert.AreEqual("#12:CL_enable\r", enable.GetPacket());

			enable = CommandFactory.getInstance().getCLEnableCommand(1);
			enable.Enable = 2;
			enable.write(this.noDevice);
			Assert.AreEqual("#1:CL_enable=2\r", enable.GetPacket());

			IStepModeCommand stepMode = CommandFactory.getInstance().getStepModeCommand(1);
			stepMode.StepModeType = StepMode.Sixty4thStep;
			stepMode.write(this.noDevice);
			Assert.AreEqual("#1g64\r", stepMode.GetPacket());
		}

		[Test]
		public void AnswersAreEchoThenValue()
		{
			IStepsCommand steps = CommandFactory.getInstance().getStepsCommand(1);
			steps.OperationNumber = 3;
			steps.read(this.noDevice);

			Answer(steps, "1Z3s-1500");
			Assert.AreEqual(-1500, steps.GetResponseInt());

			// the motor pads its address with zeros
			Answer(steps, "001Z3s42");
			Assert.AreEqual(42, steps.GetResponseInt());

			Answer(steps, "1Z3s?");
			Assert.AreEqual(-1, steps.GetResponseInt());

			// a reply that is no number sets the error instead of throwing
			Answer(steps, "1Z3sabc");
			Assert.AreEqual(0, steps.GetResponseUInt32());
			Assert.IsTrue(steps.ErrorMessage.ErrorFlag);

			// a write is answered with its echo alone
			steps = CommandFactory.getInstance().getStepsCommand(1);
			steps.Steps = 7;
			steps.write(this.noDevice);
			Answer(steps, "1s7");
			Assert.AreEqual("0", steps.GetResponseString());
		}

		[Test]
		public void ConstantsCompareAndResolve()
		{
			// a value no step mode has resolves to null, which the reads test with == null
			StepMode none = StepMode.getStepMode(12345);
			Assert.IsTrue(none == null);
			Assert.IsTrue(none != 64);

			// the external switch's free runs keep the external encoding
			Assert.AreEqual(512, IntToCharByteArray.ByteArrayToInt(ExternalReferenceRunBehaviors.getReferenceRunBehaviors("FreeForwards").Behaviors));
		}
	}
}
