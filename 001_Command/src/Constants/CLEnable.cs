/*
 * Defines three closed-loop enable modes as fixed EnumPattern instances, each with a name from
 * Defines, its digit text as bytes and a numeric value. Both getCLEnable methods map a numeric
 * code or a name back to the shared instance and return null for anything else. For XML, a mode is
 * written as its text and read back by parsing that text and copying the matched instance's fields
 * into this object.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace Command.Constants{
	
	[Serializable]
	public class CLEnable:EnumPattern, IXmlSerializable
	{
		public static readonly CLEnable Off = new CLEnable(Defines.OFF, stringToByteArray("0"), 0);
		public static readonly CLEnable AutoEnableAfterRun = new CLEnable(Defines.AutoEnableAfterRun, stringToByteArray("1"), 1);
		public static readonly CLEnable AutoEnableDuringRun = new CLEnable(Defines.AutoEnableDuringRun, stringToByteArray("2"), 2);

		public static CLEnable getCLEnable(int mode)
		{
			CLEnable value = null;
			if (mode == 0)
			{
				// Returns the shared static instance, not a new object.
				value = Off;
			}
			else if (mode == 1)
			{
				value = AutoEnableAfterRun;
			}
			else if (mode == 2)
			{
				value = AutoEnableDuringRun;
			}
			return value;
		}
		
		public static CLEnable getCLEnable(System.String mode)
		{
			CLEnable value = null;
			if (mode == Defines.OFF)
			{
				value = Off;
			}
			else if (mode == Defines.AutoEnableAfterRun)
			{
				value = AutoEnableAfterRun;
			}
			else if (mode == Defines.AutoEnableDuringRun)
			{
				value = AutoEnableDuringRun;
			}
			return value;
		}

        public CLEnable()
        {

        }

        public CLEnable(String name, byte[] byteValue, long val)
            : base(name, byteValue, val)
        {

        }

		public void  ReadXml(System.Xml.XmlReader reader)
		{
			// The element content must be a name that EnumPattern.Parse accepts for CLEnable.
			System.String s = reader.ReadElementContentAsString();
			CLEnable value = (CLEnable) EnumPattern.Parse(typeof(CLEnable), s);
			this.name = value.name;
			this.val = value.val;
			this.byteValue = value.byteValue;
		}
		
		public System.Xml.Schema.XmlSchema GetSchema()
		{
			return null;
		}
		
		public  void WriteXml(System.Xml.XmlWriter writer)
		{
			writer.WriteString(base.toString());
		}
	}
}
