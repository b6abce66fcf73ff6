/*
 * Holds one DebounceTime integer and moves it to and from the motor under command byte 75. Read
 * queries the motor and stores the integer reply; write sends DebounceTime encoded as a 32-bit
 * integer.
 */
using System.IO.Ports;
using Command.Constants;
using Command.Communicator;
using Command.BaseCommands;
using Command.Interface;

namespace Command.CommandsImpl
{
    public class DebounceTimeCommandImpl : SoftwareCommand, IDebounceTimeCommand
    {
       #region Definitions
        int debounceTime;

        #endregion

        #region Constructor
        public DebounceTimeCommandImpl(int motorAddress)
            : base(motorAddress)
        { }
        #endregion

        #region Get/Set

        public int DebounceTime
        {
            get { return this.debounceTime; }
            set { this.debounceTime = value; }

        }
        #endregion

        #region ICommand Members

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            // The command is given as a single byte literal, where most commands pass a constant
            // string converted with StringToCharByteArray.
            dataPacket.setCommand((byte)75);
            bool execute = Execute(serialPortSettings.GetSerialPort());
            // Assigned through the property after Execute, even when Execute returned false.
            this.DebounceTime = GetResponseInt();
            return execute;

        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)75);
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(DebounceTime);
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion

    }
}
