/*
 * Switches the drive into operation and then sends a second control word with one extra bit. Both
 * words go to the MotorControl index (6040 h) through executeWrite on the inherited dataPacket.
 */
using Command.BaseCommands;

namespace Command.CanOpenCommandsImpl
{
    public class CanOpenStartTravelingCommandImpl : BaseCanOpenCommand
    {
        public CanOpenStartTravelingCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        /// <summary>
        /// The second write is attempted only when the first one succeeds. The method therefore
        /// returns false as soon as either write fails.
        /// </summary>
        public override bool write(Interface.ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(Constants.CanOpenCommand.MotorControl);
            dataPacket.CommandType = 2;
            dataPacket.setData(Constants.CanOpenControlBit.switchOnBit |
                               Constants.CanOpenControlBit.enableVoltage |
                               Constants.CanOpenControlBit._quickStopBit |
                               Constants.CanOpenControlBit.enableOperationBit);
            bool ret = false;
            // The assignment inside the condition stores the first result in ret. That is why a
            // failed first write is returned unchanged.
            if (ret = executeWrite(serialPortSettings))
            {
                // Shift binds tighter than OR, so only the direction bit is shifted: 64 >> 2 = 16.
                // This gives 1|2|4|8|16 = 31, where the first word was 15.
                dataPacket.setData(Constants.CanOpenControlBit.switchOnBit |
                                   Constants.CanOpenControlBit.enableVoltage |
                                   Constants.CanOpenControlBit._quickStopBit |
                                   Constants.CanOpenControlBit.enableOperationBit |
                                   Constants.CanOpenControlBit.changeDirectionBit_V_Mode >> 2);

                ret = executeWrite(serialPortSettings);
            }
            return ret;
        }
    }
}
