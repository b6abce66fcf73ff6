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
	/// Summary description for AngelDeviationMaxCommand.
	/// </summary>
	public class AngelDeviationMaxCommandImpl : SoftwareCommand, IAngelDeviationCommand
	{
		#region Konstruktor
		/// <summary>
		/// Constructor of Command X. This command defines the deviation of the current to the Max current
		/// </summary>
		/// <param name="motorAddress"></param>
		/// 
		public AngelDeviationMaxCommandImpl(int motorAddress)
			: base(motorAddress)
		{}
		#endregion
		#region Properties

		private int deviation;
		/// <summary>
        /// Get or set the max-deviation of current, the unit is 1/1024
		/// </summary>
		public int Deviation
		{
			get
			{
				return this.deviation;
			}
			set
			{
				this.deviation = value;
			}
		}
		#endregion
			
		#region SoftwareCommand Member
        /// <summary>
        /// read the max-deviation of current from the motorcontrol
        /// </summary>
        /// <param name="serialPortSettings">ISerialPortSetting</param>
        /// <returns>true if read is successful</returns>
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			newCommunikation();
			dataPacket.setCommand((byte)(CommandAll.AngelDeviationMax));
			Boolean result =Execute(serialPortSettings.GetSerialPort());
			Deviation = GetResponseInt();
			return result;
		}

        /// <summary>
        /// write the max-deviation of current to the motorcontrol
        /// </summary>
        /// <param name="serialPortSettings">ISerialPortSetting</param>
        /// <returns>true if writing is successful</returns>
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand((byte)(CommandAll.AngelDeviationMax));
			dataPacket.Data  = IntToCharByteArray.Int32ToCharByteArray(Deviation);
			return Execute(serialPortSettings.GetSerialPort());
		}
		#endregion
	}
}
