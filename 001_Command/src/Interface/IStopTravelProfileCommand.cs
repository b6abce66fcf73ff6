/*
 * Defines a command that carries an int StopType.
 */
namespace Command.Interface
{
    public interface IStopTravelProfileCommand : ICommand
    {
        int StopType { get; set; }

    }
}
