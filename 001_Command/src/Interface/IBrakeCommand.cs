/*
 * Defines a command that carries an unsigned int Brake value.
 */
namespace Command.Interface
{
    public interface IBrakeCommand : ICommand
    {
        uint Brake { get; set; }

    }
}
