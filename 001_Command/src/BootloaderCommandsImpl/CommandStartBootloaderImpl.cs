/*
 * Sends the bootloader start command over a serial port and turns the device's reply into text.
 * write puts the command characters into the inherited data packet, sets the packet length, and
 * runs Execute on the port taken from the settings. GetResponseString reads the reply collected by
 * that run, so it belongs after write. The communicator is built lazily as a
 * BootloaderCommunicator and kept for later calls.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Communicator;
using Command.Interface;
using Command.DataPaket;
using System.IO.Ports;

namespace Command.BootloaderCommandsImpl
{
    public class CommandStartBootloaderImpl : BaseCommand
    {
        public CommandStartBootloaderImpl(int motorAddress, ISerialPortSetting serialPortSettings)
            : base(motorAddress, serialPortSettings)
        {

        }
        
        public override bool write(ISerialPortSetting serialPortSettings)
        {   
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(BootloaderCommand.Start));
            // The length is the command's character count plus five; a three-character command,
            // for example, gives 8.
            dataPacket.DataLength = dataPacket.Command.Length + 5;
            return Execute(serialPortSettings.GetSerialPort());
        }

        public override string GetResponseString()
        {
            byte[] arrayRespone = GetResponseData();

            // A reply of two or more bytes is copied and converted to text. Exactly one byte equal
            // to 0x4B yields "OK". An empty reply, or any other single byte, yields an empty
            // string.
            if (arrayRespone.Length > 1)
            {
                byte[] temp = new byte[arrayRespone.Length];
                for (int i = 0; i < arrayRespone.Length; i++)
                {
                    temp[i] = arrayRespone[i];
                }
                return ConvertToString(temp);
            }
            else if (arrayRespone.Length == 1 && arrayRespone[0] == 0x4B)
            {
                return "OK";
            }
            else
            {
                return "";
            }

        }

        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }

        protected override Command.Communicator.SerialCommunicator createSerialCommunicator(SerialPort port)
        {
            // The communicator is created only on the first call and reused afterwards, so a
            // different port passed on a later call is not used.
            if (serialCommunicator == null)
            {
                serialCommunicator = new BootloaderCommunicator(port);
            }

            return serialCommunicator;
        }


    }
}
