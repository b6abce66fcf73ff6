/*
 * Reads and writes the motor's step mode as a StepMode object, using the raw command byte 103
 * instead of a text key. read maps the integer reply through StepMode.getStepMode and reports an
 * unknown code as error -145 with a false result. write sends the Mode bytes of StepModeType.
 */
using System.IO.Ports;


using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using Command.CommandsImpl;
using Command.DataPaket;
using System.Diagnostics;

namespace Command.CommandsImpl
{
    public class StepModeCommandImpl : SoftwareCommand, IStepModeCommand
    {
        private StepMode stepMode;
        public StepMode StepModeType
        {
            get { return stepMode; }
            set { stepMode = value; }
        }

        
        
        public StepModeCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            // This overload of setCommand takes a single byte, unlike the string-key commands in
            // this group.
            dataPacket.setCommand((byte)103);
            bool success = Execute(serialPortSettings.GetSerialPort());
            StepModeType = StepMode.getStepMode(IntToCharByteArray.ByteArrayToInt(GetResponseData()));
            if (StepModeType == null)
            {                ErrorMessage.setError(true, Messages.errorUndefinedStepMode, -145, Supportlog, new StackTrace(true));
                success = false;
            }

            return success;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)103);
            // StepModeType must be non-null, or this line throws.
            dataPacket.Data = StepModeType.Mode;

            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
