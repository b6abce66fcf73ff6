/*
 * Command contract that adds a StepAngles value to ICommand.
 */
using Command.Enums;

namespace Command.Interface
{
    /// <summary>
    ///  Interface StepAngel.
    /// </summary>
    public interface IStepAngelCommand : ICommand
    {
        StepAngles StepAngel { get; set; }
    }
}
