/*
 * Carries a double StartFrequency and adds a read overload that takes a memory number.
 */
namespace Command.Interface
{
    public interface IStartFrequencyCommand : ICommand
    {
        double StartFrequency { get; set; }
        bool read(ISerialPortSetting serialPortSettings, int memory);
    }
}
