/*
 * Typed enumeration of distance units built on EnumPattern. It has three shared instances with
 * values 0, 1 and 2, a localized unit string, and XML serialization that uses the instance text.
 */
using System.Resources;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;
namespace Command.Constants
{

    public class DistanceUnit : EnumPattern, IXmlSerializable
    {



        private DistanceUnit() : base() { }

        private DistanceUnit(string name, long val) : base(name, val) { }

        public static readonly DistanceUnit Steps = new DistanceUnit(Defines.STEPS, 0);
        public static readonly DistanceUnit Degrees = new DistanceUnit(Defines.DEGREES, 1);
        public static readonly DistanceUnit Millimeters = new DistanceUnit(Defines.MILLIMETERS, 2);

        public string Unit
        {
            // Looks up a resource string whose key is the instance text followed by Defines.UNIT.
            get { return resourceMan.GetString(toString() + Defines.UNIT); }
        }

   

        public void ReadXml(XmlReader reader)
        {
            string strVal = reader.ReadElementContentAsString();
            // ReadXml has to fill this instance in place, so it parses the text to a shared
            // instance and then copies that instance's name, val and byteValue.
            DistanceUnit nVal = (DistanceUnit)DistanceUnit.Parse(typeof(DistanceUnit), strVal);
            name = nVal.name;
            val = nVal.val;
            byteValue = nVal.byteValue;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(toString());
        }
    }
}
