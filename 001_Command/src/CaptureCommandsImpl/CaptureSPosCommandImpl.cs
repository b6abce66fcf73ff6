/*
 * Reads or sets the captured SPos value of one motor. read starts a new exchange, sends the
 * Capture_SPos token, runs Execute and keeps the integer reply in captureValue. write sends
 * CaptureValue as a 32-bit payload under the same token. The value is stored and sent as the raw
 * integer, with no scaling in either direction.
 */
using Command.BaseCommands;
using Command.Constants;

namespace Command.CaptureCommandsImpl {
    /// <summary>
    /// Command to get the spos-Value
    /// You have to devide the value.
    /// </summary>
    public class CaptureSPosCommandImpl : ClosedLoopSoftwareCommand, Interface.ICaptureCommand {


        int captureValue;
        public CaptureSPosCommandImpl(int motorAddress)
            : base(motorAddress) {

        }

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
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_SPos));
            var b = Execute(serialPortSettings.GetSerialPort());
            // Taken from the reply whether or not Execute succeeded; b carries the outcome.
            captureValue = GetResponseInt();
            
            return b;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(CaptureValue);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_SPos));
       
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
