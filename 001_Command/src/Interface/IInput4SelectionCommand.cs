/*
 * Defines a command that carries the InputSelection for input 4.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IInput4SelectionCommand : ICommand
    {
        InputSelection inputSelection { get; set; }
    }
}
