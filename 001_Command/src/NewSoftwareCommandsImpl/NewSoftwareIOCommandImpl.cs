/*
 * Reads and writes a motor's output state as one integer through NewCommandCodes.Outputstate_Y.
 * read opens a new communication first and parses the reply with GetResponseInt. write sends IO as
 * data without calling newCommunikation.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Interface;

    public class NewSoftwareIOCommandImpl : NewSoftwareCommand, IIOCommand
    {
        int io;


        public NewSoftwareIOCommandImpl(int motorAddress) : base(motorAddress)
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
            newCommunikation();
            dataPacket.setCommand(NewCommandCodes.Outputstate_Y);
            bool writeTrue =  Execute(serialPortSettings.GetSerialPort());
            // Assigned even if Execute failed; the local writeTrue holds this read's Execute
            // result.
            IO = GetResponseInt();
            return writeTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            this.dataPacket.setCommand(NewCommandCodes.Outputstate_Y);
            // Sends whatever IO holds, which is 0 if it was never set or read.
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(IO);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
