/*
 * Defines a command that carries the InputSelection for input 3.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IInput3SelectionCommand : ICommand
    {
        InputSelection inputSelection { get; set; }
    }
}
