/*
 * Reads or writes one integer for the Capture_ILn command on the motor at the given address. read
 * calls newCommunikation, sends the command without data and stores the integer response in
 * CaptureValue. write sends CaptureValue as an Int32 payload with the same command.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.CaptureCommandsImpl
{
    public class CaptureILnCommandImpl : ClosedLoopSoftwareCommand, ICaptureCommand
    {
        private int captureValue;
        /// <param name="motorAddress">
        /// Address of the Motor to communicate with
        /// </param>
        public CaptureILnCommandImpl(int motorAddress) : base(motorAddress) { }

       public int CaptureValue { get => captureValue; set => captureValue = value; }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_ILn));
            bool value = Execute(serialPortSettings.GetSerialPort());
            // CaptureValue is overwritten even when Execute returns false, so callers should check
            // the returned bool before using it.
            captureValue = GetResponseInt();
            return value;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // Unlike read, write does not call newCommunikation first.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(CaptureValue);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_ILn));            
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
