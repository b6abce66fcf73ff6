/*
 * Defines a command that carries an int start Frequency.
 */
namespace Command.Interface
{
    public interface ICascStartCommand : ICommand
    {
        int Frequency { get; set; }

    }
}
