/*
 * Defines a command that carries the OutputSelection for output 1.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IOutput1SelectionCommand : ICommand
    {
        OutputSelection outputSelection { get; set; }
    }
}
