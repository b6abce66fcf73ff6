/*
 * Defines a command that carries an int RotencInc value.
 */
namespace Command.Interface
{
    public interface ICLRotencIncCommand : ICommand
    {
        int RotencInc { get; set; }

    }
}
