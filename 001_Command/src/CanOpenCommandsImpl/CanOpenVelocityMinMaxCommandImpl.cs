using System;
using Command.BaseCommands;
using Command.Interface;

namespace Command.CanOpenCommandsImpl
{
	/// <summary>
	/// CanOpen velocity minimum or maximum command.
	/// </summary>
	public class CanOpenVelocityMinMaxCommandImpl : BaseCanOpenCommand
	{
 
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="Command.CanOpenCommandsImpl.CanOpenVelocityMinMaxCommandImpl"/> class.
		/// </summary>
		/// <param name="motorAddress">Motor address.</param>
		public CanOpenVelocityMinMaxCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		/// <summary>
		/// Read the CanOpen command by the specified serialPortSettings.
		/// </summary>
		/// <param name="serialPortSettings">Serial port settings.</param>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			//AutoSet
			dataPacket.setCommand(Constants.CanOpenCommand.MinMaxVelocity);
			dataPacket.CommandType = DataPaket.DataPacket.CommandTypes.unsigned32;
			if (dataPacket.SubCommand == 0) {
				ErrorMessage.setError (true, "Es wurde kein Sub-Index angegeben.", -1);
				return false;
			}
			return executeRead(serialPortSettings);
		}

		/// <summary>
		/// Write the CanOpen command by the specified serialPortSettings.
		/// </summary>
		/// <param name="serialPortSettings">Serial port settings.</param>
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			//AutoSet
			dataPacket.setCommand(Constants.CanOpenCommand.MinMaxVelocity);
			dataPacket.CommandType = DataPaket.DataPacket.CommandTypes.unsigned32;
			if (dataPacket.SubCommand == 0) {
				ErrorMessage.setError (true, "Es wurde kein Sub-Index angegeben.", -1);
				return false;
			}
			return executeWrite(serialPortSettings);
		}
	}
}
