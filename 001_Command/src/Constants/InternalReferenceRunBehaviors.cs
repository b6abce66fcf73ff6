/*
 * Defines the two concrete reference-run behaviours, FreeBackwards (val 0) and FreeForwards (val
 * 1), each with a current and an older byte encoding. It turns integer flags or name strings into
 * one of these two shared instances, and it overrides the XML members to parse against its own
 * type.
 */
namespace Command.Constants
{
    public class InternalReferenceRunBehaviors : ReferenceRunBehaviors
    {
        /// <summary>
        /// The first array is the current encoding passed to EnumPattern, and the second is the
        /// older encoding stored by the base class.
        /// </summary>
        public static readonly InternalReferenceRunBehaviors FreeBackwards =
            new InternalReferenceRunBehaviors(Defines.FREEBACKWARDS, new byte[] { 50 }, new byte[] { 105, 49 },
                                                  0);

        public static readonly InternalReferenceRunBehaviors FreeForwards =
            new InternalReferenceRunBehaviors(Defines.FREEFORWARDS, new byte[] { 49 }, new byte[] { 105, 50 },
                                                  1);

        /// <summary>
        /// Only bit 0 decides the result. If it is set, the result is FreeForwards; otherwise it is
        /// FreeBackwards, because the bit 1 branch returns the same value as the default. For
        /// example, 3 gives FreeForwards, while 2 and 0 both give FreeBackwards.
        /// </summary>
        public static ReferenceRunBehaviors getReferenceRunBehaviors(int referenceRunBehaviors)
        {
            ReferenceRunBehaviors enumPattern = InternalReferenceRunBehaviors.FreeBackwards;
            if ((referenceRunBehaviors & 1) == 1)
                enumPattern = InternalReferenceRunBehaviors.FreeForwards;
            else if ((referenceRunBehaviors & 2) == 2)
                enumPattern = InternalReferenceRunBehaviors.FreeBackwards;
            return enumPattern;
        }

        /// <summary>
        /// Any text other than the FreeForwards name gives FreeBackwards, including unknown names.
        /// A null argument throws on the first Equals call.
        /// </summary>
        public static ReferenceRunBehaviors getReferenceRunBehaviors(string referenceRunBehaviors)
        {
            ReferenceRunBehaviors enumPattern = InternalReferenceRunBehaviors.FreeBackwards;
            if (referenceRunBehaviors.Equals(Defines.FREEFORWARDS))
                enumPattern = InternalReferenceRunBehaviors.FreeForwards;
            else if (referenceRunBehaviors.Equals(Defines.FREEBACKWARDS))
                enumPattern = InternalReferenceRunBehaviors.FreeBackwards;
            return enumPattern;
        }



        private InternalReferenceRunBehaviors() : base()
        {
        }

        private InternalReferenceRunBehaviors(string name, byte[] byteValue, byte[] oldByteValue, long val)
            : base(name, byteValue, oldByteValue, val)
        {
        }

        /// <summary>
        /// Unlike the base version, this has no null check, so a Parse result of null throws
        /// NullReferenceException on the first field copy.
        /// </summary>
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            string name = reader.ReadElementContentAsString();
            InternalReferenceRunBehaviors normalRunBehaviors =
                (InternalReferenceRunBehaviors)EnumPattern.Parse(typeof(InternalReferenceRunBehaviors), name);
            this.name = normalRunBehaviors.name;
            this.val = normalRunBehaviors.val;
            this.byteValue = normalRunBehaviors.byteValue;
            this.oldByteValue = normalRunBehaviors.oldByteValue;
        }

        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString(this.toString());
        }

   
  

    }
}
