/*
 * Selects a stored record on one motor by sending the record number under command 0x79; it only
 * supports writing.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using Command.BaseCommands;
    using Command.Constants;
    using Command.Interface;

    public class NewSoftwareChooseRecordCommandImpl : NewSoftwareCommand, IRecordCommand
    {
        // only for write(SerialPort serialPort)

        // data
        private int recordNumber;

        public NewSoftwareChooseRecordCommandImpl(int motorAddress)
            : base(motorAddress)
        {
            // no action / execute
        }

        public int RecordNumber
        {
            get
            {
                return this.recordNumber;
            }

            set
            {
                this.recordNumber = value;
            }
        }

        /// <summary>
        /// Sets command and data on the existing packet without calling newCommunikation, then
        /// executes it on the port taken from the settings.
        /// </summary>
        public override bool write(ISerialPortSettings serialPortSettings)
        {
            this.dataPacket.setCommand(0x79);
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(this.RecordNumber);
            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
