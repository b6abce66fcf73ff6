/*
 * Defines a command that carries an int Velocity value.
 */
namespace Command.Interface
{
    public interface ICLOlaVelocityCommand : ICommand
    {
        int Velocity { get; set; }
    }
}
