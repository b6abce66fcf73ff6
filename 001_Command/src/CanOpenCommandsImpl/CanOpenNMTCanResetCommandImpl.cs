using Command.BaseCommands;
using Command.Communicator;
using Command.Interface;
using System.IO.Ports;
using Command.DataPaket;

namespace Command.CanOpenCommandsImpl
{
    /// <summary>
    /// Mit diesem Telegramm können sich alle am CAN-Bus hängenden Module in den 
    /// Zustand „Pre-Operational“ versetzen. In diesem Zustand ist der gesamte SDO-Bereich 
    /// zugänglich. Behalten Sie während der Entwicklungsphase stets im Auge, dass das 
    /// Losgelöstsein des Moduls von der zugeordneten SPS bzw. dem angeschlossenen 
    /// PC einen grundlegenden Watchdog-Alarm darstellt. Bereits mit den SDO-Zugriffen muss 
    /// darauf reagiert werden.
    /// </summary>
	public class CanOpenNMTCanResetCommandImpl : BaseCommand
    {
        public CanOpenNMTCanResetCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(Command.Interface.ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((byte)CanOpenConstants.CanCommandCode.Reset);
            CanOpenCommunicator communicator = (CanOpenCommunicator)this.createSerialCommunicator(serialPortSettings.GetSerialPort());
            try
            {
                communicator.BeginCommunication();
                if (communicator.ExecuteNMT(this) != CommunicatorState.SUCCESSFUL)
                {
                    this.ErrorMessage = communicator.ErrorMessage;
                    return false;
                }
            }
            finally
            {
                communicator.EndCommunication();
            }

            return true;

        }

        protected override DataPaket.DataPacket createDatePacket()
        {
            return new DataPaket.DataPacket();
        }

        protected override SerialCommunicator createSerialCommunicator(SerialPort port)
        {
            if (this.serialCommunicator == null)
            {
                this.serialCommunicator = new CanOpenCommunicator(port);
            }
            return this.serialCommunicator;
        }

    }
}
