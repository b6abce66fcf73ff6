/*
 * Reads the load angle for one operation, whose number is added to the command string, and keeps
 * the parsed integer in LoadAngle.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.Interface;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLOlaLoadAngleCommandImpl : ClosedLoopSoftwareCommand, ICLOlaLoadAngleCommand
    {

        public CLOlaLoadAngleCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }
        private int loadAngle;

        #region ICLOlaLoadAngleCommand Members

        public int LoadAngle
        {
            get { return loadAngle; }
            set { loadAngle = value; }
        }

        #endregion

        #region ICommand Members

        /// <summary>
        /// Uses the same read pattern as the other closed-loop commands, but the command is
        /// CL_OLA_LOAD_ANGLE followed by convert(OperationNumber), so OperationNumber must be set
        /// first; LoadAngle is assigned even if Execute fails.
        /// </summary>
        public override bool read(Interface.ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            string commandNumber = convert(OperationNumber);

            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(ClosedLoopWizardCommand.CL_OLA_LOAD_ANGLE + commandNumber));
            bool ret = Execute(serialPortSettings.GetSerialPort());
            loadAngle = GetResponseInt();
            return ret;
        }

        #endregion
    }
}
