/*
 * Sends an arbitrary command text taken from CommandString, with no data. Each character is cast
 * to one byte, and the boolean from Execute is returned.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;
using System.IO.Ports;

namespace Command.CommandsImpl
{
    public class CommandStringCommandImpl : SoftwareCommand, ICommandStringCommand
    {

        #region instance variables
        string commandString;
        #endregion

        #region getter setter

        public string CommandString
        {
            get { return this.commandString; }
            set { this.commandString = value; }
        }
        #endregion

        public CommandStringCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // CommandString must be set first, because a null string throws in
            // StringToCharByteArray. Characters above 255 keep only their low eight bits.
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CommandString));
            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
