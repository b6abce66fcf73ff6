/*
 * Reads and writes the gear denominator of one motor as a 32-bit integer, using the command string
 * SoftwareCommands.GearDenum.
 */
using Command;
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.CommandsImpl
{
	public class GearDenumCommandImpl : SoftwareCommand, IGearDenumCommand
	{
		/// <summary>
		/// Holds 0 until read or the setter supplies a value, and write sends whatever is stored
		/// here.
		/// </summary>
		private int gearDenum = 0;
		
		public GearDenumCommandImpl(int motorAddress) : base(motorAddress)
		{
		}
		
		public int GearDenum
		{
			get
			{
				return gearDenum;
			}
			
			set
			{
				this.gearDenum = value;
			}
		}
		
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			this.newCommunikation();
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.GearDenum));
			bool success = Execute(serialPortSettings.GetSerialPort());
			// The reply is stored before success is checked, so a failed read still changes
			// GearDenum.
			this.GearDenum = GetResponseInt();
			
			return success;
		}
		
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.GearDenum));
			dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(GearDenum);
			return Execute(serialPortSettings.GetSerialPort());
		}
	}
}
