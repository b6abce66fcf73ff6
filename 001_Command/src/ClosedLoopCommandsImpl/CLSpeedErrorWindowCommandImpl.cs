/*
 * Reads or writes the closed-loop speed error window as a 32-bit integer. Read sends the command
 * with no data and stores the integer reply in SpeedErrorWindow; write sends the current
 * SpeedErrorWindow as its data.
 */
using Command;
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;
namespace Command.ClosedLoopCommandsImpl
{
	public class CLSpeedErrorWindowCommandImpl : ClosedLoopSoftwareCommand, ICLSpeedErrorWindowCommand
	{
		private int speedErrorWindow = 0;
		
		public CLSpeedErrorWindowCommandImpl(int motorAddress) : base(motorAddress)
		{
		}
		
		public int SpeedErrorWindow
		{
			get
			{
				return speedErrorWindow;
			}
			
			set
			{
				this.speedErrorWindow = value;
			}
		}
		
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			this.newCommunikation();
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_speed_error_window));
			bool success = Execute(serialPortSettings.GetSerialPort());
			// Stored even when Execute reports failure, so only the returned flag tells whether
			// SpeedErrorWindow holds a fresh value.
			this.SpeedErrorWindow = GetResponseInt();
			
			return success;
		}
		
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(SpeedErrorWindow);
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_speed_error_window));
			return Execute(serialPortSettings.GetSerialPort());
		}
	}
}
