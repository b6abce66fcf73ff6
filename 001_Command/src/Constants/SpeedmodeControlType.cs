/*
 * Maps the speed-mode control setting between the integer the motor control reports, a name from
 * Defines and the one-byte payload written back. There are two predefined instances, and every
 * lookup returns null for anything else, which SpeedmodeControlTypeCommandImpl turns into its
 * error -148.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Command.Constants
{
	/// <summary>
	/// Summary description for SpeedmodeControlType.
	/// </summary>
	[Serializable]
	public class SpeedmodeControlType : EnumPattern,IXmlSerializable
	{
		public static readonly SpeedmodeControlType
			VelocityLoop = new SpeedmodeControlType(Defines.VELOCITYLOOP, new byte[]{(byte)0x30}, 0),
			PositionLoop = new SpeedmodeControlType(Defines.POSITIONLOOP, new byte[]{(byte)0x31}, 1);

		/// <summary>
		/// For example, a reply decoded as 1 gives PositionLoop, while 2 or -1 gives null.
		/// </summary>
		public static SpeedmodeControlType getSpeedmodeControlType(int type)
		{
			SpeedmodeControlType controlType=null;
			if(type == 0)
				controlType = SpeedmodeControlType.VelocityLoop;
			else if(type == 1)
				controlType = SpeedmodeControlType.PositionLoop;
			return controlType;
		}
		/// <summary>
		/// Uses C# string equality, so the name must match the Defines text exactly, case included.
		/// </summary>
		public static SpeedmodeControlType getSpeedmodeControlType(string type)
		{
			SpeedmodeControlType controlType=null;
			if(type == Defines.VELOCITYLOOP)
				controlType = SpeedmodeControlType.VelocityLoop;
			else if(type == Defines.POSITIONLOOP)
				controlType = SpeedmodeControlType.PositionLoop;
			return controlType;
		}
		public static string getSpeedmodeControlTypeAsString(SpeedmodeControlType type)
		{
			string returnvalue=null;	
			if(type == SpeedmodeControlType.VelocityLoop)
				returnvalue = Defines.VELOCITYLOOP;
			else if (type == SpeedmodeControlType.PositionLoop)
				returnvalue= Defines.POSITIONLOOP;
			return returnvalue;
		}

		private SpeedmodeControlType(){}
		private SpeedmodeControlType(String name, byte[] byteValue, Int64 val)
			: base(name, byteValue, val)
		{
		}

		public byte[] Type
		{
			get
			{
				return this.toByteValue;
			}
		}

        #region IXmlSerializable Member

        public void ReadXml(XmlReader reader) 
        {
			String value=reader.ReadElementContentAsString();
			// The parsed instance only supplies name, value and bytes, which are copied onto this
			// object, so the deserialized object is a distinct copy of a predefined one.
			SpeedmodeControlType val  = (SpeedmodeControlType)SpeedmodeControlType.Parse(typeof(SpeedmodeControlType), value);
			this.name = val.name;
			this.val = val.val;
			this.byteValue = val.byteValue;
        }

        public XmlSchema GetSchema() 
        {
            return null;
        }

        public void WriteXml(XmlWriter writer) 
        {
            writer.WriteString(this.toString());
        }
        #endregion
    }
}
