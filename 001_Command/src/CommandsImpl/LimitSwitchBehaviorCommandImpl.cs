/*
 * Reads and writes the LimitSwitchBehavior integer under command byte 108. Read stores the integer
 * reply; write converts the value with NumberToByte instead of the Int32 encoder.
 */
using Command.Constants;
using Command.Communicator;
using Command.BaseCommands;
using Command.CommandsImpl;
using Command.Interface;
using System.IO.Ports;

namespace Command.CommandsImpl
{
   public class LimitSwitchBehaviorCommandImpl : SoftwareCommand, ILimitSwitchBehaviorCommand
    {
       #region Definitions
        int limitSwitchBehavior;

       #endregion

        #region Constructor
        public LimitSwitchBehaviorCommandImpl(int motorAddress)
            : base(motorAddress)
        { }
        #endregion

        #region Get/Set
        public int LimitSwitchBehavior
        {
            get { return this.limitSwitchBehavior; }
            set { this.limitSwitchBehavior = value; }
        }
        #endregion

        #region ICommand Members

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand((byte)108);
            bool execute = Execute(serialPortSettings.GetSerialPort());
            this.LimitSwitchBehavior = GetResponseInt();
            return execute;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            NumberToByte nb = new NumberToByte();
            dataPacket.setCommand((byte)108);
            // The number travels as its decimal text: 3 becomes "3", which ConvertNumber turns
            // into the data bytes. A negative value reaches ConvertNumber with its minus sign, as
            // in "-3".
            dataPacket.Data = nb.ConvertNumber(this.LimitSwitchBehavior.ToString());
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion

    }
}
