/*
 * Defines a command that carries a MotorDesign value named motorDesign.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IMotorDesignCommand : ICommand
    {
        MotorDesign motorDesign { get; set; }

    }
}
