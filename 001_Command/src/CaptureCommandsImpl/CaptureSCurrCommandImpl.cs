/*
 * Reads or writes one integer for the Capture_SCurr command on the motor at the given address.
 * read calls newCommunikation, sends the command with no data and keeps the integer reply in
 * CaptureValue; write sends CaptureValue encoded as an Int32 payload under the same command.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.CaptureCommandsImpl
{
    public class CaptureSCurrCommandImpl : ClosedLoopSoftwareCommand, ICaptureCommand
    {
        private int captureValue;
        /// <param name="motorAddress">
        /// Address of the Motor to communicate with
        /// </param>
        public CaptureSCurrCommandImpl(int motorAddress) : base(motorAddress) { }

       public int CaptureValue { get => captureValue; set => captureValue = value; }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_SCurr));
            bool value = Execute(serialPortSettings.GetSerialPort());
            // The value is taken from the response whatever Execute returned, so the bool result
            // decides whether it is meaningful.
            captureValue = GetResponseInt();
            return value;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // write skips the newCommunikation call that read makes.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(CaptureValue);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_SCurr));            
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
