/*
 * Carries an int Ramp and adds a read overload that takes a memory number.
 */
namespace Command.Interface
{
    public interface IRampCommand : ICommand
    {
        int Ramp { get; set; }
        bool read(ISerialPortSetting serialPortSettings, int memory);
    }
}
