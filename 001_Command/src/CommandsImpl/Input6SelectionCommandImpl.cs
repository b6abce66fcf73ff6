using System;
using Command.Constants;
using Command.DataPaket;
using Command.Errors;
using Command.Interface;
using Command.BaseCommands;
using System.IO.Ports;
using System.Diagnostics;

namespace Command.CommandsImpl
{
	/// <summary>
	/// Summary description for Input6SelectionCommandImpl.
	/// </summary>
    public class Input6SelectionCommandImpl : SoftwareCommand, IInput6SelectionCommand
	{
		#region Konstruktor
		public Input6SelectionCommandImpl(int motorAddress)
			: base(motorAddress)
		{}
		#endregion
		
		#region Properties
		private InputSelection selection;
		public InputSelection inputSelection
		{
			get
			{
				return selection;
			}
			set
			{	
				selection=value;
			}
		}
		#endregion
			
		#region SoftwareCommand Member
		/// <summary>
		/// read the type of input 6 selection form the motorcontrol
		/// </summary>
		/// <param name="serialPortSettings">ISerialPortSetting</param>
		/// <returns>true if read is successful</returns>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			newCommunikation();
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Input6Selection));
			
			Boolean result =Execute(serialPortSettings.GetSerialPort());
			
			inputSelection= InputSelection.getInputSelection(IntToCharByteArray.ByteArrayToInt(GetResponseData()));
			if(inputSelection == null)
			{
				this.ErrorMessage.setError(true, Messages.errorUndefinedInputSelection, -149, Supportlog, new StackTrace(true));
				result =false;
			}
		
			return result;
		}

		/// <summary>
		/// write the type of input 6 selection to the motorcontrol
		/// </summary>
		/// <param name="serialPortSettings">ISerialPortSetting</param>
		/// <returns>true if writing is successful</returns>
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Input6Selection));
			dataPacket.Data  = inputSelection.Type;
			return Execute(serialPortSettings.GetSerialPort());
		}
		#endregion
	}
}
