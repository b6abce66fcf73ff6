/*
 * Defines a command that carries the InputSelection for input 1.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IInput1SelectionCommand : ICommand
    {
        InputSelection inputSelection { get; set; }
    }
}
