using System.IO.Ports;
using Command.BaseCommands;
using Command.DataPaket;
using Command.Communicator;
using Command.Interface;

namespace Command.CanOpenCommandsImpl
{
	/// <summary>
	/// CanOpen nmt stop command.
	/// </summary>
	public class CanOpenNMTStopCommandImpl : BaseCommand, ICommand
	{
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="Command.CanOpenCommandsImpl.CanOpenNMTStopCommandImpl"/> class.
		/// </summary>
		/// <param name="motorAddress">Motor address.</param>
		public CanOpenNMTStopCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		/// <summary>
		/// Read the CanOpen command by the specified serialPortSettings.
		/// </summary>
		/// <param name="serialPortSettings">Serial port settings.</param>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand((byte)1);

			CanOpenCommunicator communicator = (CanOpenCommunicator) createSerialCommunicator(serialPortSettings.GetSerialPort());
			try
			{
				//Beginn der Kommuinikation.
				communicator.BeginCommunication();

				//Execute 
				if(communicator.ExecuteNMT(this) != CommunicatorState.SUCCESSFUL)
				{
					ErrorMessage = communicator.ErrorMessage;
					return false;
				}
			}
			finally
			{
				//Ende der Kommunikation.
				communicator.EndCommunication();
			}

			return true;
		}

		protected override DataPacket createDatePacket()
		{
			return new DataPacket();
		}

		protected override SerialCommunicator createSerialCommunicator(SerialPort port)
		{
			if (serialCommunicator == null) {
				serialCommunicator = new CanOpenCommunicator(port);
			}

			return serialCommunicator;
		}
	}
}
