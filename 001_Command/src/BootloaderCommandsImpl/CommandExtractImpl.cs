/*
 * Builds and sends a bootloader Extract request for one motor address and returns the reply as
 * text with its first byte dropped. write sets the command byte and a data length, then Execute
 * runs the packet through the communicator from createSerialCommunicator. That communicator is a
 * BootloaderCommunicator, created on first use and reused afterwards.
 */
using System.IO.Ports;

using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using Command.DataPaket;
using Command.CommandsImpl;
using Command.Communicator;

namespace Command.BootloaderCommandsImpl
{
    public class CommandExtractImpl : BaseCommand
    {

        public CommandExtractImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)BootloaderCommand.Extract);
            // BootloaderCommunicator turns this into the expected reply length as DataLength - 3 +
            // the length of NewMotorAddress. For a one-character address it waits for 6 - 3 + 1 =
            // 4 bytes.
            dataPacket.DataLength = 6;
            return Execute(serialPortSettings.GetSerialPort());
        }


        public override string GetResponseString()
        {
            byte[] response = GetResponseData();
            // Skipping index 0 needs a response of at least one byte. An empty array would make
            // the size -1, and the allocation would throw.
            byte[] responseValue = new byte[response.Length - 1];
            for (int i = 1; i < response.Length; i++)
            {
                responseValue[i-1] = response[i];
            }
            return ConvertToString(responseValue);
        }


        protected override DataPacket createDatePacket()
        {
             return new DataPacket();
        }

        protected override SerialCommunicator createSerialCommunicator(SerialPort port)
        {
            // Once the field is set it is returned as is, so a port passed on later calls is not
            // used.
            if (serialCommunicator == null)
            {
                serialCommunicator = new BootloaderCommunicator(port);
            }

            return serialCommunicator;
        }
    }
}
