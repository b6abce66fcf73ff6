/*
 * Carries a bool ChangeDirection and adds a read overload that takes a memory number.
 */
namespace Command.Interface
{
    public interface IChangeDirectionCommand : ICommand
    {
        bool ChangeDirection { get; set; }
        bool read(ISerialPortSetting serialPortSettings, int memory);
    }
}
