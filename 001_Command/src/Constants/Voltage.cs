/*
 * Supply voltage as an EnumPattern with exactly two instances, 24 V (val 0) and 48 V (val 1). The
 * XML members write the name and resolve it back to a shared instance.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Command.Constants {
    public class Voltage : EnumPattern, IXmlSerializable {
        public static readonly Voltage Voltage24 = new Voltage(Defines.VOLTAGE24, 24d, 0);
        public static readonly Voltage Voltage48 = new Voltage(Defines.VOLTAGE48, 48d, 1);
        /// <summary>
        /// Voltage in volts, assigned only by the private constructor. ReadXml does not copy it, so
        /// a deserialized instance keeps this field at its default value.
        /// </summary>
        private double voltageValue;

    private Voltage()
        : base()
    {
        
    }

        private Voltage(string name, double voltageValue, long val)
            : base(name, val)
        {
            this.voltageValue = voltageValue;
        }

        public double VoltageValue {
            get { return voltageValue; }
        }

        public void ReadXml(XmlReader reader) {
            string name = reader.ReadElementContentAsString();
            Voltage voltage = (Voltage) Parse(typeof (Voltage), name);
            this.name = voltage.name;
            val = voltage.val;
            byteValue = voltage.byteValue;
        }

        public XmlSchema GetSchema() {
            return null;
        }

        public void WriteXml(XmlWriter writer) {
            writer.WriteString(this.toString());
        }
    }
}
