/*
 * Defines a command that carries an int FeedConstDenum value.
 */
namespace Command.Interface
{
    public interface IFeedConstDenumCommand : ICommand
    {
        int FeedConstDenum { get; set; }

    }
}
