/*
 * Defines a command that carries an internal ReferenceRunBehaviors setting.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IInternalReferenceRunBehaviorCommand : ICommand
    {
        ReferenceRunBehaviors ReferenceRunBehavior { get; set; }

    }
}
