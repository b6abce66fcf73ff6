/*
 * Holds the port name, baud rate and timeouts, and supplies the SerialPort that commands execute
 * on.
 */
using System.IO.Ports;

namespace Command.Interface
{
    public interface ISerialPortSetting
    {
        int BaudRate { get; set; }

        string PortName { get; set; }

        int ReadTimeout { get; set; }

        int WriteTimeout { get; set; }

        SerialPort GetSerialPort();
    }
}
