/*
 * Reads or writes a repeat count with the single command byte 'W', exchanging the value as integer
 * data.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;

namespace Command.CommandsImpl
{
    public class RepeatCommandImpl : SoftwareCommand, IRepeatCommand
    {
        public RepeatCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        private int repeat;
        public int Repeat
        {
            get { return repeat; }
            set { repeat = value; }
        }
        

        /// <summary>
        /// The read sends OperationNumber as its data, then stores the integer reply in Repeat.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
             newCommunikation();
            dataPacket.setCommand((byte)'W');
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);
            bool succeed = Execute(serialPortSettings.GetSerialPort());
            Repeat = GetResponseInt();
            return succeed;
        }

        /// <summary>
        /// The write sends Repeat as data under the same command byte used for reading.
        /// </summary>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)'W');
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Repeat);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
