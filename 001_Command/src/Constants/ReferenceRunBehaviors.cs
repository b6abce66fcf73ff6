/*
 * Base type for reference-run behaviours. Each value holds two byte encodings: the current one,
 * passed to EnumPattern as byteValue, and an older one kept in its own field. The Behaviors and
 * oldBehaviors properties expose the two encodings. The XML members resolve names through the
 * InternalReferenceRunBehaviors subclass, which defines the actual values.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Command.Constants
{
    public class ReferenceRunBehaviors : EnumPattern, IXmlSerializable
    {
        /// <summary>
        /// The alternate encoding. The constructor and ReadXml assign it, and oldBehaviors reads it.
        /// </summary>
        protected byte[] oldByteValue;
        protected ReferenceRunBehaviors() : base()
        {
        }

        protected ReferenceRunBehaviors(string name, byte[] byteValue, byte[] oldByteValue, long val)
            : base(name, byteValue, val)
        {
            this.oldByteValue = oldByteValue;
        }

        public byte[] Behaviors
        {
            get { return this.toByteValue; }
        }

           public byte[] oldBehaviors
        {
            get { return this.oldByteValue; }
        }


        /// <summary>
        /// Parses the name against InternalReferenceRunBehaviors, not this base type, because the
        /// values live there. The null check skips copying when parsing produces no instance, so
        /// the fields keep their previous values in that case.
        /// </summary>
        virtual public  void ReadXml(XmlReader reader)
        {
            string name = reader.ReadElementContentAsString();
            ReferenceRunBehaviors normalRunBehaviors = null;
                normalRunBehaviors = (InternalReferenceRunBehaviors)EnumPattern.Parse(typeof(InternalReferenceRunBehaviors), name);
                if (normalRunBehaviors != null)
                { 
                    this.name = normalRunBehaviors.name;
                    this.val = normalRunBehaviors.val;
                    this.byteValue = normalRunBehaviors.byteValue;
                    this.oldByteValue = normalRunBehaviors.oldByteValue;
                }
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        virtual public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(this.toString());
        }


    }
}
