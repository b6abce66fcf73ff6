/*
 * Reads the captured analog-input value with the Capt_iAnalog command text, and can also send a
 * value under the same command.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;

namespace Command.CaptureCommandsImpl
{
    public class CaptureIAnalogCommandImpl : ClosedLoopSoftwareCommand, ICaptureCommand
    {
        public CaptureIAnalogCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        private int captureValue;
        public int CaptureValue
        {
            get { return captureValue; }
            set { captureValue = value; }
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
             newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_IAnalog));
            bool succeed = Execute(serialPortSettings.GetSerialPort());
            // Assigns the field directly, which gives the same result as using the CaptureValue
            // property, since its setter only stores the value.
            captureValue = GetResponseInt();
            return succeed;
        }

        /// <summary>
        /// Sends CaptureValue as 32-bit integer data under the same command text used for reading.
        /// </summary>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(CaptureValue);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_IAnalog));
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
