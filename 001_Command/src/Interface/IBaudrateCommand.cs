/*
 * Defines the baud rate command that BaudrateCommandImpl implements.
 */
namespace Command.Interface
{
    public interface IBaudrateCommand : ICommand
    {
        int Baudrate { get; set; }

    }
}
