/*
 * Gets and sets the closed-loop control parameter carried by the CL_KI_v_N command for one motor
 * address. Value is the only state: read fills it from the reply, and write encodes it as a 32-bit
 * integer in the packet data.
 */
using Command.Constants;
using Command.Communicator;
using Command.BaseCommands;
using Command.Interface;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLKIvNCommandImpl : ClosedLoopSoftwareCommand, ICLControlParameterCommand
    {
        int valueWert;
        #region Constructor
        public CLKIvNCommandImpl(int motorAddress)
            : base(motorAddress)
        { }
        #endregion
        #region ICLControlParameterCommand
        public int Value
        {
            get { return valueWert; }
            set { valueWert = value; }
        }
        #endregion

        #region ICommand Members

        /// <summary>
        /// The reply is decoded into Value after Execute whatever its result, so after a failed
        /// exchange Value holds whatever GetResponseInt returned.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KI_v_N));
            bool execute = Execute(serialPortSettings.GetSerialPort());
            Value = GetResponseInt();
            return execute;

        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray(Value);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KI_v_N));
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion
    }
}
