/*
 * Reads and writes one integer capture setting of a motor over a serial link. Read sends the
 * Capture_IVolt command and stores the reply in CaptureValue; write sends CaptureValue back under
 * the same command.
 */
using Command.Constants;
using Command.Communicator;
using Command.BaseCommands;
using Command.CaptureCommandsImpl;
using Command.Interface;

namespace Command.CaptureCommandsImpl
{
    public class CaptureIVoltCommandImpl : ClosedLoopSoftwareCommand, ICaptureCommand
    {
        int captureValue;

        #region Constructor
        public CaptureIVoltCommandImpl(int motorAddress)
            : base(motorAddress)
        { }
        #endregion

        public int CaptureValue
        {
            get { return this.captureValue; }
            set { this.captureValue = value; }


        }

        #region ICommand Members
        /// <summary>
        /// Starts with newCommunikation and then sends the command. captureValue is overwritten
        /// from the reply even when Execute returns false, so check the returned flag before
        /// trusting the value.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_IVolt));
            bool execute = Execute(serialPortSettings.GetSerialPort());
            this.captureValue = GetResponseInt();

            return execute;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(this.CaptureValue);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_IVolt));
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion
    }
}
