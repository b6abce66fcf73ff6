/*
 * Offset contract implemented by CLPosCNTOffsetCommandImpl, whose read yields 0 on QuestionMark.
 */
namespace Command.Interface
{
    public interface ICLPosCNTOffsetCommand : ICommand
    {
        int posCNTOffset { get; set; }

    }
}
