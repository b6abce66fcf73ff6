/*
 * Translates CAN bit-rate enum values to the integer codes 1 to 7 and back, and maps enum member
 * names to values. The enum-to-code lookup goes through a dictionary that the static constructor
 * fills once. The reverse directions use if-chains that mirror the same table, so adding a rate
 * means editing all three places.
 */
namespace Command.Constants
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Command.Enums;

    public class CANBaudrates2BytecodedBaudrate
    {
        private static IDictionary<CANBaudrates, int> BytecodedBaudrates;


        static CANBaudrates2BytecodedBaudrate()
        {
            BytecodedBaudrates = new Dictionary<CANBaudrates, int>();
            BytecodedBaudrates.Add(CANBaudrates.kBits10PerSecond, 1);
            BytecodedBaudrates.Add(CANBaudrates.kBits20PerSecond, 2);
            BytecodedBaudrates.Add(CANBaudrates.kBits50PerSecond, 3);
            BytecodedBaudrates.Add(CANBaudrates.kBits125PerSecond, 4);
            BytecodedBaudrates.Add(CANBaudrates.kBits250PerSecond, 5);
            BytecodedBaudrates.Add(CANBaudrates.kBits500PerSecond, 6);
            BytecodedBaudrates.Add(CANBaudrates.kBits1000PerSecond, 7);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an enum value not added in the static constructor; for
        /// example, kBits250PerSecond gives 5.
        /// </summary>
        public static int GetBaudrate(CANBaudrates baudrate)
        {
            return BytecodedBaudrates[baudrate];
        }

        /// <summary>
        /// Inverse of GetBaudrate: 5 returns kBits250PerSecond. A code outside 1 to 7 shows a modal
        /// message box with Messages.None and falls back to kBits10PerSecond instead of throwing.
        /// </summary>
        public static CANBaudrates GetCANBaudrates(int baudrate)
        {
            if (baudrate == 1)
            {
                return CANBaudrates.kBits10PerSecond;
            }
            else if (baudrate == 2)
            {
                return CANBaudrates.kBits20PerSecond;
            }
            else if (baudrate == 3)
            {
                return CANBaudrates.kBits50PerSecond;
            }
            else if (baudrate == 4)
            {
                return CANBaudrates.kBits125PerSecond;
            }
            else if (baudrate == 5)
            {
                return CANBaudrates.kBits250PerSecond;
            }
            else if (baudrate == 6)
            {
                return CANBaudrates.kBits500PerSecond;
            }
            else if (baudrate == 7)
            {
                return CANBaudrates.kBits1000PerSecond;
            }

            MessageBox.Show(Messages.None);
            return CANBaudrates.kBits10PerSecond;
        }

        /// <summary>
        /// Matches the text against member names with an exact, case-sensitive comparison, so
        /// "kbits10persecond" falls through to the message box and the kBits10PerSecond default; a
        /// null argument throws on the first Equals call.
        /// </summary>
        public static CANBaudrates GetCANBaudrates(string baudrate)
        {
            if (baudrate.Equals("kBits10PerSecond"))
            {
                return CANBaudrates.kBits10PerSecond;
            }
            else if (baudrate.Equals("kBits20PerSecond"))
            {
                return CANBaudrates.kBits20PerSecond;
            }
            else if (baudrate.Equals("kBits50PerSecond"))
            {
                return CANBaudrates.kBits50PerSecond;
            }
            else if (baudrate.Equals("kBits125PerSecond"))
            {
                return CANBaudrates.kBits125PerSecond;
            }
            else if (baudrate.Equals("kBits250PerSecond"))
            {
                return CANBaudrates.kBits250PerSecond;
            }
            else if (baudrate.Equals("kBits500PerSecond"))
            {
                return CANBaudrates.kBits500PerSecond;
            }
            else if (baudrate.Equals("kBits1000PerSecond"))
            {
                return CANBaudrates.kBits1000PerSecond;
            }

            MessageBox.Show(Messages.None);
            return CANBaudrates.kBits10PerSecond;
        }
    }
}
