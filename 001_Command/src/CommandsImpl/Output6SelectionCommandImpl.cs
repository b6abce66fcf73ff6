/*
 * Reads or writes which function output 6 is assigned to, as an OutputSelection. Read parses the
 * whole response data as an integer and maps it with OutputSelection.getOutputSelection; an
 * unknown code becomes error -150 and a false result. Write sends the selection's Type bytes as
 * data.
 */
using Command;
using Command.Constants;
using Command.Errors;
using Command.BaseCommands;
using Command.Interface;
using System;

namespace Command.CommandsImpl
{
	public class Output6SelectionCommandImpl : SoftwareCommand, IOutput6SelectionCommand
	{
		private OutputSelection selection;
		
		public Output6SelectionCommandImpl(int motorAddress) : base(motorAddress)
		{
		}
		
		public OutputSelection outputSelection
		{
			get
			{
				return selection;
			}
			
			set
			{
				this.selection = value;
			}
		}
		
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			this.newCommunikation();
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Output6Selection));
			bool success = Execute(serialPortSettings.GetSerialPort());
			this.outputSelection = OutputSelection.getOutputSelection(IntToCharByteArray.ByteArrayToInt(this.GetResponseData()));
			// A null here means the code was not recognised; write needs a non-null selection
			// because it reads its Type.
			if (this.outputSelection == null)
			{
				ErrorMessage.setError(true, Messages.errorUndefinedOutputSelection, - 150, Supportlog, new System.Diagnostics.StackTrace(true));
				success = false;
			}
			
			return success;
		}
		
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Output6Selection));
			dataPacket.Data = this.outputSelection.Type;
			return Execute(serialPortSettings.GetSerialPort());
		}
	}
}
