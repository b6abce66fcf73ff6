/*
 * Defines a command that carries an int FollowingErrorTimeout value.
 */
namespace Command.Interface
{
    public interface ICLFollowingErrorTimeoutCommand : ICommand
    {
        int FollowingErrorTimeout { get; set; }
   
    }
}
