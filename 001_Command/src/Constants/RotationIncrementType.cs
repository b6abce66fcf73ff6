/*
 * Fixed set of twelve increment counts, from 192 to 4096, each a static EnumPattern instance that
 * also carries an ordinal from 0 to 11. Callers turn a raw count into its instance with
 * getRotationIncrementType and read the count back through IncrementType. XML serialisation stores
 * only the name and restores the base fields and the count from the instance Parse returns.
 */
using System;

namespace Command.Constants
{
    using System.Xml.Serialization;
    using System.Xml;

    public class RotationIncrementType : EnumPattern, IXmlSerializable
    {
        /// <summary>
        /// The count itself, such as 1024, kept apart from the ordinal val held by the base class.
        /// </summary>
        private int rotationIncrementType = 0;

        /// <summary>
        /// Arguments are name, count and ordinal; counts and ordinals are each distinct, and
        /// ordinals rise with the count.
        /// </summary>
        public static readonly RotationIncrementType Hundertzweiundneunzig = new RotationIncrementType(Defines.HUNDERTZWEIUNDNEUNZIG, 192, 0);
        public static readonly RotationIncrementType Zweihundert = new RotationIncrementType(Defines.ZWEIHUNDERT, 200, 1);
        public static readonly RotationIncrementType Zweihundertsechsundfuenfzig = new RotationIncrementType(Defines.ZWEIHUNDERTSECHSUNDFUENFZIG, 256, 2);
        public static readonly RotationIncrementType Vierhundert = new RotationIncrementType(Defines.VIERHUNDERT, 400, 3);
        public static readonly RotationIncrementType Fuenfhundert = new RotationIncrementType(Defines.FUENFHUNDERT, 500, 4);
        public static readonly RotationIncrementType Fuenfhundertzwoelf = new RotationIncrementType(Defines.FUENFHUNDERTZWOELF, 512, 5);
        public static readonly RotationIncrementType Tausend = new RotationIncrementType(Defines.TAUSEND, 1000, 6);
        public static readonly RotationIncrementType Tausendvierundzwanzig = new RotationIncrementType(Defines.TAUSENDVIERUNDZWANZIG, 1024, 7);
        public static readonly RotationIncrementType Zweitausend = new RotationIncrementType(Defines.ZWEITAUSEND, 2000, 8);
        public static readonly RotationIncrementType Zweitausendachtundvierzig = new RotationIncrementType(Defines.ZWEITAUSENDACHTUNDVIERZIG, 2048, 9);
        public static readonly RotationIncrementType Viertausend = new RotationIncrementType(Defines.VIERTAUSEND, 4000, 10);
        public static readonly RotationIncrementType Viertausendsechsundneunzig = new RotationIncrementType(Defines.VIERTAUSENDSECHSUNDNEUNZIG, 4096, 11);

        /// <summary>
        /// Linear search over the twelve counts; test order has no effect since each count appears
        /// once. Example: 2048 gives Zweitausendachtundvierzig, while an unlisted count such as 300
        /// passes every test and yields null, so callers must check the result.
        /// </summary>
        public static RotationIncrementType getRotationIncrementType(int type)
        {
            RotationIncrementType rotationIncrementType = null;
            if (type == RotationIncrementType.Fuenfhundert.IncrementType)
            {
                rotationIncrementType = RotationIncrementType.Fuenfhundert;
            }
            else if (type == RotationIncrementType.Hundertzweiundneunzig.IncrementType)
            {
                rotationIncrementType = RotationIncrementType.Hundertzweiundneunzig;
            }
            else if (type == RotationIncrementType.Zweihundert.IncrementType)
            {
                rotationIncrementType = RotationIncrementType.Zweihundert;
            }
            else if (type == RotationIncrementType.Vierhundert.IncrementType)
            {
                rotationIncrementType = RotationIncrementType.Vierhundert;
            }
            else if (type == RotationIncrementType.Fuenfhundertzwoelf.IncrementType)
            {
                rotationIncrementType = RotationIncrementType.Fuenfhundertzwoelf;
            }
            else if (type == RotationIncrementType.Tausend.IncrementType)
            {
                rotationIncrementType = RotationIncrementType.Tausend;
            }
            else if (type == RotationIncrementType.Tausendvierundzwanzig.IncrementType)
            {
                rotationIncrementType = RotationIncrementType.Tausendvierundzwanzig;
            }
            else if (type == RotationIncrementType.Zweitausend.IncrementType)
            {
                rotationIncrementType = RotationIncrementType.Zweitausend;
            }
            else if (type == RotationIncrementType.Zweitausendachtundvierzig.IncrementType)
            {
                rotationIncrementType = RotationIncrementType.Zweitausendachtundvierzig;
            }
            else if (type == RotationIncrementType.Viertausendsechsundneunzig.IncrementType)
            {
                rotationIncrementType = RotationIncrementType.Viertausendsechsundneunzig;
            }
            else if (type == RotationIncrementType.Zweihundertsechsundfuenfzig.IncrementType)
            {
                rotationIncrementType = RotationIncrementType.Zweihundertsechsundfuenfzig;
            }
            else if (type == RotationIncrementType.Viertausend.IncrementType)
            {
                rotationIncrementType = RotationIncrementType.Viertausend;
            }

            return rotationIncrementType;
        }

        /// <summary>
        /// Leaves the count at 0.
        /// </summary>
        protected RotationIncrementType() { }
        /// <summary>
        /// Sets the count for a named instance.
        /// </summary>
        private RotationIncrementType(String name, int intValue, long val) : base(name, val) { rotationIncrementType = intValue; }

        /// <summary>
        /// Returns the count, not the ordinal: Tausend gives 1000 while its val is 6.
        /// </summary>
        public int IncrementType
        {
            get { return rotationIncrementType; }
        }

        #region IXmlSerializable-Methoden
        /// <summary>
        /// Takes the element text as a name and copies name, val, byteValue and the count from the
        /// static instance Parse returns for it.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            String name = reader.ReadElementContentAsString();

            RotationIncrementType temp = (RotationIncrementType)Parse(typeof(RotationIncrementType), name);
            this.name = temp.name;
            this.val = temp.val;
            this.byteValue = temp.byteValue;
            this.rotationIncrementType = temp.rotationIncrementType;
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Writes only the name, the text ReadXml hands to Parse.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString(this.toString());
        }
    }
        #endregion
}
