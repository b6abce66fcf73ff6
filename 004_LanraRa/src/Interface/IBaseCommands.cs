/*
 * Contract for command objects: an Error holder, a logging flag and serial port settings.
 */
using LanraRa.Controllers;
using Command.Interface;
using Command.Errors;

namespace LanraRa.Interface
{
    public interface IBaseCommands
    {
        Error ErrorMessage { get; set; }
        bool Supportlog { get; set; }
        ISerialPortSetting SerialPortSetting { get; set; }
    }
}
