/*
 * Defines four normal run behaviors as fixed instances, each with a name, a numeric code as text
 * bytes, an older "ib" code as bytes, and an index. The lookups map a name or a bit field back to
 * one of these instances and fall back to Disable when nothing matches. Both constructors are
 * private, so new instances can only be created inside this class.
 */
using System.Xml.Serialization;
using System;
using System.Xml;
using System.Xml.Schema;
namespace Command.Constants
{
	public class InternalNormalRunBehaviors : NormalRunBehaviors
	{
		public static readonly InternalNormalRunBehaviors Disable = new InternalNormalRunBehaviors(Defines.DISABLE, stringToByteArray("32"), stringToByteArray("ib0"), 0);
		public static readonly InternalNormalRunBehaviors FreeBackwards = new InternalNormalRunBehaviors(Defines.FREEBACKWARDS, stringToByteArray("8"), stringToByteArray("ib1"), 1);
		public static readonly InternalNormalRunBehaviors FreeForwards = new InternalNormalRunBehaviors(Defines.FREEFORWARDS, stringToByteArray("4"), stringToByteArray("ib2"), 2);
		public static readonly InternalNormalRunBehaviors Stop = new InternalNormalRunBehaviors(Defines.STOP, stringToByteArray("16"), stringToByteArray("ib3"), 3);
		
		public static NormalRunBehaviors getNormalRunBehaviors(System.String normalRunBehaviors)
		{
			NormalRunBehaviors mode = Disable;
			// normalRunBehaviors must not be null, since Equals is called on it; an unknown name
			// leaves the Disable default.
			if (normalRunBehaviors.Equals(Defines.FREEFORWARDS))
			{
				mode = FreeForwards;
			}
			else if (normalRunBehaviors.Equals(Defines.FREEBACKWARDS))
			{
				mode = FreeBackwards;
			}
			else if (normalRunBehaviors.Equals(Defines.DISABLE))
			{
				mode = Disable;
			}
			else if (normalRunBehaviors.Equals(Defines.STOP))
			{
				mode = Stop;
			}
			return mode;
		}
		
		public static NormalRunBehaviors getNormalRunBehaviors(int normalRunBehaviors)
		{
			NormalRunBehaviors mode = Disable;
			// Bits are tested in the order 32, 8, 4, 16 and the first match wins, so 24 (16 plus
			// 8) gives FreeBackwards, 40 gives Disable, and 0 or a value with none of these bits
			// gives Disable.
			if ((normalRunBehaviors & 32) == 32)
			{
				mode = Disable;
			}
			else if ((normalRunBehaviors & 8) == 8)
			{
				mode = FreeBackwards;
			}
			else if ((normalRunBehaviors & 4) == 4)
			{
				mode = FreeForwards;
			}
			else if ((normalRunBehaviors & 16) == 16)
			{
				mode = Stop;
			}
			return mode;
		}
		
		private InternalNormalRunBehaviors()
		{
		}
		
		private InternalNormalRunBehaviors(System.String name, byte[] byteValue, byte[] oldByteValue, long val) : base(name, byteValue, oldByteValue, val)
		{
		}

		public override void  ReadXml(System.Xml.XmlReader reader)
		{
			System.String s = reader.ReadElementContentAsString();
			InternalNormalRunBehaviors value = (InternalNormalRunBehaviors) EnumPattern.Parse(typeof(InternalNormalRunBehaviors), s);
			this.name = value.name;
			this.val = value.val;
			this.byteValue = value.byteValue;
		}
		
		public override void  WriteXml(System.Xml.XmlWriter writer)
		{
			writer.WriteString(base.toString());
		}
	}
}
