/*
 * Reads and writes a motor's operation mode as raw bytes under command 0x21, passing them through
 * unchanged in both directions.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using Command.BaseCommands;
    using Command.Interface;

    public class NewSoftwareOperationModeCommandImpl : NewSoftwareCommand, IOperationModeCommand
    {
        // data
        private byte[] operationMode;

        public NewSoftwareOperationModeCommandImpl(int motorAddress)
            : base(motorAddress)
        {
            // no action/execute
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

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            this.dataPacket.setCommand(0x21);
            var returnValue = this.Execute(serialPortSettings.GetSerialPort());
            // The reply bytes are stored as they came back, even when Execute returned false.
            this.OperationMode = this.GetResponseData();

            return returnValue;
        }


        /// <summary>
        /// Sends OperationMode as set, so a value read earlier can be written back as is; no
        /// newCommunikation call is made before the packet is set.
        /// </summary>
        public override bool write(ISerialPortSettings serialPortSettings)
        {
            this.dataPacket.setCommand(0x21);
            this.dataPacket.Data = this.OperationMode;

            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
