/*
 * Base type for normal-run behaviours. It works the same way as ReferenceRunBehaviors: a current
 * encoding passed to EnumPattern and an older one in its own field. ReadXml resolves names through
 * InternalNormalRunBehaviors.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Command.Constants
{
    public class NormalRunBehaviors : EnumPattern, IXmlSerializable
    {
        private readonly byte[] oldByteValue;
        protected NormalRunBehaviors() : base()
        {
        }

        protected NormalRunBehaviors(string name, byte[] byteValue, byte[] oldByteValue, long val)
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
     /// If parsing gives no instance, the null check leaves the fields as they were.
     /// </summary>
     virtual   public  void ReadXml(XmlReader reader)
        {
            string name = reader.ReadElementContentAsString();
            NormalRunBehaviors normalRunBehaviors = null;
                normalRunBehaviors = (InternalNormalRunBehaviors) EnumPattern.Parse(typeof (InternalNormalRunBehaviors), name);
 
                if (normalRunBehaviors != null)
                {
                    this.name = normalRunBehaviors.name;
                    this.val = normalRunBehaviors.val;
                    this.byteValue = normalRunBehaviors.byteValue;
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
