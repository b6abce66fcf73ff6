/*
 * Defines a command that carries an int DebounceTime value.
 */
namespace Command.Interface
{
    public interface IDebounceTimeCommand : ICommand
    {
        int DebounceTime { get; set; }

    }
}
