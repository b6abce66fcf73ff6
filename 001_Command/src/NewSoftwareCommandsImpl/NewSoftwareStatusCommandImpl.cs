/*
 * Reuses StatusCommandImpl unchanged except for the packet type, since the createDatePacket hook
 * returns a NewSoftwareDataPacket.
 */
using Command.CommandsImpl;
using Command.DataPaket;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareStatusCommandImpl : StatusCommandImpl
    {
        public NewSoftwareStatusCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        protected override DataPacket createDatePacket()
        {
            return new NewSoftwareDataPacket();
        }
    }
}
