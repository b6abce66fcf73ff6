/*
 * Maps serial baud rates to fixed named instances built on EnumPattern, so a rate can be found by
 * its display name, by its speed in bits per second, or by its ordinal 1 to 12. Each instance
 * carries three things: a name from Defines, the numeric rate, and the ordinal passed to the base
 * as val. The XML members turn an instance into its name text and back by copying fields from the
 * matching static instance. The lookup methods never create new objects: they return one of the
 * twelve shared instances or null.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Command.Constants
{
    /// <summary>
    /// The twelve static instances are the only values the lookups return. Their ordinals run from
    /// 1 for 110 bit/s up to 12 for 115200 bit/s in rising speed order, so the numeric lookup below
    /// depends on every rate and ordinal staying distinct.
    /// </summary>
    public class SERBaudrate : EnumPattern, IXmlSerializable
    {
        public static readonly SERBaudrate bit110PerSecond = new SERBaudrate(Defines.BIT110PERSECOND, 110, 1);
        public static readonly SERBaudrate bit300PerSecond = new SERBaudrate(Defines.BIT300PERSECOND, 300, 2);
        public static readonly SERBaudrate bit600PerSecond = new SERBaudrate(Defines.BIT600PERSECOND, 600, 3);
        public static readonly SERBaudrate bit1200PerSecond = new SERBaudrate(Defines.BIT1200PERSECOND, 1200, 4);
        public static readonly SERBaudrate bit2400PerSecond = new SERBaudrate(Defines.BIT2400PERSECOND, 2400, 5);
        public static readonly SERBaudrate bit4800PerSecond = new SERBaudrate(Defines.BIT4800PERSECOND, 4800, 6);
        public static readonly SERBaudrate bit9600PerSecond = new SERBaudrate(Defines.BIT9600PERSECOND, 9600, 7);
        public static readonly SERBaudrate bit14400PerSecond = new SERBaudrate(Defines.BIT14400PERSECOND, 14400, 8);
        public static readonly SERBaudrate bit19200PerSecond = new SERBaudrate(Defines.BIT19200PERSECOND, 19200, 9);
        public static readonly SERBaudrate bit38400PerSecond = new SERBaudrate(Defines.BIT38400PERSECOND, 38400, 10);
        public static readonly SERBaudrate bit56000PerSecond = new SERBaudrate(Defines.BIT56000PERSECOND, 56000, 11);
        public static readonly SERBaudrate bit115200PerSecond = new SERBaudrate(Defines.BIT115200PERSECOND, 115200, 12);
        /// <summary>
        /// Speed in bits per second. Only the private constructor and ReadXml set it, and Baudrate exposes it
        /// read-only.
        /// </summary>
        private int baudRate;

        /// <summary>
        /// Compares the text against each Defines name with string.Equals, which is case-sensitive
        /// and ordinal. The first match wins and the chain stops there. Text that matches no name
        /// returns null, so callers must check for it; a null argument throws
        /// NullReferenceException on the first Equals call.
        /// </summary>
        public static SERBaudrate getBaudrate(string baudrate)
        {
            SERBaudrate serBaudrate = null;
            if (baudrate.Equals(Defines.BIT110PERSECOND))
            {
                serBaudrate = bit110PerSecond;
            }
            else if (baudrate.Equals(Defines.BIT300PERSECOND))
            {
                serBaudrate = bit300PerSecond;
            }
            else if (baudrate.Equals(Defines.BIT600PERSECOND))
            {
                serBaudrate = bit600PerSecond;
            }
            else if (baudrate.Equals(Defines.BIT1200PERSECOND))
            {
                serBaudrate = bit1200PerSecond;
            }
            else if (baudrate.Equals(Defines.BIT2400PERSECOND))
            {
                serBaudrate = bit2400PerSecond;
            }
            else if (baudrate.Equals(Defines.BIT4800PERSECOND))
            {
                serBaudrate = bit4800PerSecond;
            }
            else if (baudrate.Equals(Defines.BIT9600PERSECOND))
            {
                serBaudrate = bit9600PerSecond;
            }
            else if (baudrate.Equals(Defines.BIT14400PERSECOND))
            {
                serBaudrate = bit14400PerSecond;
            }
            else if (baudrate.Equals(Defines.BIT19200PERSECOND))
            {
                serBaudrate = bit19200PerSecond;
            }
            else if (baudrate.Equals(Defines.BIT38400PERSECOND))
            {
                serBaudrate = bit38400PerSecond;
            }
            else if (baudrate.Equals(Defines.BIT56000PERSECOND))
            {
                serBaudrate = bit56000PerSecond;
            }
            else if (baudrate.Equals(Defines.BIT115200PERSECOND))
            {
                serBaudrate = bit115200PerSecond;
            }

            return serBaudrate;
        }

        /// <summary>
        /// Accepts either the real rate or its ordinal, because no rate equals any ordinal from 1
        /// to 12. For example, both 9600 and 7 return bit9600PerSecond. Any other value, such as 0
        /// or 57600, falls through every branch and returns null.
        /// </summary>
        public static SERBaudrate getBaudrate(int baudrate)
        {
            SERBaudrate serBaudrate = null;
            if (baudrate == 110 || baudrate == 1)
            {
                serBaudrate = bit110PerSecond;
            }
            else if (baudrate == 300 || baudrate == 2)
            {
                serBaudrate = bit300PerSecond;
            }
            else if (baudrate == 600 || baudrate == 3)
            {
                serBaudrate = bit600PerSecond;
            }
            else if (baudrate == 1200 || baudrate == 4)
            {
                serBaudrate = bit1200PerSecond;
            }
            else if (baudrate == 2400 || baudrate == 5)
            {
                serBaudrate = bit2400PerSecond;
            }
            else if (baudrate == 4800 || baudrate == 6)
            {
                serBaudrate = bit4800PerSecond;
            }
            else if (baudrate == 9600 || baudrate == 7)
            {
                serBaudrate = bit9600PerSecond;
            }
            else if (baudrate == 14400 || baudrate == 8)
            {
                serBaudrate = bit14400PerSecond;
            }
            else if (baudrate == 19200 || baudrate == 9)
            {
                serBaudrate = bit19200PerSecond;
            }
            else if (baudrate == 38400 || baudrate == 10)
            {
                serBaudrate = bit38400PerSecond;
            }
            else if (baudrate == 56000 || baudrate == 11)
            {
                serBaudrate = bit56000PerSecond;
            }
            else if (baudrate == 115200 || baudrate == 12)
            {
                serBaudrate = bit115200PerSecond;
            }

            return serBaudrate;
        }

        /// <summary>
        /// Builds an empty instance with no name or rate, which ReadXml then fills.
        /// </summary>
        protected SERBaudrate() : base()
        {
        }

        private SERBaudrate(string name, int baudrate, long val) : base(name, val)
        {
            this.baudRate = baudrate;
        }

        public int Baudrate
        {
            get { return this.baudRate; }
        }

        /// <summary>
        /// Reads the element text as a name and resolves it through EnumPattern.Parse to one of the
        /// static instances. It then copies name, val, byteValue and baudRate from that instance into this
        /// object, so the deserialized copy compares and serializes like the static one.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            string name = reader.ReadElementContentAsString();
            SERBaudrate serBaudrate = (SERBaudrate) EnumPattern.Parse(typeof (SERBaudrate), name);
            this.name = serBaudrate.name;
            this.val = serBaudrate.val;
            this.byteValue = serBaudrate.byteValue;
            this.baudRate = serBaudrate.baudRate;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Writes only the name text from toString(), which is the same text ReadXml expects to
        /// read back.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(this.toString());
        }
    }
}
