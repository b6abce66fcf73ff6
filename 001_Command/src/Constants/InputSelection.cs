/*
 * Defines the fixed set of functions a digital input can take. Each one has a name from Defines, a
 * numeric code from 0 to 15, and that code as byte data for the motor. Lookups map a motor reply
 * or a stored name back to one of the shared instances, and XML serialization stores the name text
 * and restores the fields from it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Command.Constants
{
	/// <summary>
	/// Function of a digital input (commands ":port_in_a" ...).
	/// </summary>
	[Serializable]
	public class InputSelection : EnumPattern,IXmlSerializable
	{
		public static readonly InputSelection
			None = new InputSelection(Defines.NONE, 0),
			StartDrive = new InputSelection(Defines.STARTDRIVE, 1),
			SelectRec_Bit0 = new InputSelection(Defines.SELECTREC_BIT0, 2),
			SelectRec_Bit1 = new InputSelection(Defines.SELECTREC_BIT1, 3),
			SelectRec_Bit2 = new InputSelection(Defines.SELECTREC_BIT2, 4),
			SelectRec_Bit3 = new InputSelection(Defines.SELECTREC_BIT3, 5),
			SelectRec_Bit4 = new InputSelection(Defines.SELECTREC_BIT4, 6),
			ExtRef = new InputSelection(Defines.EXTREF, 7),
			Trigger = new InputSelection(Defines.TRIGGER, 8),
			Direction = new InputSelection(Defines.DIRECTION, 9),
			Axis_Enable = new InputSelection(Defines.AXIS_ENABLE, 10),
			Clock = new InputSelection(Defines.CLOCK, 11),
			Clock_Select1 = new InputSelection(Defines.CLOCK_SELECT1, 12),
			Clock_Select2 = new InputSelection(Defines.CLOCK_SELECT2, 13),
			Limit_Positive = new InputSelection(Defines.LIMIT_POSITIVE, 14),
			Limit_Negative = new InputSelection(Defines.LIMIT_NEGATIVE, 15);

		/// <summary>
		/// Both lookups scan this array in order, so an instance left out of it is never found.
		/// </summary>
		private static readonly InputSelection[] inputSelections = { None, StartDrive, SelectRec_Bit0, SelectRec_Bit1, SelectRec_Bit2, SelectRec_Bit3, SelectRec_Bit4, ExtRef, Trigger, Direction, Axis_Enable, Clock, Clock_Select1, Clock_Select2, Limit_Positive, Limit_Negative };

		public static InputSelection getInputSelection(int type)
		{
			foreach (InputSelection selection in inputSelections)
			{
				if (selection.val == type)
					return selection;
			}
			// Returns null for any code outside 0 to 15, and the selection commands treat that
			// null as an error.
			return null;
		}
		public static InputSelection getInputSelection(string type)
		{
			foreach (InputSelection selection in inputSelections)
			{
				if (selection.name == type)
					return selection;
			}
			return null;
		}
		public static string getInputSelectionAsString(InputSelection type)
		{
			string returnvalue=null;
			// The cast to object makes this a reference test, so any == operator overload in the
			// base class is bypassed.
			if ((object)type != null)
				returnvalue = type.name;
			return returnvalue;
		}

		private InputSelection(){}
		/// <summary>
		/// The code is stored twice: as val for lookups and as bytes for sending. For example,
		/// Direction's 9 becomes the byte form that Int32ToCharByteArray produces for 9.
		/// </summary>
		private InputSelection(String name, Int64 val)
			: base(name, IntToCharByteArray.Int32ToCharByteArray((int)val), val)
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
			// ReadXml copies the parsed instance's fields into this object, because the serializer
			// fills the object it created rather than taking a returned one.
			InputSelection val  = (InputSelection)InputSelection.Parse(typeof(InputSelection), value);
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
            // The text written here must be something Parse in ReadXml accepts, or a saved
            // selection cannot be read back.
            writer.WriteString(this.toString());
        }
        #endregion
    }
}
