/*
 * Single-member enumeration of time units, Millisecond with value 0, with resource-backed unit
 * text and XML serialization by name.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Resources;


namespace Command.Constants
{
    public class TimeUnit : EnumPattern, IXmlSerializable
    {
        public readonly static TimeUnit Millisecond = new TimeUnit(Defines.MILLISECOND,
            0x00);
        /// <summary>
        /// Private constructors restrict creation to this class.
        /// </summary>
        private TimeUnit() : base() 
        { 
        }

        private TimeUnit(String name, long val)
            : base(name, val)
        {
        }
        
        public String Unit
        {
            get 
            {
                // The resource key is the raw name followed by Defines.UNIT.
                return resourceMan.GetString(toString() + Defines.UNIT);
            }
        }

        #region IXmlSerializable Members
        /// <summary>
        /// Copies the name, value and bytes from the instance Parse finds, so the deserialized
        /// object compares equal to Millisecond.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            String temp = reader.ReadElementContentAsString();
            TimeUnit localTimeUnit = (TimeUnit)EnumPattern.Parse(typeof(TimeUnit), temp);
            this.name = localTimeUnit.name;
            this.val = localTimeUnit.val;
            this.byteValue = localTimeUnit.byteValue;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(toString());
        } 
        #endregion
    }
}
