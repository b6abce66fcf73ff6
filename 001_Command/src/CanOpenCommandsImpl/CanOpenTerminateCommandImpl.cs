using System.IO.Ports;
using Command.BaseCommands;
using Command.DataPaket;
using Command.Communicator;
using Command.Interface;

namespace Command.CanOpenCommandsImpl
{
	/// <summary>
	/// CanOpen terminate command.
	/// </summary>
	public class CanOpenTerminateCommandImpl : BaseCommand
	{
		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="Command.CanOpenCommandsImpl.CanOpenTerminateCommandImpl"/> class.
		/// </summary>
		/// <param name="motorAddress">Motor address.</param>
		public CanOpenTerminateCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		/// <summary>
		/// Read the CanOpen command by the specified serialPortSettings.
		/// </summary>
		/// <param name="serialPortSettings">Serial port settings.</param>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			CanOpenCommunicator communicator = (CanOpenCommunicator) createSerialCommunicator(serialPortSettings.GetSerialPort());
			try
			{
				//Beginn der Kommuinikation.
				communicator.BeginCommunication();

				//Execute
				if(communicator.ExecuteTerminate(this) != CommunicatorState.SUCCESSFUL)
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
