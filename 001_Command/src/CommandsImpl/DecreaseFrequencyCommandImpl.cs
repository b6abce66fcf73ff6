/*
 * Sends command byte 0x2D in write mode to the addressed motor; the bool result is Execute's
 * success flag, and the details land in ErrorMessage.
 */
using Command.BaseCommands;
using Command.Interface;

namespace Command.CommandsImpl{
    public class DecreaseFrequencyCommandImpl : SoftwareCommand,IDecreaseFrequencyCommand {
        public DecreaseFrequencyCommandImpl(int motorAddress) : base(motorAddress) {
        }
        
        public override bool write(ISerialPortSetting serialPortSettings) {
            dataPacket.setCommand((byte)0x2D);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
