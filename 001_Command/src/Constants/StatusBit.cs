/*
 * Single-bit masks for the motor status byte, one mask for each bit from 0x01 to 0x80.
 */
namespace Command.Constants
{
    public static class StatusBit
    {
        public const byte motorReadyBit = 0x01;
        public const byte referencePositionBit = 0x02;
        public const byte positionErrorBit = 0x04;
        public const byte endedTravelProfileBit = 0x08;
        public const byte positionModeBit = 0x10;
        public const byte speedModeBit = 0x20;
        public const byte flagPositionModeBit = 0x40;
        public const byte clockDirectionModeBit = 0x80;

        /// <summary>
        /// Covers the four mode bits. For example, 0x21 &amp; 0xF0 gives 0x20, which is the speed
        /// mode bit.
        /// </summary>
        public const byte modeMask = 0xF0;
    }
}
