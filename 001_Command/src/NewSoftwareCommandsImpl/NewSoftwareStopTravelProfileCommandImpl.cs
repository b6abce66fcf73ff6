/*
 * Stops a travel profile by writing command code 83 with no data. write returns Execute's success
 * flag, and read is not overridden.
 */
using Command.BaseCommands;
using Command.Interface;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareStopTravelProfileCommandImpl: NewSoftwareCommand, IStopTravelProfileCommand
    {
        public NewSoftwareStopTravelProfileCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }
        public int StopType { get; set; }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand(83);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
