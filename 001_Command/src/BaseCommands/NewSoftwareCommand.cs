/*
 * Commands for the newer protocol, which build a NewSoftwareDataPacket and add a fixed byte to the
 * end of the motor address before communicating.
 */
namespace Command.BaseCommands
{
    public abstract class NewSoftwareCommand : BaseCommand
    {
        protected NewSoftwareCommand() : base() { }
        protected NewSoftwareCommand(int motorAddress) : base(motorAddress) { }
        protected NewSoftwareCommand(int motorAddress, Interface.ISerialPortSetting serialPortSettings)
            : base(motorAddress, serialPortSettings) { }

        protected override void newCommunikation()
        {
            // Copies the current address into an array one byte longer; a two-byte address becomes
            // three bytes, with the marker last.
            byte[] tmpMotorAdress = new byte[dataPacket.NewMotorAddress.Length + 1];
            for (int i = 0; i < tmpMotorAdress.Length - 1; i++)
            {
                tmpMotorAdress[i] = dataPacket.NewMotorAddress[i];
            }
            tmpMotorAdress[tmpMotorAdress.Length - 1] = 0x5A;
            dataPacket.NewMotorAddress = tmpMotorAdress;
        }

        protected override DataPaket.DataPacket createDatePacket()
        {
            // Supplies the newer protocol's packet type.
            return new DataPaket.NewSoftwareDataPacket();
        }

    }
}
