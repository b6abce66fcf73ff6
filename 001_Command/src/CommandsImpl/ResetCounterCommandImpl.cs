/*
 * Sends the single-byte command '%' to the motor with no data and returns Execute's result.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;
using System.IO.Ports;

namespace Command.CommandsImpl
{
    public class ResetCounterCommandImpl : SoftwareCommand
    {

        public ResetCounterCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // The command is one literal byte, not a string constant.
            dataPacket.setCommand((byte)'%');
            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
