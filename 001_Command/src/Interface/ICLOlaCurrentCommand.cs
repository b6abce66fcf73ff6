/*
 * Defines a command that carries an int Current value.
 */
namespace Command.Interface
{
    public interface ICLOlaCurrentCommand : ICommand
    {
        int Current { get; set; }

    }
}
