/*
 * Defines a command that carries an int ReverseClearance value.
 */
namespace Command.Interface
{
    /// <summary>
    /// Spiel
    /// </summary>
    public interface IReverseClearanceCommand : ICommand
    {
        int ReverseClearance { get; set; }

    }
}
