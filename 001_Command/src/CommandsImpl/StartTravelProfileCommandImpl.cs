/*
 * Sends command byte 65 with no data and returns whether Execute succeeded; it has no read
 * override and keeps no value.
 */
using Command;
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.CommandsImpl
{
	public class StartTravelProfileCommandImpl : SoftwareCommand, IStartTravelProfileCommand
	{
		public StartTravelProfileCommandImpl(int motorAddress) : base(motorAddress)
		{
		}
		
		public override bool write(ISerialPortSetting serialPortSettings)
		{
            dataPacket.setCommand((byte) 65);
			return Execute(serialPortSettings.GetSerialPort());
		}
	}
}
