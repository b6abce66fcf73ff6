/*
 * Collects the CANopen object indices that the commands read and write. Most entries are aliases
 * of CanOpenCommand, so each of those indices is defined once, there.
 */
using Command.Constants;

namespace Command
{
    /// <summary>
    /// Indices of the CANopen objects the commands read and write.
    /// </summary>
    public static class CanOpenCommandConstants
    {
        public const ushort ControlWordPointer = CanOpenCommand.MotorControl;
        public const ushort ModeOfOperationPointer = CanOpenCommand.ModusOfOperation;
        public const ushort ControlModePointer = CanOpenCommand.EnableClosedLoop;
        /// <summary>
        /// Unlike the other entries, this index is a literal and is not taken from CanOpenCommand.
        /// CanOpenConstants.ControltimeOut (1000) is the value documented for this object.
        /// </summary>
        public const ushort CommuTimeOutPointer = 0x2002;
        public const ushort DimensionFactorPointer = CanOpenCommand.DimensionFactor;
        public const ushort PPMaximumFrequency = CanOpenCommand.MaximumFrequency;
        public const ushort PPMinimumFrequency = CanOpenCommand.MinimumFrequency;
        public const ushort PPMotionType = CanOpenCommand.MotionType;
        public const ushort TargetPositionPointer = CanOpenCommand.TargetPosition;
        public const ushort VelocityAccelerationPointer = CanOpenCommand.VelocityAcceleration;
        public const ushort VelocityDecelerationPointer = CanOpenCommand.VelocityDeceleration;
        public const ushort VelocityTargetValuePointer = CanOpenCommand.TargetVelocity;
    }
}
