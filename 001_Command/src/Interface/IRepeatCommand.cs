/*
 * Defines a command that carries an int Repeat count.
 */
namespace Command.Interface
{
    public interface IRepeatCommand : ICommand
    {
        int Repeat { get; set; }

    }
}
