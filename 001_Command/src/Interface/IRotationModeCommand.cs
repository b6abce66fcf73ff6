/*
 * Defines a command that carries a RotationDirectionMode value named RotationMode.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IRotationModeCommand : ICommand
    {
        RotationDirectionMode RotationMode { get; set; }

    }
}
