using Command.BaseCommands;
using Command.Interface;

namespace Command.CanOpenCommandsImpl
{
	/// <summary>
	/// CanOpen Velocity Actual command.
	/// </summary>
	public class CanOpenVelocityActualCommandImpl : BaseCanOpenCommand
	{
 
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="Command.CanOpenCommandsImpl.CanOpenVelocityActualCommandImpl"/> class.
		/// </summary>
		/// <param name="motorAddress">Motor address.</param>
		public CanOpenVelocityActualCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		/// <summary>
		/// Read the CanOpen command by the specified serialPortSettings.
		/// </summary>
		/// <param name="serialPortSettings">Serial port settings.</param>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			//AutoSet
			dataPacket.setCommand(Constants.CanOpenCommand.ActualVelocity);
			dataPacket.CommandType = DataPaket.DataPacket.CommandTypes.unsigned16;
			return executeRead(serialPortSettings);
		}
	}
}
