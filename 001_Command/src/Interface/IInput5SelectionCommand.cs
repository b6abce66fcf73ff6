/*
 * Defines a command that carries the InputSelection for input 5.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IInput5SelectionCommand : ICommand
    {
        InputSelection inputSelection { get; set; }
    }
}
