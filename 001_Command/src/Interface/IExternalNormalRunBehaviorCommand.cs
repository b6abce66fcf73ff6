/*
 * Defines a command that carries an external NormalRunBehaviors setting.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IExternalNormalRunBehaviorCommand : ICommand
    {
        NormalRunBehaviors NormalRunBehavior { get; set; }

    }
}
