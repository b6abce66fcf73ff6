/*
 * Defines a command that carries an int SwingOutTime value.
 */
namespace Command.Interface
{
    public interface ISwingOutTimeCommand : ICommand
    {
        int SwingOutTime { get; set; }

    }
}
