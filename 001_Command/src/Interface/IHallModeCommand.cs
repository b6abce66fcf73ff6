/*
 * Defines a command that carries an int hallMode value.
 */
namespace Command.Interface
{
    public interface IHallModeCommand : ICommand
    {
        int hallMode { get; set; }
    }
}
