/*
 * Client that creates motor status commands and hands out its serial port settings.
 */
using Command.Setting;
namespace Command.Interface
{
    public interface ICommunicatorClient
    {
        IStatusCommand CreateMotorStatusCommand();

        SerialPortSettings GetSerialPortSettings();
    }
}
