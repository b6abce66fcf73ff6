/*
 * Defines a command that carries the OutputSelection for output 5.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IOutput5SelectionCommand : ICommand
    {
        OutputSelection outputSelection { get; set; }
    }
}
