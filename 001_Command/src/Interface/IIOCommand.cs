/*
 * Defines a command that carries an int IO value.
 */
namespace Command.Interface
{
    public interface IIOCommand : ICommand
    {
        int IO { get; set; }

    }
}
