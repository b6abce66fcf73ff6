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
	/// Summary description for SpeedmodeControlType.
	/// </summary>
	public class SpeedmodeControlTypeCommandImpl : ClosedLoopSoftwareCommand, ISpeedmodeControlTypeCommand
	{

		private SpeedmodeControlType controlType;
        #region Konstruktor
		/// <summary>
        /// Constructor of Closed-Loop-Command. This command defines the type of control of the speed mode
		/// </summary>
		/// <param name="motorAddress"></param>
		/// 
		public SpeedmodeControlTypeCommandImpl(int motorAddress): base(motorAddress)
		{}
		#endregion
		#region Properties

		/// <summary>
		/// Get or set the type of control of the speed mode
		/// </summary>
		public SpeedmodeControlType speedmodeControlType
		{
			get
			{
				return controlType;
			}
			set
			{	
				controlType = value;
			}
		}

		#endregion
			
		#region SoftwareCommand Member
		/// <summary>
		/// read the type of control of the speed mode form the motorcontrol
		/// </summary>
		/// <param name="serialPortSettings">ISerialPortSetting</param>
		/// <returns>true if read is successful</returns>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			newCommunikation();
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.speedmode_control));
			
			Boolean result =Execute(serialPortSettings.GetSerialPort());
			
			speedmodeControlType=SpeedmodeControlType.getSpeedmodeControlType(IntToCharByteArray.ByteArrayToInt(GetResponseData()));
			if(speedmodeControlType == null)
			{
				this.ErrorMessage.setError(true, Messages.errorUndefinedSpeedmodeControlType, -148, Supportlog, new StackTrace(true));
				result =false;
			}
		
			return result;
		}

		/// <summary>
		/// write the the type of control of the speed mode to the motorcontrol
		/// </summary>
		/// <param name="serialPortSettings">ISerialPortSetting</param>
		/// <returns>true if writing is successful</returns>
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.speedmode_control));
			dataPacket.Data  = speedmodeControlType.Type;
			return Execute(serialPortSettings.GetSerialPort());
		}
		#endregion
	}
}
