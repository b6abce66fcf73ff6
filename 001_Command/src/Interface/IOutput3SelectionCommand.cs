/*
 * Defines a command that carries the OutputSelection for output 3.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IOutput3SelectionCommand : ICommand
    {
        OutputSelection outputSelection { get; set; }
    }
}
