/*
 * Command contract for getting and setting a StepAngle value.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IStepAngleCommand : ICommand
    {
        StepAngle StepAngle { get; set; }
    }
}
