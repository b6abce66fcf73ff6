/*
 * Marker contract: a command with no members beyond ICommand.
 */
namespace Command.Interface
{
    public interface IIncreaseFrequencyCommand : ICommand
    {
    }
}
