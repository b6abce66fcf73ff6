/*
 * Holds one status byte and exposes each of its eight bits, from bit 0 upward, as a read-only
 * boolean property.
 */
using System;

namespace CommandsPD4I
{
    public class MotorStatus
    {
        /// <summary>
        /// Set only in the constructor, so a new status reading needs a new instance.
        /// </summary>
        private byte statusByte;

        public MotorStatus(byte statusByte)
        {
            this.statusByte = statusByte;
        }

        private bool GetBit(int bit)
        {
            // The power of two is the bit's mask: bit 3 gives 8, so a status byte of 0x0A (binary
            // 1010) reads true for bits 1 and 3 only.
            int mask = (int)Math.Pow(2, bit);
            if ((statusByte & mask) != 0) return true;
            return false;
        }

        public bool IsReady { get { return GetBit(0); } }
        public bool ReferencePositionReached { get { return GetBit(1); } }
        public bool PositionError { get { return GetBit(2); } }
        public bool TravelProfileEndedAndStartInputStillActive { get { return GetBit(3); } }
        public bool PositionModeActive { get { return GetBit(4); } }
        public bool SpeedModeActive { get { return GetBit(5); } }
        public bool FlagPositionModeActive { get { return GetBit(6); } }
        public bool ClockDirectionActive { get { return GetBit(7); } }
    }
}
