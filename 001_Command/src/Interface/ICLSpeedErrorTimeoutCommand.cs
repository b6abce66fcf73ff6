/*
 * Defines a command that carries an int SpeedErrorTimeout value.
 */
namespace Command.Interface
{
    public interface ICLSpeedErrorTimeoutCommand : ICommand
    {
        int SpeedErrorTimeout { get; set; }

    }
}
