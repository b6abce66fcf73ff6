/*
 * Sends the KalibrierModus command, with no data, to the motor and returns Execute's result.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;
using System.IO.Ports;

namespace Command.CommandsImpl
{
    public class KalibrierModusCommandImpl : SoftwareCommand
    {

		public KalibrierModusCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // No data is set here, so the packet carries only the command bytes.
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.KalibrierModus));
            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
