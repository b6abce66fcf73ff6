/*
 * Moves the motor design over the CL_motor_type command. Read maps the integer reply to a
 * MotorDesign through MotorDesign.getMotorDesign and reports an error when no design matches.
 * Write sends the design's Type bytes.
 */
using System;
using System.IO.Ports;
using System.Diagnostics;
using Command.Constants;
using Command.Communicator;
using Command.BaseCommands;
using Command.CommandsImpl;
using Command.Interface;

namespace Command.CommandsImpl
{
    public class MotorDesignCommandImpl : ClosedLoopSoftwareCommand, IMotorDesignCommand
    {
        /// <summary>
        /// Null until it is set or filled by read.
        /// </summary>
        MotorDesign motorDesignValue;

        #region Constructor
        public MotorDesignCommandImpl(int motorAddress)
            : base(motorAddress)
        { }
        #endregion

        #region IMotorDesignCommand Members

        public MotorDesign motorDesign
        {
            get
            {
                return motorDesignValue;
            }
            set
            {
                motorDesignValue = value;
            }
        }
        #endregion

        #region ICommand Members
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_motor_type));
            bool execute = Execute(serialPortSettings.GetSerialPort());
            motorDesign = MotorDesign.getMotorDesign(IntToCharByteArray.ByteArrayToInt(GetResponseData()));
            // A null result means the reply matched no known design. The error is recorded with
            // code -152, the support log and a stack trace with file information, and read returns
            // false even if Execute succeeded.
            if (motorDesign == null)
            {
                ErrorMessage.setError(true, Messages.errorUndefinedMotorDesign, -152,
                        Supportlog, new StackTrace(true));
                execute = false;
            }
            return execute;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_motor_type));
            // motorDesign must be set before write; a null value throws NullReferenceException
            // here.
            dataPacket.Data = motorDesign.Type;
            return Execute(serialPortSettings.GetSerialPort());
        }

        #endregion
    }
}
