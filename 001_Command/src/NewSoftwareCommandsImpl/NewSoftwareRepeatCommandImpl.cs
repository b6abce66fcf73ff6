/*
 * Reads and writes a repeat count for one motor under command 0x57.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using Command.BaseCommands;
    using Command.Constants;
    using Command.Interface;

    public class NewSoftwareRepeatCommandImpl : NewSoftwareCommand, IRepeatCommand
    {
        private int repeat;

        public NewSoftwareRepeatCommandImpl(int motorAddress)
            : base(motorAddress)
        {
            // no action / execute
        }

        public int Repeat
        {
            get
            {
                return this.repeat;
            }
            set
            {
                this.repeat = value;
            }
        }

        /// <summary>
        /// The read request carries OperationNumber, an inherited value, as its data, so that value
        /// must be set before calling; the reply integer becomes Repeat regardless of the Execute
        /// result.
        /// </summary>
        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            this.dataPacket.setCommand(0x57);
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(this.OperationNumber);
            var ReturnValue = this.Execute(serialPortSettings.GetSerialPort());
            this.Repeat = this.GetResponseInt();
            return ReturnValue;
        }

        /// <summary>
        /// The write request instead carries Repeat itself under the same command, without a
        /// newCommunikation call first.
        /// </summary>
        public override bool write(ISerialPortSettings serialPortSettings)
        {
            this.dataPacket.setCommand(0x57);
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(this.Repeat);
            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
