/*
 * Defines a command that carries an int analog Offset value.
 */
namespace Command.Interface
{
    public interface IAnalogOffsetCommand : ICommand
    {
        int Offset { get; set; }

    }
}
