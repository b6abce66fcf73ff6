/*
 * Defines a command that carries the InputSelection for input 6.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IInput6SelectionCommand : ICommand
    {
        InputSelection inputSelection { get; set; }
    }
}
