/*
 * Defines the four fixed run behaviors Disable, FreeBackwards, FreeForwards and Stop as
 * NormalRunBehaviors instances. It finds one either by its name string or by flag bits in an
 * integer. Both lookups fall back to Disable when nothing matches, so they never return null. The
 * XML methods write an instance as text and rebuild the fields from that text on reading.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Command.Constants
{
    public class ExternalNormalRunBehaviors : NormalRunBehaviors
    {
        /// <summary>
        /// Each instance hands its name, two byte arrays and an index from 0 to 3 to the base
        /// constructor.
        /// </summary>
        public static readonly ExternalNormalRunBehaviors Disable = new ExternalNormalRunBehaviors(Defines.DISABLE, new byte[5] { 0x31, 0x36, 0x33, 0x38, 0x34 }, new byte[3] { 0x65, 0x62, 0x30 }, 0);
        public static readonly ExternalNormalRunBehaviors FreeBackwards = new ExternalNormalRunBehaviors(Defines.FREEBACKWARDS, new byte[4] { 0x34, 0x30, 0x39, 0x36 }, new byte[3] { 0x65, 0x62, 0x31 }, 1);
        public static readonly ExternalNormalRunBehaviors FreeForwards = new ExternalNormalRunBehaviors(Defines.FREEFORWARDS, new byte[4] { 0x32, 0x30, 0x34, 0x38 }, new byte[3] { 0x65, 0x62, 0x32 }, 2);
        public static readonly ExternalNormalRunBehaviors Stop = new ExternalNormalRunBehaviors(Defines.STOP, new byte[4] { 0x38, 0x31, 0x39, 0x32 }, new byte[3] { 0x65, 0x62, 0x33 }, 3);
       
        /// <summary>
        /// Matches with Equals against the Defines name constants, so any other string, including a
        /// differently cased one, yields Disable. A null argument throws NullReferenceException.
        /// </summary>
        public static NormalRunBehaviors getNormalRunBehaviors(String normalRunBehaviors)
        {
            NormalRunBehaviors behave = ExternalNormalRunBehaviors.Disable;

            if (normalRunBehaviors.Equals(Defines.FREEFORWARDS))
            {
                behave = ExternalNormalRunBehaviors.FreeForwards;
            }
            else if (normalRunBehaviors.Equals(Defines.FREEBACKWARDS))
            {
                behave = ExternalNormalRunBehaviors.FreeBackwards;
            }
            else if (normalRunBehaviors.Equals(Defines.DISABLE))
            {
                behave = ExternalNormalRunBehaviors.Disable;
            }
            else if (normalRunBehaviors.Equals(Defines.STOP))
            {
                behave = ExternalNormalRunBehaviors.Stop;
            }
            return behave;
        }

        /// <summary>
        /// Tests bits in the fixed order 0x0800, 0x1000, 0x4000, 0x2000, and the first set bit
        /// wins. For example, 0x1800 gives FreeForwards because 0x0800 is checked first, and 0x3000
        /// gives FreeBackwards. Zero, or any value with none of the four bits, gives Disable.
        /// </summary>
        public static NormalRunBehaviors getNormalRunBehaviors(int normalRunBehaviors)
        {
            NormalRunBehaviors behave = ExternalNormalRunBehaviors.Disable;

            if ((normalRunBehaviors & 0x0800) ==  0x0800)
            {
                behave = ExternalNormalRunBehaviors.FreeForwards;
            }
            else if ((normalRunBehaviors & 0x1000) == 0x1000)
            {
                behave = ExternalNormalRunBehaviors.FreeBackwards;
            }
            else if ((normalRunBehaviors & 0x4000) == 0x4000)
            {
                // This returns the same object as the default, but it still keeps 0x2000 from
                // winning when 0x4000 is also set, so 0x6000 gives Disable.
                behave = ExternalNormalRunBehaviors.Disable;
            }
            else if ((normalRunBehaviors & 0x2000) == 0x2000)
            {
                behave = ExternalNormalRunBehaviors.Stop;
            }
            return behave;
        }

        // function for serialization

        public override void ReadXml(XmlReader reader)
        {
            // value will be stored as text
            string s = reader.ReadElementContentAsString();

            // generate the enum by parsing the text
            ExternalNormalRunBehaviors valueEnum = (ExternalNormalRunBehaviors)ExternalNormalRunBehaviors.Parse(typeof(ExternalNormalRunBehaviors), s);

            // assign values
            name = valueEnum.name;
            // Together with name, this object takes over the value and bytes of the constant that
            // Parse found for the text.
            val = valueEnum.val;
            byteValue = valueEnum.byteValue;
        }

        /// <summary>
        /// Writes the text from toString as element content. ReadXml passes that text back to
        /// Parse, so both must agree for a round trip.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteString(base.toString());
        }

        #region Constructors
        /// <summary>
        /// Both constructors are private, so outside code cannot create further instances directly.
        /// </summary>
        private ExternalNormalRunBehaviors()
        {
        }

        private ExternalNormalRunBehaviors(string name, byte[] byteValue, byte[] oldByteValue, System.Int64 val)
            : base(name, byteValue, oldByteValue, val)
        {
        }
        #endregion
    }
}
