/*
 * Defines a command that carries an int MotorPP value.
 */
namespace Command.Interface
{
    public interface ICLMotorPPCommand : ICommand
    {
        int MotorPP { get; set; }

    }
}
