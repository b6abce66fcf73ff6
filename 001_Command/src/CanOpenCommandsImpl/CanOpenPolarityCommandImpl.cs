using Command.BaseCommands;
using Command.Interface;

namespace Command.CanOpenCommandsImpl
{
	/// <summary>
	/// CanOpen polarity command.
	/// </summary>
	public class CanOpenPolarityCommandImpl : BaseCanOpenCommand
	{
 
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="Command.CanOpenCommandsImpl.CanOpenPolarityCommandImpl"/> class.
		/// </summary>
		/// <param name="motorAddress">Motor address.</param>
		public CanOpenPolarityCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		/// <summary>
		/// Read the CanOpen command by the specified serialPortSettings.
		/// </summary>
		/// <param name="serialPortSettings">Serial port settings.</param>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			//AutoSet
			dataPacket.setCommand(Constants.CanOpenCommand.Polarity);
			dataPacket.CommandType = DataPaket.DataPacket.CommandTypes.unsigned8;
			return executeRead(serialPortSettings);
		}

		/// <summary>
		/// Write the CanOpen command by the specified serialPortSettings.
		/// </summary>
		/// <param name="serialPortSettings">Serial port settings.</param>
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			//AutoSet
			dataPacket.setCommand(Constants.CanOpenCommand.Polarity);
			dataPacket.CommandType = DataPaket.DataPacket.CommandTypes.unsigned8;
			return executeWrite(serialPortSettings);
		}
	}
}
