/*
 * Defines a command that carries an int DeadZone value.
 */
namespace Command.Interface
{
    public interface IDeadZoneCommand : ICommand
    {
        int DeadZone { get; set; }

    }
}
