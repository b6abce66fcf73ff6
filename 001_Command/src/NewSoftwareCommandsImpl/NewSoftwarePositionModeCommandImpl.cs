/*
 * Reads and writes a position mode as raw bytes with the 'p' command. read opens a new
 * communication, sends OperationNumber as data and stores the reply from GetResponseData without
 * parsing it. write sends the stored bytes back unchanged.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Errors;
    using global::Command.Interface;
    public class NewSoftwarePositionModeCommandImpl : NewSoftwareCommand, IPositionModeCommand
    {
        byte[] position;

        public NewSoftwarePositionModeCommandImpl(int motorAddress) : base(motorAddress)
        {

        }

        public byte[] PositionMode 
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            this.newCommunikation();
            this.dataPacket.setCommand((byte)'p');//get position mode command newSoftware
            // read sends OperationNumber as data, while write sends only the mode bytes, so the
            // two packets differ under the same command letter.
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(this.OperationNumber);
            bool writeTrue =  Execute(serialPortSettings.GetSerialPort());
            position = GetResponseData();
            return writeTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            this.dataPacket.setCommand((byte)'p');//set position mode command new software
            this.dataPacket.Data = position;
            return Execute(serialPortSettings.GetSerialPort());
        }
    }

}
