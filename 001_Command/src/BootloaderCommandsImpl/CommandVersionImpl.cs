/*
 * Reads the bootloader version from the motor at the given address. read sets the single-byte
 * version command with a fixed data length of 6 and runs Execute over a BootloaderCommunicator
 * that is created once and then reused.
 */
using Command.DataPaket;
using System.IO.Ports;
using Command.Communicator;

namespace Command.BootloaderCommandsImpl
{
    public class CommandVersionImpl : BaseCommands.BaseCommand
    {
        public CommandVersionImpl(int motorAddress) : base(motorAddress) { }

        public override bool read(Interface.ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)Constants.BootloaderCommand.Version);
            // The length is fixed because the version request carries no payload.
            dataPacket.DataLength = 6;
            return Execute(serialPortSettings.GetSerialPort());
        }

        public override string GetResponseString()
        {
            return base.GetResponseString();
        }

        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }

        protected override SerialCommunicator createSerialCommunicator(SerialPort port)
        {
            if (serialCommunicator == null)
            {
                serialCommunicator = new BootloaderCommunicator(port);
            }
            return serialCommunicator;
        }
    }
}
