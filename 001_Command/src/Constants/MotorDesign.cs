/*
 * Three motor designs as static EnumPattern instances, each with a one-byte code and an ordinal
 * from 0 to 2. Static helpers convert between ordinal, Defines name string and instance, returning
 * null for anything not listed. The IXmlSerializable methods store the name in XML and restore the
 * matching instance's fields on reading.
 */
using System;

namespace Command.Constants
{
    using System.Xml.Serialization;
    using System.Xml;

    [Serializable]
    public class MotorDesign : EnumPattern, IXmlSerializable
    {
        /// <summary>
        /// Arguments are the Defines name, a one-byte array and the ordinal that
        /// getMotorDesign(int) matches.
        /// </summary>
        public static readonly MotorDesign Stepper_Motor = new MotorDesign(Defines.STEPPER_MOTOR, new byte[] { 0x30 }, 0);
        public static readonly MotorDesign BLDC_Hall_Motor = new MotorDesign(Defines.BLDC_HALL_MOTOR, new byte[] { 0x31 }, 1);
        public static readonly MotorDesign BLDC_Hall_Encoder_Motor = new MotorDesign(Defines.BLDC_HALL_ENCODER_MOTOR, new byte[] { 0x32 }, 2);
        #region public-Methoden
        /// <summary>
        /// Maps 0, 1 or 2 to its instance; any other number gives null.
        /// </summary>
        public static MotorDesign getMotorDesign(int type)
        {
            MotorDesign motorType = null;
            if (type == 0)
            {
                motorType = Stepper_Motor;
            }
            else if (type == 1)
            {
                motorType = BLDC_Hall_Motor;
            }
            else if (type == 2)
            {
                motorType = BLDC_Hall_Encoder_Motor;
            }

            return motorType;
        }

        /// <summary>
        /// String == compares text, so the exact Defines string is needed; other text, a different
        /// case or null gives null.
        /// </summary>
        public static MotorDesign getMotorDesign(string type)
        {
            MotorDesign motorType = null;
            if (type == Defines.STEPPER_MOTOR)
            {
                motorType = Stepper_Motor;
            }
            else if (type == Defines.BLDC_HALL_MOTOR)
            {
                motorType = BLDC_Hall_Motor;
            }
            else if (type == Defines.BLDC_HALL_ENCODER_MOTOR)
            {
                motorType = BLDC_Hall_Encoder_Motor;
            }

            return motorType;
        }

        /// <summary>
        /// Inverse of getMotorDesign(string); null or any instance other than the three gives null.
        /// </summary>
        public static String getMotorDesignAsString(MotorDesign type)
        {
            String motorType = null;
            if (type == Stepper_Motor)
            {
                motorType = Defines.STEPPER_MOTOR;
            }
            else if (type == BLDC_Hall_Motor)
            {
                motorType = Defines.BLDC_HALL_MOTOR;
            }
            else if (type == BLDC_Hall_Encoder_Motor)
            {
                motorType = Defines.BLDC_HALL_ENCODER_MOTOR;
            }

            return motorType;
        }
        #endregion

        #region Konstruktoren
        private MotorDesign() { }
        private MotorDesign(String name, byte[] byteValue, long val) : base(name, byteValue, val) { }
        #endregion

        #region Properties
        /// <summary>
        /// Exposes the base class's toByteValue under the same name EncoderType uses.
        /// </summary>
        public byte[] Type
        {
            get { return toByteValue; }
        }
        #endregion

        #region IXmlSerializable-Methoden
        public void ReadXml(System.Xml.XmlReader reader)
        {
            String name = reader.ReadElementContentAsString();

            // Copies name, val and byteValue from the instance Parse finds for the name WriteXml
            // wrote.
            MotorDesign temp = (MotorDesign)Parse(typeof(MotorDesign), name);
            this.name = temp.name;
            this.val = temp.val;
            this.byteValue = temp.byteValue;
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
