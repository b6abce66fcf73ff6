/*
 * Sends program-control commands to one motor at a time: start, stop, upload a value, read a
 * value, read the program error code, and read or set the auto-start flag. Each method gets its
 * command from the ProgrammingCommandFactory singleton and passes on the current Supportlog. It
 * then sends the command with the inherited WriteCommand or ReadCommand and checks the reply.
 * Failures are reported through the inherited ErrorMessage, which callers read after a call. Some
 * methods still return a value when ErrorMessage was set.
 */
using System;
using Command.Constants;
using Command.Errors;
using Command.Factory;
using Command.Interface;
using LanraRa.Base;
using LanraRa.Interface;

namespace LanraRa.Impl
{
    public class ProgrammingLanguageCommandsImpl : BaseCommandImpl, IProgrammingLanguageCommands, IBaseCommands
    {
        /// <summary>
        /// Set only in createMotorCommand; every method below dereferences it, so that method must
        /// have run before any of them is called.
        /// </summary>
        protected ProgrammingCommandFactory commandFactory;

        public ProgrammingLanguageCommandsImpl(ISerialPortSetting serialPortSettings) : base(serialPortSettings) { }

        protected override void createMotorCommand()
        {
            commandFactory = ProgrammingCommandFactory.getInstance();
        }

        #region JVMMethods
        public bool StartProgrammingLanguage(int motorAddress)
        {
            bool retval;

            ICommand startProgramm = commandFactory.getStartCommand(motorAddress);
            startProgramm.Supportlog = Supportlog;

            retval = WriteCommand(startProgramm, motorAddress);

            String value = startProgramm.GetResponseString();

            // When the inherited ErrorMessage already carries code 250, that message is kept and
            // only the result turns false. Otherwise a reply of "-" replaces it with the start
            // error, code -1. Any other reply leaves WriteCommand's result as the return value.
            if (ErrorMessage.ErrorCode == 250)
            {                
                retval = false;
            }
            else
            if (value.Equals("-"))
            {
                ErrorMessage = Error.createError(true, Messages.EJVMStartError, -1, Supportlog, new System.Diagnostics.StackTrace(true)); 
                retval = false;
            }
            return retval;
        }

        public bool StopProgrammingLanguage(int motorAddress)
        {
            bool retval;

            ICommand stopProgramm = commandFactory.getStopCommand(motorAddress);
            stopProgramm.Supportlog = Supportlog;

            retval = WriteCommand(stopProgramm, motorAddress);
            String value = stopProgramm.GetResponseString();

            // Unlike start, there is no check for code 250 here; a reply of "-" alone marks the
            // failure.
            if (value.Equals("-"))
            {
                ErrorMessage = Error.createError(true, Messages.EJVMStopError, -1, Supportlog, new System.Diagnostics.StackTrace(true)); 
                retval = false;
            }
            
            return retval;
        }

        public bool UploadProgrammingLanguage(int motorAddress, long value)
        {
            bool retval;

            IProgrammingLanguageUploadCommand uploadProgramm = commandFactory.getUploadCommand(motorAddress);
            uploadProgramm.SendValue = value;
            uploadProgramm.Supportlog = Supportlog;

            retval = WriteCommand(uploadProgramm, motorAddress);

            // Any nonzero reply counts as a failed upload, even if WriteCommand returned true.
            if (uploadProgramm.GetResponseLong() != 0)
            {
                ErrorMessage = Error.createError(true, Messages.EJVMUploadError, -1, Supportlog, new System.Diagnostics.StackTrace(true)); 
                retval = false;
            }
            return retval;
        }

        public Int64 GetProgrammingLanguageValue(int motorAddress)
        {
            IProgrammingLanguageReadCommand readProgramm = commandFactory.getReadCommand(motorAddress);
            readProgramm.Supportlog = Supportlog;

            // The result of ReadCommand is not used. A nonzero reply sets ErrorMessage, but Read
            // is returned in every case, so callers must check ErrorMessage before trusting the
            // value.
            ReadCommand(readProgramm, motorAddress);

            if (readProgramm.GetResponseLong() != 0)
            {
                ErrorMessage = Error.createError(true, Messages.EJVMValueError, -1, Supportlog, new System.Diagnostics.StackTrace(true)); 
            }

            return readProgramm.Read;
        }

        /// <summary>
        /// Returns true only when the motor reports a program error code above zero. False means
        /// either that the read failed (after SetError) or that the code was zero or less; callers
        /// tell these apart through ErrorMessage.
        /// </summary>
        public bool GetErrorProgrammingLanguage(int motorAddress)
        {
            IProgrammingLanguageErrorCommand executeProgramm = commandFactory.getErrorCommand(motorAddress);
            executeProgramm.Supportlog = Supportlog;

            bool retval = ReadCommand(executeProgramm, motorAddress);
            int code = executeProgramm.GetResponseInt();

            if (retval == false)
            {
                SetError(executeProgramm);
                retval = false;
                return false;
            }

            retval = false;

            if (code > 0)
            {
                // For example, code 3 formats Messages.EJVMErrorNumber with 3 and stores 3 as the
                // error code.
                string error = string.Format(Messages.EJVMErrorNumber, code);
                ErrorMessage = Error.createError(true, error, code, Supportlog, new System.Diagnostics.StackTrace(true));
                retval = true;
            }

            return retval;
        }

        public bool GetAutoStartProgrammingLanguage(int motorAddress)
        {
            IProgrammingLanguageAutoStartCommand autoStartProgramm = commandFactory.getAutoStartCommand(motorAddress);
            autoStartProgramm.Supportlog = Supportlog;

            // The read result is ignored, so AutoStart is returned even when the read failed.
            ReadCommand(autoStartProgramm, motorAddress);

            return autoStartProgramm.AutoStart;
        }

        public bool SetAutoStartProgrammingLanguage(int motorAddress, bool value)
        {
            IProgrammingLanguageAutoStartCommand autoStartProgramm = commandFactory.getAutoStartCommand(motorAddress);
            autoStartProgramm.Supportlog = Supportlog;
            autoStartProgramm.AutoStart = value;

            // Returns WriteCommand's result directly; the reply is not checked here.
            return WriteCommand(autoStartProgramm, motorAddress);
        }
        #endregion


        #region IProgrammingLanguageCommands Members


        /// <summary>
        /// Explicit interface members that forward to the inherited ErrorMessage and
        /// SerialPortSetting, so both ways of access share one value.
        /// </summary>
        Error IBaseCommands.ErrorMessage
        {
            get
            {
                return ErrorMessage;
            }
            set
            {
                ErrorMessage = value;
            }
        }

        ISerialPortSetting IBaseCommands.SerialPortSetting
        {
            get
            {
                return SerialPortSetting;
            }
            set
            {
                SerialPortSetting = value;
            }
        }

        #endregion
    }
}
