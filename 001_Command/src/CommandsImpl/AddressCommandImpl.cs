/*
 * Reads and changes a motor's bus address with command 'm'. read stores the reply in
 * NewMotorAdress, and write sends NewMotorAdress as a 32-bit value, so setting the property
 * between the two calls chooses the address to write.
 */
namespace Command.CommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Errors;
    using global::Command.Interface;
    public class AddressCommandImpl : SoftwareCommand, IAddressCommand
    {
        int newMotorAdress;

        public AddressCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public int NewMotorAdress
        {
            get {
                return newMotorAdress;
            }
            set {
                newMotorAdress = value;
            }
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            // read targets the fixed address 42, both as packet destination and as
            // NewMotorAddress, rather than the address passed to the constructor.
            dataPacket.MotorAddress = 42;
            this.dataPacket.NewMotorAddress = new byte[] { 42 };
            this.newCommunikation();
            this.dataPacket.setCommand((byte)'m');
            bool readTrue = Execute(serialPortSettings.GetSerialPort());
            NewMotorAdress = GetResponseInt();

            return readTrue;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((byte)'m');
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(NewMotorAdress);
            return Execute(serialPortSettings.GetSerialPort());      
        }

    }

}
