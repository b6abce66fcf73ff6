/*
 * Int Value contract that both CLKIvZCommandImpl and CLKPsZCommandImpl implement.
 */
namespace Command.Interface
{
    public interface ICLControlParameterCommand : ICommand
    {
        int Value { get; set; }

    }
}
