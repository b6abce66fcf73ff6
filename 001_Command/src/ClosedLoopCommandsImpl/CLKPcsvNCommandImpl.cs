using System;
using Command.Constants;
using Command.DataPaket;
using Command.Errors;
using Command.Interface;
using Command.BaseCommands;
using System.IO.Ports;

namespace Command.ClosedLoopCommandsImpl
{
    /// <summary>
    /// Summary description for CLKPcsvN.
    /// </summary>
    public class CLKPcsvNCommandImpl : ClosedLoopSoftwareCommand, ICLControlParameterCommand
    {
        #region Konstruktor
        /// <summary>
        /// Constructor. This command defines the control parameter KP csv N
        /// </summary>
        /// <param name="motorAddress"></param>
        /// 
        public CLKPcsvNCommandImpl(int motorAddress)
            : base(motorAddress)
        {}
        #endregion

        #region Properties
        /// <summary>
        /// Attribute zum speichern des Wertes
        /// </summary>
        private int valueWert = 0;

        /// <summary>
        /// get or set value of Control
        /// </summary>
        public int Value
        {
            get
            {
                return this.valueWert;
            }
            set
            {
                this.valueWert = value;

            }
        }
        #endregion

        #region ClosedLoopSoftwareCommand Member
        /// <summary>
        /// read the value of KPcsvN from the motorcontrol
        /// </summary>
        /// <param name="serialPortSettings">ISerialPortSetting</param>
        /// <returns>true if read is successful</returns>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KP_csv_N));
            Boolean result = Execute(serialPortSettings.GetSerialPort());
            Value = GetResponseInt();
            return result;
        }

		/// <summary>
		/// write the value of KPcsvN to the motorcontrol
		/// </summary>
		/// <param name="serialPortSettings">ISerialPortSetting</param>
		/// <returns>true if writing is successful</returns>
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(this.Value);
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KP_csv_N));
			return Execute(serialPortSettings.GetSerialPort());
		}
        #endregion
    }
}
