/*
 * Reads and writes the int offset kept under ClosedLoopCommand.CL_poscnt_offset for one motor
 * address, passing it through posCNTOffset in both directions.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLPosCNTOffsetCommandImpl : ClosedLoopSoftwareCommand, ICLPosCNTOffsetCommand
    {
        private int offset;

        public CLPosCNTOffsetCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public int posCNTOffset
        {
            get { return offset; }
            set { offset = value; }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_poscnt_offset));

            bool isSendSuccessfull = Execute(serialPortSettings.GetSerialPort());

            // Decodes the raw reply bytes with ByteArrayToInt instead of calling GetResponseInt as
            // the sibling commands do.
            posCNTOffset = IntToCharByteArray.ByteArrayToInt(GetResponseData());
            // When QuestionMark is set after the exchange, the decoded number is discarded and the
            // offset reads as 0.
            if (QuestionMark)
            {
                posCNTOffset = 0;
            }

            // Only the Execute result is returned, so a QuestionMark reply does not by itself make
            // read return false.
            return isSendSuccessfull;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_poscnt_offset));
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(posCNTOffset);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
