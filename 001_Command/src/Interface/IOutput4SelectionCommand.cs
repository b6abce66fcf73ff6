/*
 * Defines a command that carries the OutputSelection for output 4.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IOutput4SelectionCommand : ICommand
    {
        OutputSelection outputSelection { get; set; }
    }
}
