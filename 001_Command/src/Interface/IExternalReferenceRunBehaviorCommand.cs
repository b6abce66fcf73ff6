/*
 * Defines a command that carries an external ReferenceRunBehaviors setting.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IExternalReferenceRunBehaviorCommand : ICommand
    {
        ReferenceRunBehaviors ReferenceRunBehavior { get; set; }

    }
}
