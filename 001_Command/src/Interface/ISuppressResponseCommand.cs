/*
 * Defines a command that carries an int Suppress value.
 */
namespace Command.Interface
{
    public interface ISuppressResponseCommand : ICommand
    {
        int Suppress { get; set; }

    }
}
