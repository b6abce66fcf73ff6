namespace Command
{
    /// <summary>
    /// Codes written to the CANopen objects (values after CiA 402).
    /// </summary>
    public static class CanOpenConstants
    {
        /// <summary>
        /// Data written to the object CommuTimeOutPointer
        /// </summary>
        public const uint ControltimeOut = 1000;

        /// <summary>
        /// Number of data bytes of a SDO transfer
        /// </summary>
        public enum TransferTypeCode : byte
        {
            vZ1 = 1,
            vZ2 = 2,
            vZ4 = 4,
            On_Off = 1
        }

        /// <summary>
        /// NMT commands
        /// </summary>
        public enum CanCommandCode : byte
        {
            Preoperational = 0x80,
            Reset = 0x82
        }

        /// <summary>
        /// Controlword 6040h
        /// </summary>
        public enum ControlWordCode : ushort
        {
            Disable = 0x0000,
            Enable = 0x0006,
            On = 0x0007,
            ReMaximum = 0x000F,
            ChangeMode = 0x0007,
            EnableWithVelocitySetpoint = 0x007F,
            MaximumExecution = 0x001F
        }

        /// <summary>
        /// Data of the object ControlModePointer
        /// </summary>
        public enum ControlCode : uint
        {
            Control = 0,
            ClosedLoop = 1
        }

        /// <summary>
        /// Modes of operation 6060h
        /// </summary>
        public enum ControlModusCode : uint
        {
            HomeReturnMode = 6,
            CyclicSynchronousVelocityMode = 9
        }

        /// <summary>
        /// Homing method 6098h
        /// </summary>
        public enum HomeMethod : int
        {
            CA_Offset_CA = -2
        }

        /// <summary>
        /// Subindex of the deceleration objects
        /// </summary>
        public enum ControlStopMode : byte
        {
            Deceleration = 1,
            QuickStop = 2
        }

        /// <summary>
        /// Direction of the velocity mode
        /// </summary>
        public enum ControlStopVelocitytMode : int
        {
            RightRotating = 1
        }

        /// <summary>
        /// Subindex of the velocity min max amount 6046h
        /// </summary>
        public enum VelocityIndexCode : byte
        {
            MinimalVelocity = 1,
            MaximalVelocity = 2
        }
    }
}
