/*
 * Gives exactly two fixed DirectionMode instances, Left and Right, each holding a name, a one-byte
 * code and a number. The lookups map a number or a name to one of them and return null for
 * anything else. XML serialization writes the name with toString and reads it back with Parse,
 * copying the matched instance's fields into the object being read.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace Command.Constants
{
    [Serializable]
    public class DirectionMode : EnumPattern,IXmlSerializable
    {
        /// <summary>
        /// Left has the number 0 and Right has 1, the same numbers getDirectionMode(int) matches.
        /// </summary>
        public static readonly DirectionMode Left = new DirectionMode(Constants.Defines.LEFT, new byte[1] { 0x30 }, 0);
        public static readonly DirectionMode Right = new DirectionMode(Constants.Defines.RIGHT, new byte[1] { 0x31 }, 1);

        /// <summary>
        /// Only 0 and 1 are mapped; any other number, negatives included, returns null.
        /// </summary>
        public static DirectionMode getDirectionMode(int type)
      {
          DirectionMode dir = null;
          if(type == 0){
              dir = Left;
          }else if(type == 1){
              dir = Right;
          }
          return dir;
      }

      /// <summary>
      /// Uses exact, case-sensitive string equality against Defines.LEFT and Defines.RIGHT; null or
      /// any other text returns null.
      /// </summary>
      public static DirectionMode getDirectionMode(string type)
      {
          DirectionMode dir = null;
          if (type == Defines.LEFT)
          {
              dir = Left;
          }
          else if (type == Defines.RIGHT)
          {
              dir = Right;
          }
          return dir;
      }
        
      private DirectionMode()
        {
        }

        private DirectionMode(string name, byte[] byteValue, long val)
            : base(name, byteValue, val)
        {

        }

        public byte[] Direction
        {
            get { return toByteValue; }
        }

        #region IXmlSerializable Members

        public void ReadXml(System.Xml.XmlReader reader)
        {
            string enumString = reader.ReadElementContentAsString();
            // The string read back must be one that Parse maps to a DirectionMode, or the cast
            // fails.
            DirectionMode darkMode = (DirectionMode)Parse(typeof(DirectionMode), enumString);
            // Copies the fields rather than replacing the object, because ReadXml fills an
            // instance that already exists.
            name = darkMode.name;
            val = darkMode.val;
            byteValue = darkMode.byteValue;
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteString(this.toString());
        }

        #endregion
    }
}
