/*
 * Reads or writes the SchrittmodusReadWrite object of one motor, tagged as a signed 8-bit value.
 * Both methods set the object and the type before handing off to executeRead or executeWrite, so
 * the packet is always ready.
 */
namespace Command.CanOpenCommandsImpl
{
    using Command.BaseCommands;
    using Command.Constants;
    using Command.Interface;

    public class CanOpenSchrittmodusCommandImpl : BaseCanOpenCommand
    {

        public CanOpenSchrittmodusCommandImpl(int motorAddress) : base(motorAddress)
    	{

        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand(CanOpenCommand.SchrittmodusReadWrite);
            this.dataPacket.CommandType = (byte)TypeCommandValue.sendNumberS8;
            return this.executeRead(serialPortSettings);
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand(CanOpenCommand.SchrittmodusReadWrite);
            this.dataPacket.CommandType = (byte)TypeCommandValue.sendNumberS8;
            return this.executeWrite(serialPortSettings);
        }
    }
}
