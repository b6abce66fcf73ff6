/*
 * Enum-pattern type for seven CAN bit rates. Each is a static instance with a name from Defines,
 * an integer code from 1 to 7 and a base value from 0 to 6. Instances are looked up by name or by
 * code. Through IXmlSerializable, an instance is written as text and read back by parsing that
 * text to the matching static instance.
 */
using System;

using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace Command.Constants
{
    /// <summary>
    /// CANBaudrate-Enum
    /// </summary>
    public class CANBaudrate : EnumPattern, IXmlSerializable
    {
        /// <summary>
        /// Code and value differ by one: kBits125PerSecond has code 4 and value 3. Baudrate returns
        /// the code, not the value.
        /// </summary>
        public static readonly CANBaudrate kBits10PerSecond = new CANBaudrate(Defines.kBITS10PERSECOND,1, 0); 
        public static readonly CANBaudrate kBits20PerSecond = new CANBaudrate(Defines.kBITS20PERSECOND,2, 1); 
        public static readonly CANBaudrate kBits50PerSecond = new CANBaudrate(Defines.kBITS50PERSECOND,3, 2); 
        public static readonly CANBaudrate kBits125PerSecond = new CANBaudrate(Defines.kBITS125PERSECOND,4, 3); 
        public static readonly CANBaudrate kBits250PerSecond = new CANBaudrate(Defines.kBITS250PERSECOND,5, 4); 
        public static readonly CANBaudrate kBits500PerSecond = new CANBaudrate(Defines.kBITS500PERSECOND,6, 5); 
        public static readonly CANBaudrate kBits1000PerSecond = new CANBaudrate(Defines.kBITS1000PERSECOND,7, 6); 

        private int baudRate;
		
		/// <summary>
		/// Compares with string Equals, so the match is exact and case-sensitive. An unknown name
		/// returns null, and a null argument throws NullReferenceException.
		/// </summary>
		public static CANBaudrate getBaudrate (string baudrate)
		{
			CANBaudrate foundBaudrate = null;
			if (baudrate.Equals (Defines.kBITS10PERSECOND)) {
				foundBaudrate = kBits10PerSecond;
			} else if (baudrate.Equals (Defines.kBITS20PERSECOND)) {
				foundBaudrate = kBits20PerSecond;
			} else if (baudrate.Equals (Defines.kBITS50PERSECOND)) {
				foundBaudrate = kBits50PerSecond;
			} else if (baudrate.Equals (Defines.kBITS125PERSECOND)) {
				foundBaudrate = kBits125PerSecond;
			} else if (baudrate.Equals (Defines.kBITS250PERSECOND)) {
				foundBaudrate = kBits250PerSecond;
			} else if (baudrate.Equals (Defines.kBITS500PERSECOND)) {
				foundBaudrate = kBits500PerSecond;
			} else if (baudrate.Equals (Defines.kBITS1000PERSECOND)) {
				foundBaudrate = kBits1000PerSecond;
			}

			return foundBaudrate;
		}
		
		/// <summary>
		/// Maps a code from 1 to 7 to an instance; for example, 4 gives kBits125PerSecond, while 0,
		/// 8 or any other code gives null.
		/// </summary>
		public static CANBaudrate getBaudrate(int baudrate){
			CANBaudrate foundBaudrate = null;
			if (baudrate == 1) {
				foundBaudrate = kBits10PerSecond;
			} else if (baudrate == 2) {
				foundBaudrate = kBits20PerSecond;
			} else if (baudrate == 3) {
				foundBaudrate = kBits50PerSecond;
			} else if (baudrate == 4) {
				foundBaudrate = kBits125PerSecond;
			} else if (baudrate == 5) {
				foundBaudrate = kBits250PerSecond;
			} else if (baudrate == 6) {
				foundBaudrate = kBits500PerSecond;
			} else if (baudrate == 7) {
				foundBaudrate = kBits1000PerSecond;
			}
			
			return foundBaudrate;
		}
		
		/// <summary>
        /// standard constructor (defined protected)
        /// </summary>
        protected CANBaudrate() { }
        /// <summary>
        /// Only the seven static fields call this constructor; name and val go to the EnumPattern
        /// base.
        /// </summary>
        private CANBaudrate(String name, int baudrate, long val)
            : base(name, val)
        {
			baudRate = baudrate;
        }
		

        #region Properties

        public int Baudrate {
            get{return baudRate;}
        }
        #endregion
		
		public void ReadXml(XmlReader reader)
		{
			// Reads the element's whole text content and moves the reader past it. Parse maps that
			// text to a static instance, whose name, val and byteValue are then copied into this
			// one.
			string name = reader.ReadElementContentAsString();
			CANBaudrate read = (CANBaudrate)EnumPattern.Parse(typeof(CANBaudrate), name);
			this.name = read.name;
			this.val = read.val;
			this.byteValue = read.byteValue; 
		}
 
		public XmlSchema GetSchema()
		{
			return null;
		}
 
		public void WriteXml(XmlWriter writer)
		{
			// The text written here is what ReadXml later passes to EnumPattern.Parse.
			writer.WriteString(toString());
		}
    }
}
