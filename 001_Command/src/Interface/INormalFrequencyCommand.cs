/*
 * Carries a double NormalFrequency and adds a read overload that takes a memory number.
 */
namespace Command.Interface
{
    public interface INormalFrequencyCommand : ICommand
    {
        double NormalFrequency { get; set; }
        bool read(ISerialPortSetting serialPortSettings, int memory);
    }
}
