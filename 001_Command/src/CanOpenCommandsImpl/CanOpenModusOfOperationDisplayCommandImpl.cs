using Command.BaseCommands;
using Command.Interface;

namespace Command.CanOpenCommandsImpl
{
	/// <summary>
	/// CanOpen Modus of operation display.
	/// </summary>
	public class CanOpenModusOfOperationDisplayCommandImpl : BaseCanOpenCommand
	{
 
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="Command.CanOpenCommandsImpl.CanOpenModusOfOperationDisplayCommandImpl"/> class.
		/// </summary>
		/// <param name="motorAddress">Motor address.</param>
		public CanOpenModusOfOperationDisplayCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		/// <summary>
		/// Read the current CanOpen Modus of Operation.
		/// </summary>
		/// <param name="serialPortSettings">Serial port settings.</param>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			//AutoSet
			dataPacket.setCommand(Constants.CanOpenCommand.ModusOfOperationDisplay);
			dataPacket.CommandType = DataPaket.DataPacket.CommandTypes.unsigned8;
			return executeRead(serialPortSettings);
		}
	}
}
