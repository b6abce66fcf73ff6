/*
 * Sends command byte 43 with no data and keeps no value of its own; only write is overridden, and
 * it returns whatever Execute reports.
 */
using Command;
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;
namespace Command.CommandsImpl
{
	public class IncreaseFrequencyCommandImpl : SoftwareCommand, IIncreaseFrequencyCommand
	{
		public IncreaseFrequencyCommandImpl(int motorAddress) : base(motorAddress)
		{
		}
		
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand((byte) 43);
			return Execute(serialPortSettings.GetSerialPort());
		}
	}
}
