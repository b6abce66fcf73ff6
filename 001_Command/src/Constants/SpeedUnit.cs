/*
 * Three speed units as fixed EnumPattern instances that serialise themselves to XML by name.
 */
using System;
using System.Text;

namespace Command.Constants
{
    using System.Xml.Serialization;
    using System.Xml;

    public class SpeedUnit : EnumPattern, IXmlSerializable
    {
        public static readonly SpeedUnit Hertz = new SpeedUnit(Defines.HERTZ, 0);
        public static readonly SpeedUnit RevolutionsPerMinute = new SpeedUnit(Defines.REVOLUTIONPERMINUTE, 1);
        public static readonly SpeedUnit MillimetersPerSecond = new SpeedUnit(Defines.MILLIMETERPERSECOND, 2);

        private SpeedUnit() { }
        private SpeedUnit(String name, long val) : base(name, val) { }

        public String Unit
        {
            // Resource key is the unit's name followed by Defines.UNIT.
            get { return resourceMan.GetString(this.toString() + Defines.UNIT); }
        }

        #region IXmlSerializable-Methoden
        public void ReadXml(System.Xml.XmlReader reader)
        {
            String name = reader.ReadElementContentAsString();

            // Copies the fields of the matching static instance into this one, so the XML only
            // needs the name WriteXml writes.
            SpeedUnit temp = (SpeedUnit)Parse(typeof(SpeedUnit), name);
            this.name = temp.name;
            this.val = temp.val;
            this.byteValue = temp.byteValue;
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString(this.toString());
        }
        #endregion
    }
}
