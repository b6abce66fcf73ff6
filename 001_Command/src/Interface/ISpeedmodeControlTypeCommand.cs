/*
 * Defines a command that carries a SpeedmodeControlType value.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface ISpeedmodeControlTypeCommand : ICommand
    {
        SpeedmodeControlType speedmodeControlType { get; set; }

    }
}
