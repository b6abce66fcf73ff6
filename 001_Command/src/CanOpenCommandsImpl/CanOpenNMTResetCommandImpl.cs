/*
 * Sends an NMT reset for one motor when read is called. It uses a CanOpenCommunicator directly
 * rather than the SDO path of the other CanOpen commands. read opens the communication, has
 * ExecuteNMT send the first command byte as the NMT message, and copies the communicator's error
 * on failure.
 */
namespace Command.CanOpenCommandsImpl
{
    using System.IO.Ports;
    using Command.BaseCommands;
    using Command.Communicator;
    using Command.DataPaket;
    using Command.Constants;
    using Command.Interface;

    public class CanOpenNMTResetCommandImpl: BaseCommand, ICommand{

        public CanOpenNMTResetCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {

            dataPacket.setCommand(CanOpenCommand.NMTReset);
            // The cast relies on createSerialCommunicator yielding a CanOpenCommunicator, as the
            // override below does.
            CanOpenCommunicator serCom = (CanOpenCommunicator)createSerialCommunicator(serialPortSettings.GetSerialPort());
            try{
                serCom.BeginCommunication();
                if (CommunicatorState.SUCCESSFUL != serCom.ExecuteNMT(this))
                {
                    this.ErrorMessage = serCom.ErrorMessage;
                    return false;
                }
            }
            finally{
                // Runs in the finally block, so the communication is closed on the failure return
                // and on exceptions too.
                serCom.EndCommunication();
            }
            return true;

        }

        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }

        protected override SerialCommunicator createSerialCommunicator(SerialPort port)
        {
            // Only the first call creates the communicator; later calls return the cached one and
            // ignore the port argument.
            if (serialCommunicator == null)
            {
                serialCommunicator = new CanOpenCommunicator(port);
            }
            return serialCommunicator;
        }
    
    }
}
