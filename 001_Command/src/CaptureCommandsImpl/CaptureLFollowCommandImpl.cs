/*
 * Reads or sets the captured following-error value of one motor over the serial port. read resets
 * the exchange with newCommunikation, sends the Capture_LFollow token without data, runs Execute
 * and then takes the integer reply. write puts CaptureValue into the packet as a 32-bit payload
 * under the same token. Both return what Execute returned.
 */
using Command.BaseCommands;
using Command.Constants;

namespace Command.CaptureCommandsImpl {
    public class CaptureLFollowCommandImpl : ClosedLoopSoftwareCommand, Interface.ICaptureCommand {


        int captureValue;

        #region Constructor

        public CaptureLFollowCommandImpl(int motorAddress)
            : base(motorAddress) {

        }

        #endregion


        /// <summary>
        /// Captured following error 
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

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_LFollow));

            var b = Execute(serialPortSettings.GetSerialPort());

            // Stored even when Execute returned false, so after a failed read captureValue holds
            // whatever GetResponseInt yields.
            captureValue = GetResponseInt();

            return b;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {

            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(CaptureValue);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_LFollow));

            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
