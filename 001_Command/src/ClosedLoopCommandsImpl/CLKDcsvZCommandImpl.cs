/*
 * Reads and writes the integer closed-loop parameter selected by ClosedLoopCommand.CL_KD_csv_Z for
 * one motor address. read asks the drive and keeps the reply in Value, and write encodes Value
 * with Int32ToCharByteArray and sends it under the same command text.
 */
namespace Command.ClosedLoopCommandsImpl
{

	using Command.BaseCommands;

	using Command.Constants;

	using ICLControlParameterCommand = Command.Interface.ICLControlParameterCommand;
	using ISerialPortSetting = Command.Interface.ISerialPortSetting;

	public class CLKDcsvZCommandImpl : ClosedLoopSoftwareCommand, ICLControlParameterCommand
	{
		private int valueWert;

		public CLKDcsvZCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		public int Value
		{
			get
			{
				return valueWert;
			}
			set
			{
				this.valueWert = value;
			}
		}

		public override bool read(ISerialPortSetting serialPortSettings)
		{
			newCommunikation();
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KD_csv_Z));
			bool result = Execute(serialPortSettings.GetSerialPort());
			Value = GetResponseInt();
			return result;

		}

		public override bool write(ISerialPortSetting serialPortSettings)
		{
			bool result;
		    // Data is filled before the command is set; write sends whatever Value holds, which is
		    // 0 until it is assigned or read.
		    dataPacket.Data=IntToCharByteArray.Int32ToCharByteArray(Value);
		    dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KD_csv_Z));

		    result = Execute(serialPortSettings.GetSerialPort());
		    return result;
		}
	}
}
