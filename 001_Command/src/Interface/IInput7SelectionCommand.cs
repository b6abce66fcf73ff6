/*
 * Defines a command that carries the InputSelection for input 7.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IInput7SelectionCommand : ICommand
    {
        InputSelection inputSelection { get; set; }
    }
}
