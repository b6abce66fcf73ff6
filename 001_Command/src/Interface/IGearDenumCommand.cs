/*
 * Defines a command that carries an int GearDenum value.
 */
namespace Command.Interface
{
    public interface IGearDenumCommand : ICommand
    {
        int GearDenum { get; set; }

    }
}
