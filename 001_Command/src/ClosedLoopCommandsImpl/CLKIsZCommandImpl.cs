/*
 * Reads and writes the closed-loop parameter CL_KI_s_Z of one motor as a 32-bit integer over the
 * serial port. read calls newCommunikation, sends the command and stores the reply in Value. write
 * sends the current Value as four data bytes.
 */
using System.IO.Ports;

using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using Command.CommandsImpl;
using Command.DataPaket;


namespace Command.ClosedLoopCommandsImpl
{
    public class CLKIsZCommandImpl : ClosedLoopSoftwareCommand, ICLControlParameterCommand
    {
        private int valueWert;
        public int Value
        {
            get { return valueWert; }
            set { valueWert = value; }
        }

        public CLKIsZCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KI_s_Z));

            bool success = Execute(serialPortSettings.GetSerialPort());

            // Value is overwritten with the reply whatever Execute returned, so callers should
            // check the returned flag before trusting Value.
            Value = GetResponseInt();

            return success;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Value);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KI_s_Z));

            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
