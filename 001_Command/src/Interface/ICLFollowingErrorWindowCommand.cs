/*
 * Defines a command that carries an int FollowingErrorWindow value.
 */
namespace Command.Interface
{
    public interface ICLFollowingErrorWindowCommand : ICommand
    {
        int FollowingErrorWindow { get; set; }
    }
}
