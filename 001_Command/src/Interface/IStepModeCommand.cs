/*
 * Defines a command that carries a StepMode value named StepModeType.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IStepModeCommand : ICommand
    {
        StepMode StepModeType { get; set; }
    }
}
