/*
 * Reads or writes which function input 7 is assigned to, as an InputSelection. Read parses the
 * whole response data as an integer and maps it with InputSelection.getInputSelection; an unknown
 * code becomes error -149 and a false result. Write sends the selection's Type bytes as data.
 */
using Command;
using Command.Constants;
using Command.Errors;
using Command.BaseCommands;
using Command.Interface;
using System;

namespace Command.CommandsImpl
{
	public class Input7SelectionCommandImpl : SoftwareCommand, IInput7SelectionCommand
	{
		private InputSelection selection;
		
		public Input7SelectionCommandImpl(int motorAddress) : base(motorAddress)
		{
		}
		
		public InputSelection inputSelection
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
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Input7Selection));
			bool success = Execute(serialPortSettings.GetSerialPort());
			this.inputSelection = InputSelection.getInputSelection(IntToCharByteArray.ByteArrayToInt(this.GetResponseData()));
			// getInputSelection yields null for a code it does not know; write needs a non-null
			// selection because it reads its Type.
			if (this.inputSelection == null)
			{
				ErrorMessage.setError(true, Messages.errorUndefinedInputSelection, - 149, Supportlog, new System.Diagnostics.StackTrace(true));
				success = false;
			}
			
			return success;
		}
		
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Input7Selection));
			dataPacket.Data = this.inputSelection.Type;
			return Execute(serialPortSettings.GetSerialPort());
		}
	}
}
