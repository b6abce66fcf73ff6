/*
 * Sends the single-byte command 'S' with StopType as its data and returns Execute's result. There
 * is no read override here.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;
using System.IO.Ports;

namespace Command.CommandsImpl
{
    public class StopTravelProfileCommandImpl : SoftwareCommand, IStopTravelProfileCommand
    {

        #region instance variables
        int stopType;
        #endregion

        #region getter setter

        public int StopType
        {
            get { return this.stopType; }
            set { this.stopType = value; }
        }
        #endregion

        public StopTravelProfileCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)'S');
            // StopType is sent as decimal text, so 0 becomes the single byte 0x30 and 1 becomes
            // 0x31.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(this.StopType);
            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
