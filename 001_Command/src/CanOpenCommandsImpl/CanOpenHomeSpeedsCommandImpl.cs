using Command.BaseCommands;
using Command.Interface;

namespace Command.CanOpenCommandsImpl
{
	/// <summary>
	/// CanOpen home speeds command.
	/// </summary>
	public class CanOpenHomeSpeedsCommandImpl : BaseCanOpenCommand
	{
 
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="Command.CanOpenCommandsImpl.CanOpenHomeSpeedsCommandImpl"/> class.
		/// </summary>
		/// <param name="motorAddress">Motor address.</param>
		public CanOpenHomeSpeedsCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		/// <summary>
		/// Read the CanOpen command by the specified serialPortSettings.
		/// </summary>
		/// <param name="serialPortSettings">Serial port settings.</param>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			//AutoSet
			dataPacket.setCommand(Constants.CanOpenCommand.HomeSpeeds);
			dataPacket.CommandType = DataPaket.DataPacket.CommandTypes.unsigned32;
			return executeRead(serialPortSettings);
		}

		/// <summary>
		/// Write the CanOpen command by the specified serialPortSettings.
		/// </summary>
		/// <param name="serialPortSettings">Serial port settings.</param>
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			//AutoSet
			dataPacket.setCommand(Constants.CanOpenCommand.HomeSpeeds);
			dataPacket.CommandType = DataPaket.DataPacket.CommandTypes.unsigned32;
			return executeWrite(serialPortSettings);
		}
	}
}
