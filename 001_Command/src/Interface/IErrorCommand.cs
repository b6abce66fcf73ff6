/*
 * Defines a command that carries an int ErrorAddress.
 */
namespace Command.Interface
{
    public interface IErrorCommand : ICommand
    {
        int ErrorAddress { get; set; }

    }
}
