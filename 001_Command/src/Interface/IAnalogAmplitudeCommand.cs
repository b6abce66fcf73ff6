/*
 * Defines the amplitude command that AnalogAmplitudeCommandImpl implements.
 */
namespace Command.Interface
{
    public interface IAnalogAmplitudeCommand : ICommand
    {
        int Amplitude { get; set; }

    }
}
