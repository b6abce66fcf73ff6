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
	/// Summary description for RampBrakeCommandImpl.
	/// </summary>
    internal class RampBrakeCommandImpl : SoftwareCommand, IRampCommand
	{
		private int ramp;
		#region Konstruktor
		/// <summary>
        /// Constructor of Command 66(B). This command defines ramp time duration of the braking process
		/// </summary>
		/// <param name="motorAddress"></param>
		/// 
		public RampBrakeCommandImpl(int motorAddress): base(motorAddress)
		{}
		#endregion

		#region Properties
		/// <summary>
        /// Get or set the int value of ramp, the unit is 1 sec/16384
		/// </summary>
		public int Ramp
		{
			get
			{
				return this.ramp;
			}
			set
			{
				this.ramp = value;
			}
		}
		#endregion

        #region IFile Member
        public bool read(ISerialPortSetting serialPortSettings, int memory)
        {
            return false;
        }
        #endregion

        #region SoftwareCommand Member
        /// <summary>
        /// read the ramp of braking process form the motorcontrol
        /// </summary>
        /// <param name="serialPortSettings">ISerialPortSetting</param>
        /// <returns>true if read is successful</returns>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand((byte)CommandAll.RampBrake);
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);
            Boolean result =Execute(serialPortSettings.GetSerialPort());
            Ramp = GetResponseInt();
            return result;
        }

        /// <summary>
        /// write the ramp of braking process to the motorcontrol
        /// </summary>
        /// <param name="serialPortSettings">ISerialPortSetting</param>
        /// <returns>true if writing is successful</returns>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)CommandAll.RampBrake);
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Ramp);
            return Execute(serialPortSettings.GetSerialPort());   
        }
        #endregion
    }
}
