using System;
using Command.Constants;
using Command.DataPaket;
using Command.Errors;
using Command.Interface;
using Command.BaseCommands;
using System.IO.Ports;

namespace Command.DSPDriveCommandsImpl
{
	/// <summary>
	/// Summary description for DSPDriveIScaleCommand.
	/// </summary>
	public class DSPDriveIScaleCommandImpl : SoftwareCommand, IDSPDriveCommand
	{
		#region Konstruktor
		public DSPDriveIScaleCommandImpl(int motorAddress): base(motorAddress)
		{}
		#endregion
		#region Properties

		private ushort dspDriveValue;
		public ushort DSPDriveValue
		{
			get
			{
				return dspDriveValue;
			}
			set
			{	
				dspDriveValue=value;
			}
		}
		#endregion
			
		#region SoftwareCommand Member
		/// <summary>
		/// read the scaled current from the motorcontrol
		/// </summary>
		/// <param name="serialPortSettings">ISerialPortSetting</param>
		/// <returns>true if read is successful</returns>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			newCommunikation();
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(DSPDriveCommands.I_SCALE));
			
			Boolean result =Execute(serialPortSettings.GetSerialPort());
			
			DSPDriveValue=GetResponseUInt16();

			return result;
		}

		/// <summary>
		/// write the scaled current to the motorcontrol
		/// </summary>
		/// <param name="serialPortSettings">ISerialPortSetting</param>
		/// <returns>true if writing is successful</returns>
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.Data  = IntToCharByteArray.UInt16ToCharByteArray(DSPDriveValue);
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(DSPDriveCommands.I_SCALE));
			return Execute(serialPortSettings.GetSerialPort());
		}
		#endregion
	}
}
