/*
 * Carries an int NumberOfPasses and adds a read overload that takes a memory number.
 */
namespace Command.Interface
{
    public interface INumberOfPassesCommand : ICommand
    {
        int NumberOfPasses { get; set; }
        bool read(ISerialPortSetting serialPortSettings, int memory);
    }
}
