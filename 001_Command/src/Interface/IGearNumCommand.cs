/*
 * Defines a command that carries an int GearNum value.
 */
namespace Command.Interface
{
    public interface IGearNumCommand : ICommand
    {
        int GearNum { get; set; }

    }
}
