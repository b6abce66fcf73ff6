/*
 * Defines three ramp types as fixed instances, each with a name, a one-byte code and a numeric
 * value, and maps an integer code back to one of them. The XML members write an instance as text.
 * When reading, they copy the fields of the constant that Parse finds for that text.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Command.Constants
{
    public class RampTypeValue : EnumPattern, IXmlSerializable
    {
        public static readonly RampTypeValue TrapezRamp = new RampTypeValue(Defines.TRAPEZRAMP, new Byte[1] { 0x30 }, 0);

        public static readonly RampTypeValue SinusRamp = new RampTypeValue(Defines.SINUSRAMP, new Byte[1] { 0x31 }, 1);

        public static readonly RampTypeValue JerkFreeRamp = new RampTypeValue(Defines.JERKFREERAMP, new Byte[1] { 0x32 }, 2);

        /// <summary>
        /// Exposes the base class's toByteValue as the bytes for this ramp type.
        /// </summary>
        public byte[] Type
        {
            get { return toByteValue; }
        }

        /// <summary>
        /// Only 0, 1 and 2 are recognized; for example, 1 gives SinusRamp. A code of 3, or a
        /// negative code, gives null, unlike ExternalNormalRunBehaviors, which falls back to a
        /// default, so callers must check.
        /// </summary>
        public static RampTypeValue getRampType(int type)
        {
            RampTypeValue ret = null;
            if (type == 0x00)
            {
                ret = RampTypeValue.TrapezRamp;
            }
            else if (type == 0x01)
            {
                ret = RampTypeValue.SinusRamp;
            }
            else if (type == 0x02)
            {
                ret = RampTypeValue.JerkFreeRamp;
            }
            return ret;
        }

       
        #region IXmlSerializable Members

        public void ReadXml(XmlReader reader)
        {
            // value will be stored as text
            string s = reader.ReadElementContentAsString();

            // generate the enum by parsing the text
            RampTypeValue valueEnum = (RampTypeValue)RampTypeValue.Parse(typeof(RampTypeValue), s);

            // assign values
            name = valueEnum.name;
            // Along with name, val and byteValue are copied from the matching constant.
            val = valueEnum.val;
            byteValue = valueEnum.byteValue;
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // No schema is supplied; the element content is plain text.
            return null;
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(base.toString());
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The private constructors stop outside code from creating ramp types directly.
        /// </summary>
        private RampTypeValue()
        {
        }

        private RampTypeValue(string name, byte[] byteValue, Int64 val)
            : base(name, byteValue, val)
        {
        }
        #endregion
    }
}
