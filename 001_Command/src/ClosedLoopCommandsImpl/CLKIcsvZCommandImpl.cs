/*
 * Transfers one closed-loop control parameter, addressed by the CL_KI_csv_Z key, between the motor
 * and the Value property. read clears the previous exchange, sends the bare key and stores the
 * integer reply. write sends Value as character-encoded data under the same key.
 */
using System.IO.Ports;


using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using Command.CommandsImpl;
using Command.DataPaket;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLKIcsvZCommandImpl : ClosedLoopSoftwareCommand, ICLControlParameterCommand
    {
        private int valueWert;
        public int Value
        {
            get { return valueWert; }
            set { valueWert = value; }
        }

        public CLKIcsvZCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KI_csv_Z));

            bool success = Execute(serialPortSettings.GetSerialPort());

            // This runs whether or not the exchange succeeded, so Value can hold the parse of a
            // failed reply; check the returned flag.
            Value = GetResponseInt();

            return success;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Value);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KI_csv_Z));

            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
