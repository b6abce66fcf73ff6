/*
 * Defines a command that carries the OutputSelection for output 6.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IOutput6SelectionCommand : ICommand
    {
        OutputSelection outputSelection { get; set; }
    }
}
