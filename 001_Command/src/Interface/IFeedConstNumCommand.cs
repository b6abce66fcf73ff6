/*
 * Defines a command that carries an int FeedConstNum value.
 */
namespace Command.Interface
{
    public interface IFeedConstNumCommand : ICommand
    {
        int FeedConstNum { get; set; }

    }
}
