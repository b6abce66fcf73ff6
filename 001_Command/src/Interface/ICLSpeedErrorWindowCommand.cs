/*
 * Defines a command that carries an int SpeedErrorWindow value.
 */
namespace Command.Interface
{
    public interface ICLSpeedErrorWindowCommand : ICommand
    {
        int SpeedErrorWindow { get; set; }
    }
}
