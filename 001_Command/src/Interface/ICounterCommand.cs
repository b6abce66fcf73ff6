/*
 * Defines a command that carries an int Counter value.
 */
namespace Command.Interface
{
    public interface ICounterCommand : ICommand
    {
        int Counter { get; set; }

    }
}
