/*
 * Defines a command that carries an int nodeDistance value.
 */
namespace Command.Interface
{
    public interface ICLNodeDistanceCommand : ICommand 
    {
        int nodeDistance { get; set; }

    }
}
