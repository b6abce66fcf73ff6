/*
 * Reads or writes the UseCRC flag through the UseCRC software command. The flag travels as the
 * digit 1 or 0. read calls newCommunikation, sends the command without data, and converts the
 * parsed reply into a bool.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;
using System.IO.Ports;

namespace Command.CommandsImpl
{
    public class UseCRCCommandImpl : SoftwareCommand, IUseCRCCommand
    {

        #region instance variables
        bool useCRC;
        #endregion

        #region getter setter

        public bool UseCRC
        {
            get { return this.useCRC; }
            set { this.useCRC = value; }
        }
        #endregion

        public UseCRCCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.UseCRC));

            bool error = Execute(serialPortSettings.GetSerialPort());

            // Any positive reply gives true. Zero or a negative number gives false, including the
            // -1 that ByteArrayToInt returns when the reply has no digits.
            UseCRC = GetResponseInt() > 0;

            return error;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.UseCRC));
            // true is sent as the byte 0x31 and false as 0x30.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(UseCRC ? 1 : 0);
            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
