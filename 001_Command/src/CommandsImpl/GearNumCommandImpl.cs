/*
 * Reads or writes the gear number as a 32-bit integer with the GearNum software command. Read
 * stores the integer reply in GearNum, and write sends the GearNum property as data.
 */
using Command;
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.CommandsImpl
{
	public class GearNumCommandImpl : SoftwareCommand, IGearNumCommand
	{
		private int gearNum = 0;
		
		public GearNumCommandImpl(int motorAddress) : base(motorAddress)
		{
		}
		
		public int GearNum
		{
			get
			{
				return gearNum;
			}
			
			set
			{
				this.gearNum = value;
			}
		}
		
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			this.newCommunikation();
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.GearNum));
			bool success = Execute(serialPortSettings.GetSerialPort());
			// Assigned whatever the reply parses to even when Execute fails, so only the returned
			// flag shows whether GearNum is fresh.
			this.GearNum = GetResponseInt();
			
			return success;
		}
		
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.GearNum));
			dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(GearNum);
			return Execute(serialPortSettings.GetSerialPort());
		}
	}
}
