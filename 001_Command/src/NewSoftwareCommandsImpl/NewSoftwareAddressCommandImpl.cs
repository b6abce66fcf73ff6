/*
 * Reads and sets a motor address with the 'm' command. read first writes the fixed value 42 into
 * the packet's MotorAddress and NewMotorAddress, then starts a new communication and parses the
 * reply into NewMotorAdress. write sends NewMotorAdress as data and does not call
 * newCommunikation.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Errors;
    using global::Command.Interface;
    public class NewSoftwareAddressCommandImpl : NewSoftwareCommand, IAddressCommand
    {
        int newMotorAdress;

        public NewSoftwareAddressCommandImpl(int motorAddress) : base(motorAddress)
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

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            dataPacket.MotorAddress = 42;
            this.dataPacket.NewMotorAddress = new byte[] { 42 };
            this.newCommunikation();//in this new Software it is a new command so muss new communication fiest
            this.dataPacket.setCommand((byte)'m');//get newAdress command newsoftware
            bool readTrue = Execute(serialPortSettings.GetSerialPort());
            // Parsed even when Execute reports failure.
            NewMotorAdress = GetResponseInt();

            return readTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            this.dataPacket.setCommand((byte)'m'); //set newAdress command new software
            // The new address is sent as data with the same 'm' command that read uses; read
            // assigns no Data in this class.
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(NewMotorAdress);
            return Execute(serialPortSettings.GetSerialPort());      
        }

    }

}
