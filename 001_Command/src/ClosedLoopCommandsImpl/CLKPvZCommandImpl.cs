/*
 * Reads or writes the integer parameter of the CL_KP_v_Z closed-loop command on the motor at the
 * given address. read calls newCommunikation, sends the command alone and stores the integer reply
 * in Value; write sends Value as an Int32 payload with the same command.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLKPvZCommandImpl : ClosedLoopSoftwareCommand, ICLControlParameterCommand
    {
        private int valueWert;
        /// <param name="motorAddress">
        /// Address of the Motor to communicate with
        /// </param>
        public CLKPvZCommandImpl(int motorAddress) : base(motorAddress) { }
        public int Value { get => valueWert; set => valueWert = value; }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KP_v_Z));
            bool value = Execute(serialPortSettings.GetSerialPort());
            // Value is replaced from the response even if Execute failed; check the returned bool
            // first.
            Value = GetResponseInt();
            return value;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // No newCommunikation call here, unlike read.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Value);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KP_v_Z));            
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
