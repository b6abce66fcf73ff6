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
	/// Summary description for BrakeJerk.
	/// </summary>
    internal class JerkBrakeCommandImpl : SoftwareCommand, IJerkCommand
	{
		private int jerk;
		#region Konstruktor
		/// <summary>
        /// Constructor of the BrakeJerk command. This command defines the jerk of the braking process
		/// </summary>
		/// <param name="motorAddress"></param>
		/// 
        public JerkBrakeCommandImpl(int motorAddress)
			: base(motorAddress)
		{}
		#endregion
		#region Properties

		/// <summary>
        /// Get or set the int value of the jerk of the braking process
		/// </summary>
		public int  Jerk
		{
			get
			{
				return this.jerk;
			}
			set
			{
				this.jerk = value;
			}
		}
		#endregion
		
		#region SoftwareCommand Member
        /// <summary>
        /// read the Jerk value of braking process form the motorcontrol
        /// </summary>
        /// <param name="serialPortSettings">ISerialPortSetting</param>
        /// <returns>true if read is successful</returns>
        public override bool read(ISerialPortSetting serialPortSettings)
		{
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.BrakeJerk));
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);
            Boolean result = Execute(serialPortSettings.GetSerialPort());
            Jerk = GetResponseInt();
            return result;
		}

        /// <summary>
        /// write the Jerk value of braking process to the motorcontrol
        /// </summary>
        /// <param name="serialPortSettings">ISerialPortSetting</param>
        /// <returns>true if writing is successful</returns>
        public override bool write(ISerialPortSetting serialPortSettings)
		{
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.BrakeJerk));
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Jerk);
            return Execute(serialPortSettings.GetSerialPort());
		}
		#endregion
	}
}
