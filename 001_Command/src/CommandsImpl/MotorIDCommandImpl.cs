/*
 * Reads and writes the motor ID as an integer. read opens a new exchange, sends the MotorID key
 * and converts the whole reply with ByteArrayToInt. write sends MotorID, encoded by
 * Int32ToCharByteArray, under the same key. Unlike the selection commands, no lookup or range
 * check is made on the value read.
 */
using System.IO.Ports;


using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using Command.CommandsImpl;
using Command.DataPaket;

namespace Command.CommandsImpl
{
    public class MotorIDCommandImpl : SoftwareCommand, IMotorIDCommand
    {
        private int motorID;
        public int MotorID
        {
            get { return motorID; }
            set { motorID = value; }
        }

        public MotorIDCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.MotorID));
            bool success = Execute(serialPortSettings.GetSerialPort());

            // MotorID is assigned whether or not Execute succeeded.
            MotorID = IntToCharByteArray.ByteArrayToInt(GetResponseData()); 

            return success;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.MotorID));
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(MotorID); 
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
