/*
 * Carries an int Steps and adds a read overload that takes a memory number.
 */
namespace Command.Interface
{
    public interface IStepsCommand : ICommand
    {
        int Steps { get; set; }
        bool read(ISerialPortSetting serialPortSettings, int memory);
    }
}
