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
    public class Output5SelectionCommandImpl : SoftwareCommand, IOutput5SelectionCommand
	{
		#region Konstruktor
		public Output5SelectionCommandImpl(int motorAddress)
			: base(motorAddress)
		{}
		#endregion

		#region Properties
		private OutputSelection selection;
		public OutputSelection outputSelection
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
		/// read the type of output 5 selection form the motorcontrol
		/// </summary>
		/// <param name="serialPortSettings">ISerialPortSetting</param>
		/// <returns>true if read is successful</returns>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			newCommunikation();
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Output5Selection));
			
			Boolean result =Execute(serialPortSettings.GetSerialPort());
			
			outputSelection= OutputSelection.getOutputSelection(IntToCharByteArray.ByteArrayToInt(GetResponseData()));
			if(outputSelection == null)
			{
				this.ErrorMessage.setError(true, Messages.errorUndefinedOutputSelection, -150, Supportlog, new StackTrace(true));
				result =false;
			}
		
			return result;
		}

		/// <summary>
		/// write the type of output 5 selection to the motorcontrol
		/// </summary>
		/// <param name="serialPortSettings">ISerialPortSetting</param>
		/// <returns>true if writing is successful</returns>
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Output5Selection));
			dataPacket.Data  = outputSelection.Type;
			return Execute(serialPortSettings.GetSerialPort());
		}
		#endregion
    }
}
