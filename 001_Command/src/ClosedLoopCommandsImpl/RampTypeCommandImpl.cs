/*
 * Reads or writes the ramp type through the RampType command as a RampTypeValue. read parses the
 * reply only when Execute returns true and maps the integer through RampTypeValue.getRampType.
 * write sends the selected type's bytes.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Errors;
using Command.Interface;
using System;
using System.IO.Ports;
using System.Diagnostics;
namespace Command.ClosedLoopCommandsImpl
{
    public class RampTypeCommandImpl : ClosedLoopSoftwareCommand, IRampTypeCommand
    {

        #region instance variables
        RampTypeValue rampTypes;
        #endregion

        #region getter setter

        public RampTypeValue RampType
        {
            get { return this.rampTypes; }
            set { this.rampTypes = value; }
        }
        #endregion

        public RampTypeCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            bool error = false;

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.RampType));

			// This is an assignment, not a comparison: error takes Execute's result, and the block
			// runs only when that result is true.
			if (error = Execute(serialPortSettings.GetSerialPort()))
			{
				RampType = RampTypeValue.getRampType(GetResponseInt());

				// An unknown ramp number with OperationNumber above zero only sets QuestionMark,
				// and read still returns true. With OperationNumber at zero or below, it records
				// ERROR_RAMPTYPE and read returns false. In both cases RampType stays null.
				if (RampType == null && OperationNumber > 0)
				{
					QuestionMark = true;
				}
				else if (RampType == null)
				{
					ErrorMessage.setError(true,Messages.errorUndefinedRamptype, ErrorCode.ERROR_RAMPTYPE, Supportlog, new StackTrace(true));
					error = false;
				}
			}

            return error;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // RampType must be set before write; a null value makes the Type access throw.
            dataPacket.Data = RampType.Type;
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.RampType));
            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
