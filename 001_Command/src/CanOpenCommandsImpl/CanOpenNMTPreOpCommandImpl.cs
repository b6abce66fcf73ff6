using Command.BaseCommands;
using Command.Communicator;
using Command.Interface;
using System.IO.Ports;
using Command.DataPaket;

namespace Command.CanOpenCommandsImpl
{
    /// <summary>
    /// Dieser Paket versetzt alle CAN-Busteilnehmer in den Zustand „Pre-Operational“. Alle 
    /// Antriebe sind freigeschaltet und können in allen Modi gefahren werden. 
    /// Spezielle Voraussetzungen, wie z. B. das setzen des Referenzpunktes, sind nicht 
    /// erforderlich.
    /// </summary>
    public class CanOpenNMTPreOpCommandImpl : BaseCommand , ICommand
    {

        public CanOpenNMTPreOpCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((byte)CanOpenConstants.CanCommandCode.Preoperational);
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
