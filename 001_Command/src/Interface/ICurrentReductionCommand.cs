/*
 * Defines a command that carries an int CurrentReductions value.
 */
namespace Command.Interface
{
    public interface ICurrentReductionCommand : ICommand
    {
        int CurrentReductions { get; set; }

    }
}
