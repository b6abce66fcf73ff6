/*
 * Reads or writes a motor's mode of operation as raw bytes. read stores the response bytes in
 * OperationMode, converts them to an int, and raises QuestionMark when the mode is 0 while
 * OperationNumber is above 0. write sends whatever bytes OperationMode holds at the time.
 */
namespace Command.CommandsImpl
{
    using System.IO.Ports;
    using Command.BaseCommands;
    using Command.Constants;
    using Command.DataPaket;
    using Command.Interface;

    public class OperationModeCommandImpl : SoftwareCommand, IOperationModeCommand
    {
        private byte[] operationMode;

        public OperationModeCommandImpl(int motorAddress) : base(motorAddress)
        {

        }

        public byte[] OperationMode
        {
            get
            {
                return this.operationMode;
            }

            set
            {
                this.operationMode = value;
            }
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.newCommunikation();
            this.dataPacket.setCommand((byte)SoftwareCommandValues.ModeOfOperation);
            bool quit = this.Execute(serialPortSettings.GetSerialPort());
            this.OperationMode = this.GetResponseData();
            // This local int shadows the byte[] field of the same name; the field itself is set
            // through the property on the line above.
            int operationMode = Constants.IntToCharByteArray.ByteArrayToInt(this.OperationMode);

            if (operationMode == 0 && this.OperationNumber > 0)
            {
                // Nothing here clears QuestionMark, so once raised it stays set across later
                // reads.
                this.QuestionMark = true;
            }
            
            return quit;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((byte)SoftwareCommandValues.ModeOfOperation);
            this.dataPacket.Data = this.OperationMode;
            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
