using Command.BaseCommands;
using Command.DataPaket;
using Command.Interface;
namespace Command.CommandsImpl
{
    public class StatusCommandImpl : BaseCommand, IStatusCommand
    {
        protected byte MotorStatus;

        public StatusCommandImpl(int motorAddress) : base(motorAddress) { }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)36);

            var value = Execute(serialPortSettings.GetSerialPort());

            if (Response != null)
            {
                MotorStatus = (byte)GetResponseUInt16();
            }
            else
            {
                MotorStatus = 0;
            }
            return value;
        }


        public bool IsMotorReady { get { return (MotorStatus & 0x01) == 0x01; } }
        public bool IsAtReferencePosition { get { return (MotorStatus & 0x02) == 0x02; } }
        public bool HasPositionError { get { return (MotorStatus & 0x04) == 0x04; } }
        public bool HasEndedTravelProfileAndStartInputStillActive { get { return (MotorStatus & 0x08) == 0x08; } }
        public bool IsPositionModeActive { get { return (MotorStatus & 0x10) == 0x10; } }
        public bool IsSpeedModeActive { get { return (MotorStatus & 0x20) == 0x20; } }
        public bool IsFlagPositionModeActive { get { return (MotorStatus & 0x40) == 0x40; } }
        public bool IsClockDirectionModeActive { get { return (MotorStatus & 0x80) == 0x80; } }

        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }
    }
}
