/*
 * Defines a command that carries the InputSelection for input 2.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IInput2SelectionCommand : ICommand
    {
        InputSelection inputSelection { get; set; }
    }
}
