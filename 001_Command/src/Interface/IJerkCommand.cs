/*
 * Defines a command that carries an int Jerk value.
 */
namespace Command.Interface
{
    public interface IJerkCommand : ICommand
    {
        int Jerk { get; set; }
    }
}
