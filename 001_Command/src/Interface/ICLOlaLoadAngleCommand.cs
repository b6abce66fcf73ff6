/*
 * Defines a command that carries an int LoadAngle value.
 */
namespace Command.Interface
{
    public interface ICLOlaLoadAngleCommand : ICommand
    {
        int LoadAngle { get; set; }
    }
}
