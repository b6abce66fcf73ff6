/*
 * Defines a command that carries an int stop Frequency.
 */
namespace Command.Interface
{
    public interface ICascStopCommand : ICommand
    {
        int Frequency { get; set; }

    }
}
