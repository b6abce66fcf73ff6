/*
 * Exchanges one int setting of a motor under ClosedLoopCommand.CL_KP_s_Z. The read method parses
 * the reply into Value, and the write method sends Value converted with Int32ToCharByteArray.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLKPsZCommandImpl : ClosedLoopSoftwareCommand, ICLControlParameterCommand
    {
        private int valueWert;

        public CLKPsZCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        } 

        public int Value
        {
            get { return valueWert; }
            set { valueWert = value; }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KP_s_Z));

            bool isSendSuccessfull =  Execute(serialPortSettings.GetSerialPort());

            // The reply is stored whatever Execute returned, so the returned bool is the only sign
            // that Value came from a successful exchange.
            Value = GetResponseInt();
            return isSendSuccessfull;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings)
        {
            // The write method does not call newCommunikation first, while read does.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Value);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KP_s_Z));

            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
