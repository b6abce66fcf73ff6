/*
 * Defines a command that carries an int MotorID.
 */
namespace Command.Interface
{
    public interface IMotorIDCommand : ICommand
    {
        int MotorID { get; set; }

    }
}
