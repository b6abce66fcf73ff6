/*
 * Reads and writes the Baudrate setting of one motor under SoftwareCommands.Baudrate. The read
 * method stores the int reply, and the write method sends the property value.
 */
using Command.Constants;
using Command.Interface;
using Command.BaseCommands;

namespace Command.CommandsImpl
{
    public class BaudrateCommandImpl : SoftwareCommand, IBaudrateCommand
    {
        private int baudrate;

        public BaudrateCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public int Baudrate
        {
            get { return baudrate; }
            set { baudrate = value; }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Baudrate));
            bool isSendSuccessfull = Execute(serialPortSettings.GetSerialPort());

            // Baudrate is assigned from the reply whatever Execute returned, so the returned bool
            // is the only sign that the exchange succeeded.
            Baudrate = GetResponseInt();
            return isSendSuccessfull;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Baudrate));
            // Only the value sent to the motor changes here; the serial port settings passed in
            // are left untouched.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Baudrate);

            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
