/*
 * Reads or writes the controlWord object of one motor, tagged as an unsigned 16-bit value. Both
 * read and write set the object and the type on the packet before handing off to the base class,
 * so either one can be called first.
 */
namespace Command.CanOpenCommandsImpl
{
    using Command.BaseCommands;
    using Command.Constants;
    using Command.Interface;

    public class CanOpenControlCommandImpl : BaseCanOpenCommand
    {

        public CanOpenControlCommandImpl(int motorAddress) : base(motorAddress)
    	{
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand(CanOpenCommand.controlWord);
            this.dataPacket.CommandType = (byte)TypeCommandValue.sendNumberU16;
            return this.executeRead(serialPortSettings);
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand(CanOpenCommand.controlWord);
            this.dataPacket.CommandType = (byte)TypeCommandValue.sendNumberU16;
            return this.executeWrite(serialPortSettings);
        }
    }
}
