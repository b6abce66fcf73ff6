/*
 * Uses the same read and write pattern for the CL_KP_s_N closed-loop parameter. Read asks the
 * drive and stores the integer reply in Value; write packs Value into the packet data and sends it
 * under the same command code.
 */
using Command.Constants;
using Command.Communicator;
using Command.BaseCommands;
using Command.Interface;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLKPsNCommandImpl : ClosedLoopSoftwareCommand,ICLControlParameterCommand
    {
        int valueWert;
        #region Constructor
        public CLKPsNCommandImpl(int motorAddress)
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
        /// Returns Execute's flag, and Value is replaced even when that flag is false.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KP_s_N));
            bool execute = Execute(serialPortSettings.GetSerialPort());
            Value = GetResponseInt();
            return execute;

        }

        /// <summary>
        /// Unlike read, write does not call newCommunikation; it sets Data first and the command
        /// second, then runs Execute.
        /// </summary>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray(Value);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KP_s_N));
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion

    }
}
