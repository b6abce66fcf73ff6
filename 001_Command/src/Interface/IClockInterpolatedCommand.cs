/*
 * Defines a command that carries an int Gradient value.
 */
namespace Command.Interface
{
    public interface IClockInterpolatedCommand : ICommand
    {
        int Gradient { get; set; }

    }
}
