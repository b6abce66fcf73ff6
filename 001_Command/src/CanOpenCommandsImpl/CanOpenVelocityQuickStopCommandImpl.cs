using System;
using Command.BaseCommands;
using Command.Interface;

namespace Command.CanOpenCommandsImpl
{
	/// <summary>
	/// CanOpen velocity quick stop command.
	/// </summary>
	public class CanOpenVelocityQuickStopCommandImpl : BaseCanOpenCommand
	{
 
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="Command.CanOpenCommandsImpl.CanOpenVelocityQuickStopCommandImpl"/> class.
		/// </summary>
		/// <param name="motorAddress">Motor address.</param>
		public CanOpenVelocityQuickStopCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		/// <summary>
		/// Read the CanOpen command by the specified serialPortSettings.
		/// </summary>
		/// <param name="serialPortSettings">Serial port settings.</param>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			//AutoSet
			dataPacket.setCommand(Constants.CanOpenCommand.VelocityQuickStop);
			if (dataPacket.SubCommand == 0) {
				ErrorMessage.setError (true, "Es wurde kein Sub-Index angegeben.", -1);
				return false;
			}
			if (dataPacket.SubCommand == 1) {
				dataPacket.CommandType = DataPaket.DataPacket.CommandTypes.unsigned32;
			} else if (dataPacket.SubCommand == 2) {
				dataPacket.CommandType = DataPaket.DataPacket.CommandTypes.unsigned16;
			}
			return executeRead(serialPortSettings);
		}

		public override bool write(ISerialPortSetting serialPortSettings)
		{
			//AutoSet
			dataPacket.setCommand(Constants.CanOpenCommand.VelocityQuickStop);
			if (dataPacket.SubCommand == 0) {
				ErrorMessage.setError (true, "Es wurde kein Sub-Index angegeben.", -1);
				return false;
			}
			if (dataPacket.SubCommand == 1) {
				dataPacket.CommandType = DataPaket.DataPacket.CommandTypes.unsigned32;
			} else if (dataPacket.SubCommand == 2) {
				dataPacket.CommandType = DataPaket.DataPacket.CommandTypes.unsigned16;
			}
			return executeWrite(serialPortSettings);
		}
	}
}
