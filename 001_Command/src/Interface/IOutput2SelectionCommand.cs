/*
 * Defines a command that carries the OutputSelection for output 2.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IOutput2SelectionCommand : ICommand
    {
        OutputSelection outputSelection { get; set; }
    }
}
