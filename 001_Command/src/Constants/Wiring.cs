/*
 * Defines the two wiring kinds, Serial and Parallel, as EnumPattern instances, each with a name, a
 * one-byte wire value and a numeric value. The two getWiring overloads look an instance up by
 * number (0 or 1) or by its Defines name, and both return null for anything else. WiringType gives
 * the byte form. XML serialization round-trips through the toString text.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace Command.Constants
{
    [Serializable]
    public class Wiring : EnumPattern, IXmlSerializable
    {

        #region static

        public static Wiring getWiring(int type)
        {
            Wiring wiring = null;

            if (type == 0)
            {
                wiring = Wiring.Serial;
            }
            else if (type == 1)
            {
                wiring = Wiring.Parallel;
            }

            return wiring;
        }

        public static Wiring getWiring(string type)
        {
            Wiring wiring = null;

            // String == compares contents ordinally and case-sensitively, so only text exactly
            // equal to Defines.SERIAL or Defines.PARALLEL matches.
            if (type == Defines.SERIAL)
            {
                wiring = Wiring.Serial;
            }
            else if (type == Defines.PARALLEL)
            {
                wiring = Wiring.Parallel;
            }

            return wiring;
        }

        #endregion

        #region init

        //DO NOT USE OTHER CONSTRUCTOR!!!!
        private Wiring() { }

        /// <summary>
        /// Only the two static instances below are built here.
        /// </summary>
        private Wiring(string name, byte[] byteValue, long val)
            : base(name, byteValue, val)
        {

        }

        #endregion

        #region value objects

        /// <summary>
        /// The byte values are the ASCII digits 0 and 1, matching the numeric values.
        /// </summary>
        public static readonly Wiring Serial = new Wiring(Defines.SERIAL, new byte[] { (byte)0x30 }, 0L);
        public static readonly Wiring Parallel = new Wiring(Defines.PARALLEL, new byte[] { (byte)0x31 }, 1L);

        #endregion

        #region interface

        public byte[] WiringType { get { return this.toByteValue; } }

        #endregion

        #region serializable

        public void ReadXml(XmlReader reader)
        {
            // The element text must parse as a Wiring. The parsed instance's name, val and
            // byteValue are copied into this object.
            string obj = reader.ReadElementContentAsString();
            Wiring wiring = (Wiring)Parse(typeof(Wiring), obj);
            this.name = wiring.name;
            this.val = wiring.val;
            this.byteValue = wiring.byteValue;
        }

        public System.Xml.Schema.XmlSchema GetSchema() { return (null); }

        public void WriteXml(XmlWriter writer)
        {
            // Writes the toString form that ReadXml reads back.
            writer.WriteString(this.toString());
        }
        #endregion

    }
}
