/*
 * Defines a command that carries the InputSelection for input 8.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IInput8SelectionCommand : ICommand
    {
        InputSelection inputSelection { get; set; }
    }
}
