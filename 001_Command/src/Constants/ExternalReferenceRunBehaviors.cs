/*
 * Defines two fixed reference-run behaviors, FreeBackwards and FreeForwards, each holding a name,
 * two byte arrays and a numeric value. It maps names, flag words and XML text onto these two
 * instances. FreeBackwards is the fallback for every lookup that matches nothing.
 */
using System.Xml;

namespace Command.Constants
{
	public class ExternalReferenceRunBehaviors: ReferenceRunBehaviors
	{
	    private ExternalReferenceRunBehaviors()
	    {
	    }

	    private ExternalReferenceRunBehaviors(string name, byte[] byteValue, byte[] oldByteValue, long val) : base(name, byteValue, oldByteValue, val)
		{
		}

        public static readonly ExternalReferenceRunBehaviors FreeBackwards = new ExternalReferenceRunBehaviors(Defines.FREEBACKWARDS, new byte[] { 49, 48, 50, 52 }, new byte[] { 101, 49 }, 0L);

        public static readonly ReferenceRunBehaviors FreeForwards = new ExternalReferenceRunBehaviors(Defines.FREEFORWARDS, new byte[] { 53, 49, 50 }, new byte[] { 101, 50 }, 1L);

		public static ReferenceRunBehaviors getReferenceRunBehaviors(string referenceRunBehaviors)
		{
			ReferenceRunBehaviors result = FreeBackwards;
			// Equals is case-sensitive, so any other text, such as "freeforwards", returns
			// FreeBackwards.
			if (referenceRunBehaviors.Equals(Defines.FREEFORWARDS))
			{
				result = FreeForwards;
			}
			else if (referenceRunBehaviors.Equals(Defines.FREEBACKWARDS))
			{
				result = FreeBackwards;
			}
			return result;
		}

		public static ReferenceRunBehaviors getReferenceRunBehaviors(int referenceRunBehaviors)
		{
			ReferenceRunBehaviors result = FreeBackwards;
			// 0x200 is tested first, so 0x600 yields FreeForwards; 0x400 alone yields
			// FreeBackwards, and 0 falls through to the same default.
			if ((referenceRunBehaviors & 0x200) == 0x200) // FreeForwards
			{
				result = FreeForwards;
			}
            else if ((referenceRunBehaviors & 0x400) == 0x400) // FreeBackwards
			{
                result = FreeBackwards;
			}
			return result;
		}

		/// <summary>
		/// Copies the fields of the instance that EnumPattern.Parse returns for the element text
		/// into this object, so the deserialized object matches that instance field by field.
		/// </summary>
		public override void ReadXml(XmlReader reader)
		{
	    	string name =  reader.ReadElementContentAsString();
	  	  	ExternalReferenceRunBehaviors behavior = (ExternalReferenceRunBehaviors)EnumPattern.Parse(typeof(ExternalReferenceRunBehaviors), name);
	    	this.name = behavior.name;
	    	val = behavior.val;
			byteValue = behavior.byteValue;
			oldByteValue = behavior.oldByteValue;
		}

		public override void WriteXml(XmlWriter writer)
		{
			writer.WriteString(this.toString());
		}
	}

}
