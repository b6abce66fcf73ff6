/*
 * Reads the motor status with command byte 36 and exposes each status bit as a bool property. read
 * runs Execute, then stores the response as a single byte, or 0 when there is no response. Each
 * property tests its mask from StatusBit against that stored byte, so the properties reflect the
 * most recent read and all are false before the first one.
 */
using Command.BaseCommands;
using Command.DataPaket;
using Command.Interface;
namespace Command.CommandsImpl
{
    public class StatusCommandImpl : BaseCommand, IStatusCommand
    {
        /// <summary>
        /// Holds the status from the latest read; protected so subclasses can see it.
        /// </summary>
        protected byte MotorStatus;

        public StatusCommandImpl(int motorAddress) : base(motorAddress) { }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)36);

            var value = Execute(serialPortSettings.GetSerialPort());

            if (Response != null)
            {
                // The cast keeps only the low 8 bits of the 16-bit value, so 0x0123 is stored as
                // 0x23.
                MotorStatus = (byte)GetResponseUInt16();
            }
            else
            {
                // Clearing the status when there is no response keeps flags from an earlier read
                // from showing, so every property then returns false.
                MotorStatus = 0;
            }
            return value;
        }


        /// <summary>
        /// Each property is true only when all bits of its mask are set in the status byte.
        /// </summary>
        public bool IsMotorReady { get { return (MotorStatus & Constants.StatusBit.motorReadyBit) == Constants.StatusBit.motorReadyBit; } }
        public bool IsAtReferencePosition { get { return (MotorStatus & Constants.StatusBit.referencePositionBit) == Constants.StatusBit.referencePositionBit; } }
        public bool HasPositionError { get { return (MotorStatus & Constants.StatusBit.positionErrorBit) == Constants.StatusBit.positionErrorBit; } }
        public bool HasEndedTravelProfileAndStartInputStillActive { get { return (MotorStatus & Constants.StatusBit.endedTravelProfileBit) == Constants.StatusBit.endedTravelProfileBit; } }
        public bool IsPositionModeActive { get { return (MotorStatus & Constants.StatusBit.positionModeBit) == Constants.StatusBit.positionModeBit; } }
        public bool IsSpeedModeActive { get { return (MotorStatus & Constants.StatusBit.speedModeBit) == Constants.StatusBit.speedModeBit; } }
        public bool IsFlagPositionModeActive { get { return (MotorStatus & Constants.StatusBit.flagPositionModeBit) == Constants.StatusBit.flagPositionModeBit; } }
        public bool IsClockDirectionModeActive { get { return (MotorStatus & Constants.StatusBit.clockDirectionModeBit) == Constants.StatusBit.clockDirectionModeBit; } }

        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }
    }
}
