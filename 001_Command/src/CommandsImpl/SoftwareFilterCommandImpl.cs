/*
 * Reads or writes the software filter value as a 32-bit integer with command byte 102. Read stores
 * the reply in SoftwareFilter whatever Execute returns, and write sends SoftwareFilter as data.
 */
using Command;
using Command.Constants;
using Command.BaseCommands;
using Command.Interface;
namespace Command.CommandsImpl
{
	public class SoftwareFilterCommandImpl : SoftwareCommand, ISoftwareFilterCommand
	{
		private int softwareFilter = 0;
		
		public SoftwareFilterCommandImpl(int motorAddress) : base(motorAddress)
		{
		}
		
		public int SoftwareFilter
		{
			get
			{
				return softwareFilter;
			}
			
			set
			{
				this.softwareFilter = value;
			}
		}
		
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			this.newCommunikation();
			dataPacket.setCommand((byte) 102);
			bool success = Execute(serialPortSettings.GetSerialPort());
			// Only the returned flag shows whether this value came from a successful exchange.
			this.SoftwareFilter = GetResponseInt();
			return success;
		}
		
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand((byte) 102);
			dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(SoftwareFilter);
			return Execute(serialPortSettings.GetSerialPort());
		}
	}
}
