/*
 * Queries an error entry from one motor under command 0x45, sending the address in ErrorAddress as
 * the request data.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using Command.BaseCommands;
    using Command.Constants;
    using Command.Interface;

    public class NewSoftwareErrorCommandImpl : NewSoftwareCommand, IErrorCommand
    {
        private int errorAddress;

        public NewSoftwareErrorCommandImpl(int motorAddress)
            : base(motorAddress)
        {
            // no action / execute
        }

        public int ErrorAddress
        {
            get
            {
                return this.errorAddress;
            }

            set
            {
                this.errorAddress = value;
            }
        }

        /// <summary>
        /// Prepares the packet at construction with command 0x45 and the given raw data, but sends
        /// nothing itself.
        /// </summary>
        public NewSoftwareErrorCommandImpl(int motorAddress, byte[] value)
            : base(motorAddress)
        {
            this.newCommunikation();
            this.dataPacket.setCommand(0x45);
            this.dataPacket.Data = value;
        }



        /// <summary>
        /// The address is turned into decimal text and then into bytes by NumberToByte; this method
        /// stores no reply value, so only the success flag comes back.
        /// </summary>
        public override bool read(ISerialPortSettings serialPortSettings)
        {
            this.newCommunikation();
            this.dataPacket.setCommand(0x45);
            NumberToByte converter = new NumberToByte();
            this.dataPacket.Data = converter.ConvertNumber(this.errorAddress.ToString());
            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
