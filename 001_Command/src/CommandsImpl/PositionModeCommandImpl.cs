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
    /// Summary description for PositionModeCommandImpl.
    /// </summary>
    public class PositionModeCommandImpl : SoftwareCommand, IPositionModeCommand
    {
        #region Konstruktor
        public PositionModeCommandImpl(int motorAddress)
            : base(motorAddress)
        { }
        #endregion
        #region Properties

        private byte[] position;
        public byte[] PositionMode
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }
        #endregion

        #region SoftwareCommand Member
        /// <summary>
        /// read the position mode from the motorcontrol
        /// </summary>
        /// <param name="serialPortSettings">ISerialPortSetting</param>
        /// <returns>true if read is successful</returns>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand((byte)(CommandAll.PositionMode));
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);
            Boolean result = Execute(serialPortSettings.GetSerialPort());
            position = GetResponseData();

            return result;
        }

        /// <summary>
        /// write the position mode to the motorcontrol
        /// </summary>
        /// <param name="serialPortSettings">ISerialPortSetting</param>
        /// <returns>true if write is successful</returns>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)(CommandAll.PositionMode));
            dataPacket.Data = position;
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion
    }
}
