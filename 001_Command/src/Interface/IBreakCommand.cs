/*
 * Carries a double Break and a MemoryAddress, and adds a read overload that takes a memory number.
 */
namespace Command.Interface
{
    public interface IBreakCommand : ICommand
    {
        double Break { get; set; }
        int MemoryAddress { get; set; }
        bool read(ISerialPortSetting serialPortSettings, int memory);
    }
}
