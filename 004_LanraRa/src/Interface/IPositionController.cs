using System;
using System.Collections;
using Command.Errors;

namespace LanraRa.Interface
{
    public interface IPositionController
    {
        #region Interface

        #region Basic Function
        /// <summary>
        /// Execute every action of the position controller.
        /// </summary>
        void Execute();
        /// <summary>
        /// If the motor turn, the controller delete all commands, which are not executed and set new commands.
        /// </summary>
        void NewMotorCommands();

        /// <summary>
        /// If true the controller write the commands in the file log.txt
        /// </summary>
        Boolean Supportlog
        {
            get;
            set;
        }

        ArrayList Statuslist
        {
            get;
        }

        Boolean[] IOStatusMasklist
        {
            get;
        }

        Int32 MotorAddress
        {
            get;
            set;
        }

        Int32 PositionCounter
        {
            get;
            set;
        }

        Int32 EncoderRotary
        {
            get;
            set;
        }

        Error ErrorMessage
        {
            get;
            set;
        }

        Int32 LastErrorRegister
        {
            get;
            set;
        }

        String LastErrorString
        {
            get;
            set;
        }

        Boolean OffLineMode
        {
            get;
            set;
        }

        void ResetCounter();

        void ReadVersion();

        void ReadCounter();

        void ResetAllSettings();

        String ReadFullState();

        String ReadShortState();

        Boolean[] ReadInputMask();

        Boolean[] ReadOutputMask();
        #endregion
        #endregion
    }
}
