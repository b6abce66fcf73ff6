/*
 * Reads and writes one motor's current reduction as a 32-bit integer with command byte 114.
 */
namespace Command.CommandsImpl
{
    using Command.Interface;
    using Command.BaseCommands;
    using Command.Constants;

    public class CurrentReductionCommandImpl : SoftwareCommand, ICurrentReductionCommand
    {

        private int currentReductions;

        public CurrentReductionCommandImpl(int motorAddress) : base(motorAddress) { }
        public int CurrentReductions
        {
            get { return currentReductions; }
            set { currentReductions = value; }
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            dataPacket.setCommand((byte)114);
            // Read sends the command without data and takes the reply as CurrentReductions even if
            // Execute returns false.
            bool result = Execute(serialPortSettings.GetSerialPort());

            CurrentReductions = GetResponseInt();

            return result;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)114);
            // Write does not call newCommunikation and sends CurrentReductions as the data.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(CurrentReductions);


            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
