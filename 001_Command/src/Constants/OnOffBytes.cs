using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Command.Constants
{
    /// <summary>
    /// OnOffBytes
    /// </summary>
    public class OnOffBytes : EnumPattern, IXmlSerializable
    {
        /// <summary>
        /// Off
        /// </summary>
        public static readonly OnOffBytes Off = new OnOffBytes(Defines.OFF, new byte[] { 0x30 }, 0);
        /// <summary>
        /// On
        /// </summary>
        public static readonly OnOffBytes On = new OnOffBytes(Defines.ON, new byte[] { 0x31 }, 1);

        /// <summary>
        /// getOnOffBytes
        /// </summary>
        /// <param name="type">Int</param>
        /// <returns>OnOffBytes</returns>
        public static OnOffBytes getOnOffBytes(int type)
        {
            OnOffBytes returnvalue = null;

            if (type <= 0)
            {
                returnvalue = OnOffBytes.Off;
            }
            else if (type == 1)
            {
                returnvalue = OnOffBytes.On;
            }
            return returnvalue;
        }

        /// <summary>
        /// getOnOffBytes
        /// </summary>
        /// <param name="type">Boolean</param>
        /// <returns>OnOffBytes</returns>
        public static OnOffBytes getOnOffBytes(bool type)
        {
            OnOffBytes returnvalue = null;

            if (type)
                returnvalue = OnOffBytes.On;
            else
                returnvalue = OnOffBytes.Off;

            return returnvalue;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        private OnOffBytes()
        {
        }
        /// <summary>
        /// Constructor
        /// /// </summary>
        /// <param name="name">String</param>
        /// <param name="byteValue">byte Array</param>
        /// <param name="val">Long</param>
        private OnOffBytes(String name, byte[] byteValue, Int64 val)
            : base(name, byteValue, val)
        {
        }
        /// <summary>
        /// ByteValue
        /// </summary>
        public Byte[] ByteValue
        {
            get
            {
                return toByteValue;
            }
        }

        /// <summary>
        /// BoolValue
        /// </summary>
        public Boolean BoolValue
        {
            get
            {
                if (val == 0)
                    return false;
                return true;
            }
        }

        #region IXmlSerializable Member

        /// <summary>
        /// Read the OnOffBytes value Xml
        /// </summary>
        /// <param name="reader">XmlReader</param>
        public void ReadXml(XmlReader reader)
        {
            string value = reader.ReadElementContentAsString();
            OnOffBytes val = (OnOffBytes)EnumPattern.Parse(typeof(OnOffBytes), value);
            this.name = val.name;
            this.val = val.val;
            this.byteValue = val.byteValue;
        }

        /// <summary>
        /// GetSchema
        /// </summary>
        /// <returns>null</returns>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Write the value of OnOffBytes in Xml
        /// </summary>
        /// <param name="writer">XmlWriter</param>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(this.toString());
        }
        #endregion
    }
}
