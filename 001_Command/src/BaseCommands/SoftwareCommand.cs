/*
 * Supplies a plain DataPacket to BaseCommand and forwards its constructors unchanged, so each
 * software command only sets its command byte and data in read or write.
 */
using Command.Interface;
using Command.DataPaket;

namespace Command.BaseCommands {
    public abstract class SoftwareCommand : BaseCommand {
        protected SoftwareCommand()
            : base() {
        }
        protected SoftwareCommand(int motorAddress)
            : base(motorAddress) {
        }
        protected SoftwareCommand(int motorAddress, ISerialPortSetting serialPortSettings)
            : base(motorAddress, serialPortSettings) {
        }
        /// <summary>
        /// Appends one 0x5A byte to NewMotorAddress, the same change the newCom constructor makes;
        /// each call lengthens the array by one byte.
        /// </summary>
        protected override void newCommunikation() {
            byte[] buf = new byte[dataPacket.NewMotorAddress.Length+1];
            for (int i = 0; i < buf.Length-1; i++)
                buf[i] = dataPacket.NewMotorAddress[i];
            buf[buf.Length-1] = 0x5A;
            dataPacket.NewMotorAddress = buf;
        }
        protected override DataPacket createDatePacket() {
            return new DataPacket();
        }
    }
}
