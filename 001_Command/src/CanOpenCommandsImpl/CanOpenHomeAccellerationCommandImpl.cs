/*
 * Reads or writes the HomeAcceleration object of one motor, tagged as a signed 32-bit value. Both
 * methods set the object and the type on the packet before calling the base class's executeRead or
 * executeWrite, so call order does not matter.
 */
namespace Command.CanOpenCommandsImpl
{
    using Command.BaseCommands;
    using Command.Constants;
    using Command.Interface;

    public class CanOpenHomeAccellerationCommandImpl : BaseCanOpenCommand
    {

        public CanOpenHomeAccellerationCommandImpl(int motorAddress) : base(motorAddress)
    	{

        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand(CanOpenCommand.HomeAcceleration);
            this.dataPacket.CommandType = (byte)TypeCommandValue.sendNumberS32;
            return this.executeRead(serialPortSettings);
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand(CanOpenCommand.HomeAcceleration);
            this.dataPacket.CommandType = (byte)TypeCommandValue.sendNumberS32;
            return this.executeWrite(serialPortSettings);
        }
    }
}
