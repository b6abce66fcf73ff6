using System;
using Command.Constants;
using Command.DataPaket;
using Command.Errors;
using Command.Interface;
using Command.BaseCommands;
using System.IO.Ports;

namespace Command.CommandsImpl
{
	/// <summary>
	/// Summary description for HallModeCommandImpl.
	/// </summary>
	public class HallModeCommandImpl : SoftwareCommand, IHallModeCommand
	{
		#region Konstruktor
		public HallModeCommandImpl(int motorAddress): base(motorAddress)
		{}
		#endregion
		#region Properties

		private int mode;
		public int hallMode
		{
			get
			{
				return mode;
			}
			set
			{	
				mode=value;
			}
		}
		#endregion
			
		#region SoftwareCommand Member
		/// <summary>
		/// read the mode of Hall sensors from the motorcontrol
		/// </summary>
		/// <param name="serialPortSettings">ISerialPortSetting</param>
		/// <returns>true if read is successful</returns>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			newCommunikation();
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.HallMode));
			
			Boolean result =Execute(serialPortSettings.GetSerialPort());
			hallMode=IntToCharByteArray.ByteArrayToInt(GetResponseData());

			return result;
		}

		/// <summary>
		/// write the mode of Hall sensors to the motorcontrol
		/// </summary>
		/// <param name="serialPortSettings">ISerialPortSetting</param>
		/// <returns>true if write is successful</returns>
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.HallMode));
			dataPacket.Data  = IntToCharByteArray.Int32ToCharByteArray(hallMode);
			return Execute(serialPortSettings.GetSerialPort());
		}
		#endregion
	}
}
