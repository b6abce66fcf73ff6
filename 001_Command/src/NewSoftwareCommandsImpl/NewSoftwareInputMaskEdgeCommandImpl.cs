namespace Command.NewSoftwareCommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Interface;

    public class NewSoftwareInputMaskEdgeCommandImpl : NewSoftwareCommand, IIOCommand
    {
        int io;


        public NewSoftwareInputMaskEdgeCommandImpl(int motorAddress) : base(motorAddress)
        {

        }

        public int IO
        {
            get
            {
                return io;
            }
            set
            {
                io = value;
            }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();//new command exacution so new communication need to be call befor
            dataPacket.setCommand(NewCommandCodes.Inputmask_Edge_h);//get inputMaskEdeg command newSoftware
            bool writeTrue = Execute(serialPortSettings.GetSerialPort());//execute commmand no check
            IO = GetResponseInt();//read the two bytes with inputMask go and store them in reference IO
            return writeTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            this.dataPacket.setCommand(NewCommandCodes.Inputmask_Edge_h);//set inputMask command new software
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(IO);//setting inputMask data 
            
            return Execute(serialPortSettings.GetSerialPort());//execute setting inputmask return execut trues
        }
    }

}
