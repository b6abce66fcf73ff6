/*
 * Defines a command that carries an int CurrentTime value.
 */
namespace Command.Interface
{
    public interface ICurrentTimeCommand : ICommand
    {
        int CurrentTime { get; set; }

    }
}
