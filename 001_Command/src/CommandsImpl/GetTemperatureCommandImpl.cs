/*
 * Asks the motor for its TempADC value. read only sends the key and returns whether Execute
 * succeeded; nothing is parsed here, and the reply is left on the command for callers to fetch.
 */
using System.IO.Ports;


using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using Command.CommandsImpl;
using Command.DataPaket;

namespace Command.CommandsImpl
{
    public class GetTemperatureCommandImpl : SoftwareCommand
    {
        public GetTemperatureCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.TempADC));
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
