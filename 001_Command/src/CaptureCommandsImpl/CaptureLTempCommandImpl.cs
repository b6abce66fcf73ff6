/*
 * Exchanges the Capture_LTemp integer with the motor at the address given to the constructor. Read
 * fills CaptureValue from the device reply, and write sends CaptureValue as the data of the same
 * command. Both return Execute's result.
 */
using Command.Constants;
using Command.Communicator;
using Command.BaseCommands;
using Command.CaptureCommandsImpl;
using Command.Interface;

namespace Command.CaptureCommandsImpl
{
    public class CaptureLTempCommandImpl : ClosedLoopSoftwareCommand, ICaptureCommand
    {
        int captureValue;

        #region Constructor
        public CaptureLTempCommandImpl(int motorAddress)
            : base(motorAddress)
        { }
        #endregion

        public int CaptureValue
        {
            get { return this.captureValue; }
            set { this.captureValue = value; }
        }

        #region ICommand Members
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_LTemp));
            bool execute = Execute(serialPortSettings.GetSerialPort());
            this.captureValue = GetResponseInt();
            return execute;
        }

        /// <summary>
        /// The data bytes are set before the command code, and they come from the CaptureValue
        /// property, so set it before calling write.
        /// </summary>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(this.CaptureValue);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_LTemp));
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion
    }
}
