/*
 * Defines a command that carries an int Enable value.
 */
namespace Command.Interface
{
    public interface ICLEnableCommand : ICommand
    {
        int Enable { get; set; }

    }
}
