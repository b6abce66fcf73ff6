using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace Command.Constants
{
	/// <summary>
	/// Summary description for LimitSwitchType.
	/// </summary>
	public class LimitSwitchType : EnumPattern,IXmlSerializable
	{
		/// <summary>
		/// Static constants
		/// </summary>
		public static readonly LimitSwitchType
			Opener = new LimitSwitchType(Defines.OPENER, new byte[]{(byte)0x30}, 0),  // set left limit switch to open by no reference 
			Closer = new LimitSwitchType(Defines.CLOSER, new byte[]{(byte)0x31}, 1);  // set left limit switch to close by no reference 

		/// <summary>
		/// getLimitSwitchType
		/// </summary>
		/// <param name="type">Int</param>
		/// <returns>LimitSwitchType</returns>
		public static LimitSwitchType getLimitSwitchType(int type)
		{
			LimitSwitchType limitSwitchType=null;
            if (type == 0)
                limitSwitchType = LimitSwitchType.Opener;
            else if (type == 1)
                limitSwitchType = LimitSwitchType.Closer;
			return limitSwitchType;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		protected LimitSwitchType(){}

		/// <summary>
		/// Constructor
		/// </summary>
        /// <param name="name">String</param>
        /// <param name="byteValue">byte Array</param>
        /// <param name="val">Long</param>
		private LimitSwitchType(String name, byte[] byteValue, Int64 val)
			: base(name, byteValue, val)
		{
		}

		/// <summary>
		/// Get the Byte value of LimitSwitchType
		/// </summary>
		public byte[] SwitchType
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
			LimitSwitchType val  = (LimitSwitchType)LimitSwitchType.Parse(typeof(LimitSwitchType), value);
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
