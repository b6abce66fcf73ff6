namespace Command.NewSoftwareCommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Interface;

    public class NewSoftwareCurrentReductionCommandImpl : NewSoftwareCommand, ICurrentReductionCommand
    {
        int currentReductions;

        public NewSoftwareCurrentReductionCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public int CurrentReductions 
        {
            get {
                return currentReductions;
            }
            set {
                currentReductions = value;
            }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            this.newCommunikation();//in this new Software it is a new command so muss new communication fiest
            this.dataPacket.setCommand(NewCommandCodes.Powerreduction_r);//get Power reduction command newSoftware
            bool readTrue = Execute(serialPortSettings.GetSerialPort());
            CurrentReductions = GetResponseInt();
            return readTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            this.dataPacket.setCommand(NewCommandCodes.Powerreduction_r); //set Power reduction command new software
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(CurrentReductions); //Power reduction value new Software
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
