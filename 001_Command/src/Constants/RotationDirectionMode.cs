/*
 * Defines the fixed set of rotation direction modes on top of EnumPattern, each with a name, a
 * one-byte wire value and a numeric value. getRotationDirectionMode maps 0, 1 and 2 to the three
 * instances and every other number to null. Mode exposes the byte form for sending. XML
 * serialization writes the toString text, and ReadXml parses that text back and copies the
 * matching instance's fields into the object being read.
 */
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace Command.Constants
{
    public class RotationDirectionMode : EnumPattern, IXmlSerializable
    {

        #region static

        public static RotationDirectionMode getRotationDirectionMode(int mode)
        {
            // Any mode other than 0, 1 or 2 leaves this null, so callers must check the result.
            RotationDirectionMode direction = null;

            if (mode == 0)
            {
                direction = RotationDirectionMode.Disable;
            }
            else if (mode == 1)
            {
                direction = RotationDirectionMode.CheckAtEnd;
            }
            else if (mode == 2)
            {
                direction = RotationDirectionMode.CheckBetween;
            }

            return direction;
        }

        #endregion

        #region init

        //DO NOT USE OTHER CONSTRUCTOR!!!!
        private RotationDirectionMode() { }

        /// <summary>
        /// Only the static instances below are built with this constructor; it passes all three
        /// values to EnumPattern.
        /// </summary>
        private RotationDirectionMode(string name, byte[] byteValue, long val)
            : base(name, byteValue, val)
        {

        }

        #endregion

        #region value objects

        /// <summary>
        /// Each byte value is the ASCII digit of the numeric value, matching what
        /// Int32ToCharByteArray produces for 0, 1 and 2.
        /// </summary>
        public static readonly RotationDirectionMode Disable = new RotationDirectionMode(Defines.DISABLE, new byte[] { (byte)0x30 }, 0L);
        public static readonly RotationDirectionMode CheckAtEnd = new RotationDirectionMode(Defines.CHECKATEND, new byte[] { (byte)0x31 }, 1L);
        public static readonly RotationDirectionMode CheckBetween = new RotationDirectionMode(Defines.CHECKBETWEEN, new byte[] { (byte)0x32 }, 2L);

        #endregion

        #region interface

        public byte[] Mode { get { return this.toByteValue; } }

        #endregion
        #region serializable

        public void ReadXml(XmlReader reader)
        {
            // The element content must be text that Parse accepts for this type. The parsed
            // instance's name, val and byteValue are then copied into this object.
            string obj = reader.ReadElementContentAsString();
            RotationDirectionMode direction = (RotationDirectionMode)Parse(typeof(RotationDirectionMode), obj);
            this.name = direction.name;
            this.val = direction.val;
            this.byteValue = direction.byteValue;
        }

        public System.Xml.Schema.XmlSchema GetSchema() { return (null); }

        public void WriteXml(XmlWriter writer)
        {
            // The written text is the toString form that ReadXml parses back.
            writer.WriteString(this.toString());
        }
        #endregion

    }
}
