/*
 * Reads or writes one motor's Capture_IPos value as a 32-bit integer over the serial port.
 */
namespace Command.CaptureCommandsImpl
{
    using Command.Interface;
    using Command.BaseCommands;
    using Command.Constants;

    public class CaptureIPosCommandImpl : ClosedLoopSoftwareCommand, ICaptureCommand
    {

        private int captureValue;

        public CaptureIPosCommandImpl(int motorAddress) : base(motorAddress) { }

        public int CaptureValue
        {
            get { return captureValue; }
            set { captureValue = value; }
        }

        /// <summary>
        /// The value from GetResponseInt is stored even when Execute reports failure, so check the
        /// return value before using CaptureValue.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_IPos));

            bool result = Execute(serialPortSettings.GetSerialPort());

            this.captureValue = GetResponseInt();

            return result;
        }

        /// <summary>
        /// Unlike read, this does not call newCommunikation first; it sends CaptureValue as data
        /// with the same command.
        /// </summary>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(CaptureValue);

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_IPos));

            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
