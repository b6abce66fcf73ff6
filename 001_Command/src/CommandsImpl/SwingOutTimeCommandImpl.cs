/*
 * Reads or writes SwingOutTime through the raw command byte 79; the device value is one tenth of
 * the property value.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;
using Command.Factory;
using Command.Communicator;
namespace Command.CommandsImpl
{
    public class SwingOutTimeCommandImpl : SoftwareCommand, ISwingOutTimeCommand
    {
        public SwingOutTimeCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        private int swingOutTime;

        public int SwingOutTime
        {
            get { return swingOutTime; }
            set { swingOutTime = value; }
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand((byte)79);
            bool ret = Execute(serialPortSettings.GetSerialPort());
            // A device value of 12 becomes 120.
            SwingOutTime = GetResponseInt() * 10;
            return ret;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)79);
            // Integer division drops the remainder, so 125 is sent as 12 and reads back as 120.
            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(SwingOutTime / 10);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
