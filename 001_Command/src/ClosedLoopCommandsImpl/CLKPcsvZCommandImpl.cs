/*
 * Reads or writes the closed-loop gain parameter CL_KP_csv_Z as a 32-bit integer, using the
 * ClosedLoopCommand text as the command.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;

namespace Command.ClosedLoopCommandsImpl
{
   public class CLKPcsvZCommandImpl : ClosedLoopSoftwareCommand, ICLControlParameterCommand
    {

        public CLKPcsvZCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        private int valueWert;
        public int Value
        {
            get { return valueWert; }
            set { valueWert = value; }
        }

        /// <summary>
        /// Starts a new exchange, sends the command with no data, and stores the integer reply in
        /// Value whatever the outcome of Execute.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(
                ClosedLoopCommand.CL_KP_csv_Z));
            bool succeed = Execute(serialPortSettings.GetSerialPort());
            Value = GetResponseInt();
            return succeed;
        }


        /// <summary>
        /// Sets the data before the command; both are in place before Execute sends the packet, so
        /// their order does not matter.
        /// </summary>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Value);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KP_csv_Z));
            return Execute(serialPortSettings.GetSerialPort());
        }

    }
}
