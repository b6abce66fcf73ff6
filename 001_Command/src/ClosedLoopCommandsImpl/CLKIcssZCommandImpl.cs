/*
 * Reads or writes one integer closed-loop control parameter, chosen by the CL_KI_css_Z command
 * string, and carries it in Value.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLKIcssZCommandImpl : ClosedLoopSoftwareCommand, ICLControlParameterCommand
    {

        public CLKIcssZCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        private int valueWert;

        #region ICLControlParameterCommand Members

        public int Value
        {
            get { return valueWert; }
            set { valueWert = value; }
        }

        #endregion

        #region ICommand Members

        /// <summary>
        /// Calls newCommunikation, sends the command without data and sets Value from
        /// GetResponseInt; Value changes even on a failed Execute, so callers must test the
        /// returned bool before trusting it.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KI_css_Z));

            bool ret = Execute(serialPortSettings.GetSerialPort());
            Value = GetResponseInt();
            return ret;
        }

        /// <summary>
        /// Puts Value as character bytes into the packet and sends it under the same command string
        /// as read; Value must be set beforehand.
        /// </summary>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(Value);
            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KI_css_Z));
            return Execute(serialPortSettings.GetSerialPort());
        }

        #endregion
    }
}
