/*
 * Defines a command that carries an int PhaseCurrent value.
 */
namespace Command.Interface
{
    public interface IPhaseCurrentCommand : ICommand
    {
        int PhaseCurrent { get; set; }

    }
}
