/*
 * Defines a command that carries an internal NormalRunBehaviors setting.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IInternalNormalRunBehaviorCommand : ICommand
    {
        NormalRunBehaviors NormalRunBehavior { get; set; }

    }
}
