/*
 * Queries the bootloader transfer mode. read sends a single-byte command with a data length of six
 * and executes it on the configured port. GetResponseString then returns the text of reply bytes 4
 * and 5. Like the start command, it uses a lazily created BootloaderCommunicator.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Communicator;
using Command.Interface;
using Command.DataPaket;
using System.IO.Ports;

namespace Command.BootloaderCommandsImpl
{
    public class CommandTransferModeImpl : BaseCommand
    {
        public CommandTransferModeImpl(int motorAddress)
            : base(motorAddress)
        {
           
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)BootloaderCommand.TransferMode);
            dataPacket.DataLength = 6;
            return Execute(serialPortSettings.GetSerialPort());
        }

        public override string GetResponseString()
        {
            // Only Response[4] and Response[5] are used, so the reply must hold at least six
            // bytes; a shorter one makes the indexing throw.
            byte[] temp = new byte[2];
            temp[0] = Response[4];
            temp[1] = Response[5];

            return ConvertToString(temp);

            
        }

        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }

        protected override Command.Communicator.SerialCommunicator createSerialCommunicator(SerialPort port)
        {
            // Created once and reused; later calls return the same communicator whatever port they
            // pass.
            if (serialCommunicator == null)
            {
                serialCommunicator = new BootloaderCommunicator(port);
            }

            return serialCommunicator;
        }
    }
}
