/*
 * Carries a double MaxFrequency and adds a read overload that takes a memory number.
 */
namespace Command.Interface
{
    public interface IMaxFrequencyCommand : ICommand
    {
        double MaxFrequency { get; set; }
        bool read(ISerialPortSetting serialPortSettings, int memory);
    }
}
