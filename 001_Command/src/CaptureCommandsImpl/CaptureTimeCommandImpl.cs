/*
 * Reads or sets the captured time value of one motor. read begins a new exchange with
 * newCommunikation, sends the Capture_Time token without data, executes it on the port from
 * serialPortSettings and keeps the integer reply. write sends CaptureValue as a 32-bit payload
 * under the same token. Both hand back the Execute result.
 */
using Command.BaseCommands;
using Command.Constants;

namespace Command.CaptureCommandsImpl {
    /// <summary>
    /// Command to get the time-Value (the Sample time of the motor)
    /// </summary>
    public class CaptureTimeCommandImpl : ClosedLoopSoftwareCommand, Interface.ICaptureCommand {
        int captureValue;

        #region Constructor

        public CaptureTimeCommandImpl(int motorAddress)
            : base(motorAddress) {

        }

        #endregion


        /// <summary>
        /// The Capture Value
        /// </summary>
        public int CaptureValue
        {
            get
            {
                return captureValue;
            }
            set
            {
                captureValue = value;
            }
        }


        public override bool read(Interface.ISerialPortSetting serialPortSettings) {

            newCommunikation();

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_Time));

            var b = Execute(serialPortSettings.GetSerialPort());

            // Overwritten from the reply even if Execute returned false, so the returned flag
            // should be checked before CaptureValue is used.
            captureValue = GetResponseInt();

            return b;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {

            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(CaptureValue);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_Time));

            return Execute(serialPortSettings.GetSerialPort());

        }
    }
}
