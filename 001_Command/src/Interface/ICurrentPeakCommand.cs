/*
 * Defines a command that carries an int CurrentPeak value.
 */
namespace Command.Interface
{
    public interface ICurrentPeakCommand : ICommand
    {
        int CurrentPeak { get; set; }

    }
}
