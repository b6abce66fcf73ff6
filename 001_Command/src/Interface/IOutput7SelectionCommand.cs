/*
 * Defines a command that carries the OutputSelection for output 7.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IOutput7SelectionCommand : ICommand
    {
        OutputSelection outputSelection { get; set; }
    }
}
