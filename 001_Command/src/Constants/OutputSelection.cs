/*
 * Defines the four functions a digital output can take, with codes 0 to 3. Each has a name from
 * Defines and byte data for the motor. getOutputSelection maps a reply code or a name back to a
 * shared instance, or to null. XML serialization writes the name and copies the fields back from
 * the parsed instance.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Command.Constants
{
	/// <summary>
	/// Function of a digital output (commands ":port_out_a" ...).
	/// </summary>
	[Serializable]
	public class OutputSelection : EnumPattern,IXmlSerializable
	{
		public static readonly OutputSelection
			None = new OutputSelection(Defines.NONE, 0),
			Ready = new OutputSelection(Defines.READY, 1),
			Running = new OutputSelection(Defines.RUNNING, 2),
			Error = new OutputSelection(Defines.ERROR, 3);

		/// <summary>
		/// Both lookups search only this array, so an instance added above must also be listed here
		/// to be found.
		/// </summary>
		private static readonly OutputSelection[] outputSelections = { None, Ready, Running, Error };

		public static OutputSelection getOutputSelection(int type)
		{
			foreach (OutputSelection selection in outputSelections)
			{
				if (selection.val == type)
					return selection;
			}
			// Any code other than 0 to 3 yields null, which the output selection commands report
			// as error -150.
			return null;
		}
		public static OutputSelection getOutputSelection(string type)
		{
			foreach (OutputSelection selection in outputSelections)
			{
				if (selection.name == type)
					return selection;
			}
			return null;
		}
		public static string getOutputSelectionAsString(OutputSelection type)
		{
			string returnvalue=null;
			// The cast to object forces a reference null test, which bypasses any == overload in
			// the base class.
			if ((object)type != null)
				returnvalue = type.name;
			return returnvalue;
		}

		private OutputSelection(){}
		private OutputSelection(String name, Int64 val)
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
			// The parsed instance's fields are copied because the serializer fills the object it
			// has already created.
			OutputSelection val  = (OutputSelection)OutputSelection.Parse(typeof(OutputSelection), value);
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
