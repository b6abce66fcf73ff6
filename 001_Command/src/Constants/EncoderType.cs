/*
 * Four encoder kinds as static EnumPattern instances, each with a one-byte code and an ordinal
 * from 0 to 3. Static helpers convert between ordinal, Defines name string and instance, returning
 * null for anything not listed. The IXmlSerializable methods store the name in XML and restore the
 * matching instance's fields on reading.
 */
using System;

namespace Command.Constants
{
    using System.Xml.Serialization;
    using System.Xml;

    [Serializable]
    public class EncoderType : EnumPattern, IXmlSerializable
    {
        /// <summary>
        /// Arguments are the Defines name, a one-byte array and the ordinal that
        /// getEncoderType(int) matches.
        /// </summary>
        public static readonly EncoderType No_Encoder = new EncoderType(Defines.NO_ENCODER, new byte[] { 0x30 }, 0);
        public static readonly EncoderType Incremental_with_Index = new EncoderType(Defines.INCREMENTAL_WITH_INDEX, new byte[] { 0x31 }, 1);
        public static readonly EncoderType Incremental_without_Index = new EncoderType(Defines.INCREMENTAL_WITHOUT_INDEX, new byte[] { 0x32 }, 2);
        public static readonly EncoderType Absolut_Singleturn = new EncoderType(Defines.ABSOLUT_SINGLETURN, new byte[] { 0x33 }, 3);
        #region public-Methoden
        /// <summary>
        /// Maps 0 to 3 to their instances, so 3 gives Absolut_Singleturn; 4 or a negative number
        /// gives null.
        /// </summary>
        public static EncoderType getEncoderType(int mode)
        {
            EncoderType encoderType = null;
            if (mode == 0)
            {
                encoderType = EncoderType.No_Encoder;
            }
            else if (mode == 1)
            {
                encoderType = EncoderType.Incremental_with_Index;
            }
            else if (mode == 2)
            {
                encoderType = EncoderType.Incremental_without_Index;
            }
            else if (mode == 3)
            {
                encoderType = EncoderType.Absolut_Singleturn;
            }

            return encoderType;
        }

        /// <summary>
        /// String == compares text, so only the exact Defines string matches; other text, a
        /// different case or null gives null.
        /// </summary>
        public static EncoderType getEncoderType(string mode)
        {
            EncoderType encoderType = null;
            if (mode == Defines.NO_ENCODER)
            {
                encoderType = EncoderType.No_Encoder;
            }
            else if (mode == Defines.INCREMENTAL_WITH_INDEX)
            {
                encoderType = EncoderType.Incremental_with_Index;
            }
            else if (mode == Defines.INCREMENTAL_WITHOUT_INDEX)
            {
                encoderType = EncoderType.Incremental_without_Index;
            }
            else if (mode == Defines.ABSOLUT_SINGLETURN)
            {
                encoderType = EncoderType.Absolut_Singleturn;
            }
            return encoderType;
        }

        /// <summary>
        /// Inverse of getEncoderType(string); null or any instance other than the four gives null.
        /// </summary>
        public static String getEncoderTypeAsString(EncoderType type)
        {
            String encoderType = null;
            if (type == No_Encoder)
            {
                encoderType = Defines.NO_ENCODER;
            }
            else if (type == Incremental_with_Index)
            {
                encoderType = Defines.INCREMENTAL_WITH_INDEX;
            }
            else if (type == Incremental_without_Index)
            {
                encoderType = Defines.INCREMENTAL_WITHOUT_INDEX;
            }
            else if (type == Absolut_Singleturn)
            {
                encoderType = Defines.ABSOLUT_SINGLETURN;
            }
            return encoderType;
        }
        #endregion

        #region Konstruktoren
        private EncoderType() { }
        private EncoderType(String name, byte[] byteValue, long val) : base(name, byteValue, val) { }
        #endregion

        #region Properties
        /// <summary>
        /// Exposes the base class's toByteValue under the same name MotorDesign uses.
        /// </summary>
        public byte[] Type
        {
            get { return toByteValue; }
        }
        #endregion

        #region IXmlSerializable-Methoden
        public void ReadXml(System.Xml.XmlReader reader)
        {
            String name = reader.ReadElementContentAsString();

            // Copies name, val and byteValue from the instance Parse finds for the name WriteXml
            // wrote.
            EncoderType temp = (EncoderType)Parse(typeof(EncoderType), name);
            this.name = temp.name;
            this.val = temp.val;
            this.byteValue = temp.byteValue;
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Writes only the name, which ReadXml passes to Parse.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString(this.toString());
        }
        #endregion
    }
}
