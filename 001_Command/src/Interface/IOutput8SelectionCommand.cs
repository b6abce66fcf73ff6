/*
 * Defines a command that carries the OutputSelection for output 8.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IOutput8SelectionCommand : ICommand
    {
        OutputSelection outputSelection { get; set; }
    }
}
