/*
 * Translates serial bit-rate enum values to their rates in bits per second and back, and maps
 * member names to values. The enum-to-rate direction uses a dictionary filled once by the static
 * constructor. Both reverse directions use if-chains that list the same eight rates, so a new rate
 * has to be added in all three places. Unlike the CAN mapper, unknown input falls back to 19200
 * rather than to the lowest rate.
 */
namespace Command.Constants
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Command.Enums;

    public class SERBaudrates2BytecodedBaudrate
    {
        private static IDictionary<SERBaudrates, int> BytecodedBaudrates;


        static SERBaudrates2BytecodedBaudrate()
        {
            BytecodedBaudrates = new Dictionary<SERBaudrates, int>();
            BytecodedBaudrates.Add(SERBaudrates.bit2400PerSecond, 2400);
            BytecodedBaudrates.Add(SERBaudrates.bit4800PerSecond, 4800);
            BytecodedBaudrates.Add(SERBaudrates.bit9600PerSecond, 9600);
            BytecodedBaudrates.Add(SERBaudrates.bit14400PerSecond, 14400);
            BytecodedBaudrates.Add(SERBaudrates.bit19200PerSecond, 19200);
            BytecodedBaudrates.Add(SERBaudrates.bit38400PerSecond, 38400);
            BytecodedBaudrates.Add(SERBaudrates.bit56000PerSecond, 56000);
            BytecodedBaudrates.Add(SERBaudrates.bit115200PerSecond, 115200);
        }

        /// <summary>
        /// Returns the rate itself, such as 115200 for bit115200PerSecond; an enum value missing
        /// from the dictionary throws KeyNotFoundException.
        /// </summary>
        public static int GetBaudrate(SERBaudrates baudrate)
        {
            return BytecodedBaudrates[baudrate];
        }

        /// <summary>
        /// Needs an exact match with one of the eight rates: 9600 gives bit9600PerSecond, while
        /// 9601 shows a modal message box with Messages.None and then returns bit19200PerSecond.
        /// </summary>
        public static SERBaudrates GetSerBaudrate(int baudrate)
        {
            if (baudrate == 2400)
            {
                return SERBaudrates.bit2400PerSecond;
            }
            else if (baudrate == 4800)
            {
                return SERBaudrates.bit4800PerSecond;
            }
            else if (baudrate == 9600)
            {
                return SERBaudrates.bit9600PerSecond;
            }
            else if (baudrate == 14400)
            {
                return SERBaudrates.bit14400PerSecond;
            }
            else if (baudrate == 19200)
            {
                return SERBaudrates.bit19200PerSecond;
            }
            else if (baudrate == 38400)
            {
                return SERBaudrates.bit38400PerSecond;
            }
            else if (baudrate == 56000)
            {
                return SERBaudrates.bit56000PerSecond;
            }
            else if (baudrate == 115200)
            {
                return SERBaudrates.bit115200PerSecond;
            }

            MessageBox.Show(Messages.None);
            return SERBaudrates.bit19200PerSecond;
        }

        /// <summary>
        /// Compares with the member names exactly and case-sensitively; an unknown name gives the
        /// same message box and bit19200PerSecond default, and null throws on the first Equals
        /// call.
        /// </summary>
        public static SERBaudrates GetSERBaudrates(string baudrate)
        {
            if (baudrate.Equals("bit2400PerSecond"))
            {
                return SERBaudrates.bit2400PerSecond;
            }
            else if (baudrate.Equals("bit4800PerSecond"))
            {
                return SERBaudrates.bit4800PerSecond;
            }
            else if (baudrate.Equals("bit9600PerSecond"))
            {
                return SERBaudrates.bit9600PerSecond;
            }
            else if (baudrate.Equals("bit14400PerSecond"))
            {
                return SERBaudrates.bit14400PerSecond;
            }
            else if (baudrate.Equals("bit19200PerSecond"))
            {
                return SERBaudrates.bit19200PerSecond;
            }
            else if (baudrate.Equals("bit38400PerSecond"))
            {
                return SERBaudrates.bit38400PerSecond;
            }
            else if (baudrate.Equals("bit56000PerSecond"))
            {
                return SERBaudrates.bit56000PerSecond;
            }
            else if (baudrate.Equals("bit115200PerSecond"))
            {
                return SERBaudrates.bit115200PerSecond;
            }

            MessageBox.Show(Messages.None);
            return SERBaudrates.bit19200PerSecond;
        }
    }
}
