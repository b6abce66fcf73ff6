/*
 * Command contract that adds a readable and writable integer load angle.
 */
namespace Command.Interface
{
    public interface ICLLoadAngleCommand : ICommand
    {
        int LoadAngle { get; set; }
    }
}
