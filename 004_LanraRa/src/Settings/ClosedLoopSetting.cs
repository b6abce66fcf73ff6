using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using LanraRa.Interface;
using LanraRa.TO;

namespace LanraRa.Settings
{
    /// <summary>
    /// Implementing IXmlSerializable makes XmlSerializer call ReadXml and WriteXml instead of
    /// reflecting over the public properties.
    /// </summary>
    public class ClosedLoopSetting : IClosedLoopSetting, IXmlSerializable
    {
        #region public methods

        /// <summary>
        /// Each access builds a new instance carrying the defaults from the parameterless
        /// constructor.
        /// </summary>
        public static ClosedLoopSetting createClosedLoopSetting
        {
            get { return new ClosedLoopSetting(); }
        }

        /// <summary>
        /// Copies all 32 values through the property setters, so MotorType is trimmed. A null
        /// source, or a null MotorType in the source, throws NullReferenceException.
        /// </summary>
        public ClosedLoopSetting(IClosedLoopSetting closedLoopSetting)
        {
            MotorType = closedLoopSetting.MotorType;
            ClosedLoopEnable = closedLoopSetting.ClosedLoopEnable;
            FollowingErrorTimeout = closedLoopSetting.FollowingErrorTimeout;
            FollowingErrorWindow = closedLoopSetting.FollowingErrorWindow;
            SpeedErrorTimeout = closedLoopSetting.SpeedErrorTimeout;
            SpeedErrorWindow = closedLoopSetting.SpeedErrorWindow;
            PositionWindow = closedLoopSetting.PositionWindow;
            PositionWindowTime = closedLoopSetting.PositionWindowTime;
            KP_v_Z = closedLoopSetting.KP_v_Z;
            KP_v_N = closedLoopSetting.KP_v_N;
            KI_v_Z = closedLoopSetting.KI_v_Z;
            KI_v_N = closedLoopSetting.KI_v_N;
            KD_v_Z = closedLoopSetting.KD_v_Z;
            KD_v_N = closedLoopSetting.KD_v_N;
            KP_s_Z = closedLoopSetting.KP_s_Z;
            KP_s_N = closedLoopSetting.KP_s_N;
            KI_s_Z = closedLoopSetting.KI_s_Z;
            KI_s_N = closedLoopSetting.KI_s_N;
            KD_s_Z = closedLoopSetting.KD_s_Z;
            KD_s_N = closedLoopSetting.KD_s_N;
            KP_csv_Z = closedLoopSetting.KP_csv_Z;
            KP_csv_N = closedLoopSetting.KP_csv_N;
            KI_csv_Z = closedLoopSetting.KI_csv_Z;
            KI_csv_N = closedLoopSetting.KI_csv_N;
            KD_csv_Z = closedLoopSetting.KD_csv_Z;
            KD_csv_N = closedLoopSetting.KD_csv_N;
            KP_css_Z = closedLoopSetting.KP_css_Z;
            KP_css_N = closedLoopSetting.KP_css_N;
            KI_css_Z = closedLoopSetting.KI_css_Z;
            KI_css_N = closedLoopSetting.KI_css_N;
            KD_css_Z = closedLoopSetting.KD_css_Z;
            KD_css_N = closedLoopSetting.KD_css_N;
        }

        #endregion

        #region IXmlSerializable Members

        /// <summary>
        /// Returning null is what IXmlSerializable expects when no schema is supplied.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Expects the reader to be on a ClosedLoopSetting start element. It reads child elements
        /// in any order until the matching end element and consumes that too. Missing elements keep
        /// their current values, and when an element appears twice the last one wins.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            string valueString = "";

            reader.ReadStartElement("ClosedLoopSetting");
            // Every branch calls ReadElementString, which reads the element and moves past it;
            // this advance is what lets the loop reach the end element.
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                if (reader.Name == "MotorType")
                {
                    // MotorType goes through the trimming setter, so surrounding whitespace in the
                    // element text is dropped.
                    MotorType = reader.ReadElementString();
                }

                else if (reader.Name == "ClosedLoopEnable")
                {
                    valueString = reader.ReadElementString();
                    // ClosedLoopEnable is tried as an integer first; if int.Parse throws, text
                    // equal to true in any letter case gives 1 and anything else gives 0. For
                    // example, "1" gives 1, "True" gives 1 and "yes" gives 0.
                    try
                    {
                        ClosedLoopEnable = int.Parse(valueString);
                    }
                    catch
                    {
                        ClosedLoopEnable = valueString.ToLower() == "true" ? 1 : 0;
                    }
                }
                else if (reader.Name == "PositionWindow")
                {
                    // The remaining elements use Convert.ToInt32, which throws FormatException for
                    // non-numeric text and OverflowException beyond int range. One bad value
                    // aborts the whole read, with the fields read before it already set.
                    PositionWindow = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "PositionWindowTime")
                {
                    PositionWindowTime = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "FollowingErrorWindow")
                {
                    FollowingErrorWindow = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "FollowingErrorTimeout")
                {
                    FollowingErrorTimeout = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "SpeedErrorWindow")
                {
                    SpeedErrorWindow = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "SpeedErrorTimeout")
                {
                    SpeedErrorTimeout = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KP_v_Z")
                {
                    KP_v_Z = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KP_v_N")
                {
                    KP_v_N = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KI_v_Z")
                {
                    KI_v_Z = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KI_v_N")
                {
                    KI_v_N = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KD_v_Z")
                {
                    KD_v_Z = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KD_v_N")
                {
                    KD_v_N = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KP_s_Z")
                {
                    KP_s_Z = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KP_s_N")
                {
                    KP_s_N = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KI_s_Z")
                {
                    KI_s_Z = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KI_s_N")
                {
                    KI_s_N = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KD_s_Z")
                {
                    KD_s_Z = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KD_s_N")
                {
                    KD_s_N = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KP_csv_Z")
                {
                    KP_csv_Z = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KP_csv_N")
                {
                    KP_csv_N = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KI_csv_Z")
                {
                    KI_csv_Z = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KI_csv_N")
                {
                    KI_csv_N = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KD_csv_Z")
                {
                    KD_csv_Z = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KD_csv_N")
                {
                    KD_csv_N = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KP_css_Z")
                {
                    KP_css_Z = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KP_css_N")
                {
                    KP_css_N = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KI_css_Z")
                {
                    KI_css_Z = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KI_css_N")
                {
                    KI_css_N = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KD_css_Z")
                {
                    KD_css_Z = System.Convert.ToInt32(reader.ReadElementString());
                }
                else if (reader.Name == "KD_css_N")
                {
                    KD_css_N = System.Convert.ToInt32(reader.ReadElementString());
                }
                else
                {
                    // Elements with any other name are read and discarded, so unknown tags do not
                    // stop the loop.
                    reader.ReadElementString();
                }
            }
            // Consumes the closing ClosedLoopSetting tag, so the reader is left just after this
            // object.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes only the 32 child elements, in a fixed order, with no enclosing element. The
        /// caller writes that wrapper, and it must be named ClosedLoopSetting for ReadXml to read
        /// the output back. ClosedLoopEnable is written as a number, so reading it back always
        /// takes the int.Parse path.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            // MotorType is already trimmed here, because the setter trims it.
            writer.WriteElementString("MotorType", MotorType.ToString());
            writer.WriteElementString("ClosedLoopEnable", ClosedLoopEnable.ToString());
            writer.WriteElementString("PositionWindow", PositionWindow.ToString());
            writer.WriteElementString("PositionWindowTime", PositionWindowTime.ToString());
            writer.WriteElementString("FollowingErrorWindow", FollowingErrorWindow.ToString());
            writer.WriteElementString("FollowingErrorTimeout", FollowingErrorTimeout.ToString());
            writer.WriteElementString("SpeedErrorWindow", SpeedErrorWindow.ToString());
            writer.WriteElementString("SpeedErrorTimeout", SpeedErrorTimeout.ToString());
            writer.WriteElementString("KP_v_Z", KP_v_Z.ToString());
            writer.WriteElementString("KP_v_N", KP_v_N.ToString());
            writer.WriteElementString("KI_v_Z", KI_v_Z.ToString());
            writer.WriteElementString("KI_v_N", KI_v_N.ToString());
            writer.WriteElementString("KD_v_Z", KD_v_Z.ToString());
            writer.WriteElementString("KD_v_N", KD_v_N.ToString());
            writer.WriteElementString("KP_s_Z", KP_s_Z.ToString());
            writer.WriteElementString("KP_s_N", KP_s_N.ToString());
            writer.WriteElementString("KI_s_Z", KI_s_Z.ToString());
            writer.WriteElementString("KI_s_N", KI_s_N.ToString());
            writer.WriteElementString("KD_s_Z", KD_s_Z.ToString());
            writer.WriteElementString("KD_s_N", KD_s_N.ToString());
            writer.WriteElementString("KP_csv_Z", KP_csv_Z.ToString());
            writer.WriteElementString("KP_csv_N", KP_csv_N.ToString());
            writer.WriteElementString("KI_csv_Z", KI_csv_Z.ToString());
            writer.WriteElementString("KI_csv_N", KI_csv_N.ToString());
            writer.WriteElementString("KD_csv_Z", KD_csv_Z.ToString());
            writer.WriteElementString("KD_csv_N", KD_csv_N.ToString());
            writer.WriteElementString("KP_css_Z", KP_css_Z.ToString());
            writer.WriteElementString("KP_css_N", KP_css_N.ToString());
            writer.WriteElementString("KI_css_Z", KI_css_Z.ToString());
            writer.WriteElementString("KI_css_N", KI_css_N.ToString());
            writer.WriteElementString("KD_css_Z", KD_css_Z.ToString());
            writer.WriteElementString("KD_css_N", KD_css_N.ToString());
        }

        #endregion

        #region attributes

        /// <summary>
        /// Backing fields. Within this class, motorType is written only through its setter, so it
        /// always holds a trimmed string.
        /// </summary>
        private string motorType;
        private int closedLoopEnable;
        private int positionWindow;
        private int positionWindowTime;
        private int followingErrorWindow;
        private int followingErrorTimeout;
        private int speedErrorWindow;
        private int speedErrorTimeout;
        private int kp_v_Z;
        private int kp_v_N;
        private int ki_v_Z;
        private int ki_v_N;
        private int kd_v_Z;
        private int kd_v_N;
        private int kp_s_Z;
        private int kp_s_N;
        private int ki_s_Z;
        private int ki_s_N;
        private int kd_s_Z;
        private int kd_s_N;
        private int kp_csv_Z;
        private int kp_csv_N;
        private int ki_csv_Z;
        private int ki_csv_N;
        private int kd_csv_Z;
        private int kd_csv_N;
        private int kp_css_Z;
        private int kp_css_N;
        private int ki_css_Z;
        private int ki_css_N;
        private int kd_css_Z;
        private int kd_css_N;

        #endregion

        #region properties

        /// <summary>
        /// The setter trims surrounding whitespace; passing null throws NullReferenceException from
        /// Trim.
        /// </summary>
        public string MotorType { get { return motorType; } set { motorType = value.Trim(); } } 
        public int ClosedLoopEnable { get { return closedLoopEnable; } set { closedLoopEnable = value; } }
        public int PositionWindow { get { return positionWindow; } set { positionWindow = value; } }
        public int PositionWindowTime { get { return positionWindowTime; } set { positionWindowTime = value; } }
        public int FollowingErrorWindow { get { return followingErrorWindow; } set { followingErrorWindow = value; } }
        public int FollowingErrorTimeout { get { return followingErrorTimeout; } set { followingErrorTimeout = value; } }
        public int SpeedErrorWindow { get { return speedErrorWindow; } set { speedErrorWindow = value; } }
        public int SpeedErrorTimeout { get { return speedErrorTimeout; } set { speedErrorTimeout = value; } }
        /// <summary>
        /// Each gain is stored and passed on as is, with no range or sign checks; Z and N values
        /// are kept separately and never combined here.
        /// </summary>
        public int KP_v_Z { get { return kp_v_Z; } set { kp_v_Z = value; } }
        public int KP_v_N { get { return kp_v_N; } set { kp_v_N = value; } }
        public int KI_v_Z { get { return ki_v_Z; } set { ki_v_Z = value; } }
        public int KI_v_N { get { return ki_v_N; } set { ki_v_N = value; } }
        public int KD_v_Z { get { return kd_v_Z; } set { kd_v_Z = value; } }
        public int KD_v_N { get { return kd_v_N; } set { kd_v_N = value; } }
        public int KP_s_Z { get { return kp_s_Z; } set { kp_s_Z = value; } }
        public int KP_s_N { get { return kp_s_N; } set { kp_s_N = value; } }
        public int KI_s_Z { get { return ki_s_Z; } set { ki_s_Z = value; } }
        public int KI_s_N { get { return ki_s_N; } set { ki_s_N = value; } }
        public int KD_s_Z { get { return kd_s_Z; } set { kd_s_Z = value; } }
        public int KD_s_N { get { return kd_s_N; } set { kd_s_N = value; } }
        public int KP_csv_Z { get { return kp_csv_Z; } set { kp_csv_Z = value; } }
        public int KP_csv_N { get { return kp_csv_N; } set { kp_csv_N = value; } }
        public int KI_csv_Z { get { return ki_csv_Z; } set { ki_csv_Z = value; } }
        public int KI_csv_N { get { return ki_csv_N; } set { ki_csv_N = value; } }
        public int KD_csv_Z { get { return kd_csv_Z; } set { kd_csv_Z = value; } }
        public int KD_csv_N { get { return kd_csv_N; } set { kd_csv_N = value; } }
        public int KP_css_Z { get { return kp_css_Z; } set { kp_css_Z = value; } }
        public int KP_css_N { get { return kp_css_N; } set { kp_css_N = value; } }
        public int KI_css_Z { get { return ki_css_Z; } set { ki_css_Z = value; } }
        public int KI_css_N { get { return ki_css_N; } set { ki_css_N = value; } }
        public int KD_css_Z { get { return kd_css_Z; } set { kd_css_Z = value; } }
        public int KD_css_N { get { return kd_css_N; } set { kd_css_N = value; } }

        #endregion

        /// <summary>
        /// Builds a new ClosedLoopTo on each call and copies every value into it. The enable flag
        /// is read from the field, which holds the same value as the property.
        /// </summary>
        public ClosedLoopTo getClosedLoopTo()
        {
            ClosedLoopTo closedLoopTo = new ClosedLoopTo();

            closedLoopTo.MotorType = MotorType;
            closedLoopTo.ClosedLoopEnable = closedLoopEnable;
            closedLoopTo.FollowingErrorTimeout = FollowingErrorTimeout;
            closedLoopTo.FollowingErrorWindow = FollowingErrorWindow;
            closedLoopTo.SpeedErrorTimeout = SpeedErrorTimeout;
            closedLoopTo.SpeedErrorWindow = SpeedErrorWindow;
            closedLoopTo.PositionWindow = PositionWindow;
            closedLoopTo.PositionWindowTime = PositionWindowTime;
            closedLoopTo.KP_v_Z = KP_v_Z;
            closedLoopTo.KP_v_N = KP_v_N;
            closedLoopTo.KI_v_Z = KI_v_Z;
            closedLoopTo.KI_v_N = KI_v_N;
            closedLoopTo.KD_v_Z = KD_v_Z;
            closedLoopTo.KD_v_N = KD_v_N;
            closedLoopTo.KP_s_Z = KP_s_Z;
            closedLoopTo.KP_s_N = KP_s_N;
            closedLoopTo.KI_s_Z = KI_s_Z;
            closedLoopTo.KI_s_N = KI_s_N;
            closedLoopTo.KD_s_Z = KD_s_Z;
            closedLoopTo.KD_s_N = KD_s_N;
            closedLoopTo.KP_csv_Z = KP_csv_Z;
            closedLoopTo.KP_csv_N = KP_csv_N;
            closedLoopTo.KI_csv_Z = KI_csv_Z;
            closedLoopTo.KI_csv_N = KI_csv_N;
            closedLoopTo.KD_csv_Z = KD_csv_Z;
            closedLoopTo.KD_csv_N = KD_csv_N;
            closedLoopTo.KP_css_Z = KP_css_Z;
            closedLoopTo.KP_css_N = KP_css_N;
            closedLoopTo.KI_css_Z = KI_css_Z;
            closedLoopTo.KI_css_N = KI_css_N;
            closedLoopTo.KD_css_Z = KD_css_Z;
            closedLoopTo.KD_css_N = KD_css_N;

            return closedLoopTo;
        }
        /// <summary>
        /// Reverse of getClosedLoopTo, going through the setters so MotorType is trimmed; a null
        /// argument or a null MotorType throws.
        /// </summary>
        public void setClosedLoopTo(ClosedLoopTo closedLoopTo)
        {
            MotorType = closedLoopTo.MotorType;
            ClosedLoopEnable = closedLoopTo.ClosedLoopEnable;
            FollowingErrorTimeout = closedLoopTo.FollowingErrorTimeout;
            FollowingErrorWindow = closedLoopTo.FollowingErrorWindow;
            SpeedErrorTimeout = closedLoopTo.SpeedErrorTimeout;
            SpeedErrorWindow = closedLoopTo.SpeedErrorWindow;
            PositionWindow = closedLoopTo.PositionWindow;
            PositionWindowTime = closedLoopTo.PositionWindowTime;
            KP_v_Z = closedLoopTo.KP_v_Z;
            KP_v_N = closedLoopTo.KP_v_N;
            KI_v_Z = closedLoopTo.KI_v_Z;
            KI_v_N = closedLoopTo.KI_v_N;
            KD_v_Z = closedLoopTo.KD_v_Z;
            KD_v_N = closedLoopTo.KD_v_N;
            KP_s_Z = closedLoopTo.KP_s_Z;
            KP_s_N = closedLoopTo.KP_s_N;
            KI_s_Z = closedLoopTo.KI_s_Z;
            KI_s_N = closedLoopTo.KI_s_N;
            KD_s_Z = closedLoopTo.KD_s_Z;
            KD_s_N = closedLoopTo.KD_s_N;
            KP_csv_Z = closedLoopTo.KP_csv_Z;
            KP_csv_N = closedLoopTo.KP_csv_N;
            KI_csv_Z = closedLoopTo.KI_csv_Z;
            KI_csv_N = closedLoopTo.KI_csv_N;
            KD_csv_Z = closedLoopTo.KD_csv_Z;
            KD_csv_N = closedLoopTo.KD_csv_N;
            KP_css_Z = closedLoopTo.KP_css_Z;
            KP_css_N = closedLoopTo.KP_css_N;
            KI_css_Z = closedLoopTo.KI_css_Z;
            KI_css_N = closedLoopTo.KI_css_N;
            KD_css_Z = closedLoopTo.KD_css_Z;
            KD_css_N = closedLoopTo.KD_css_N;
        }
        /// <summary>
        /// XmlSerializer creates IXmlSerializable objects through the parameterless constructor, so
        /// any element missing from the XML keeps the value set here.
        /// </summary>
        public ClosedLoopSetting()
        {
            MotorType = "Default";
            // Starts at 0, the same value ReadXml gives for enable text that is neither a number
            // nor true.
            ClosedLoopEnable = 0;
            // Both error timeouts default to 250, with windows of 100 for following error and 300
            // for speed error.
            FollowingErrorTimeout = 250;
            FollowingErrorWindow = 100;
            SpeedErrorTimeout = 250;
            SpeedErrorWindow = 300;
            PositionWindow = 1;
            PositionWindowTime = 100;
            // The v and csv groups share the defaults 2, 0, 1, 6, 0, 0 for KP, KI and KD Z/N, and
            // the s and css groups share 500, 1, 3, 1, 700, 1.
            KP_v_Z = 2;
            KP_v_N = 0;
            KI_v_Z = 1;
            KI_v_N = 6;
            KD_v_Z = 0;
            KD_v_N = 0;
            KP_s_Z = 500;
            KP_s_N = 1;
            KI_s_Z = 3;
            KI_s_N = 1;
            KD_s_Z = 700;
            KD_s_N = 1;
            KP_csv_Z = 2;
            KP_csv_N = 0;
            KI_csv_Z = 1;
            KI_csv_N = 6;
            KD_csv_Z = 0;
            KD_csv_N = 0;
            KP_css_Z = 500;
            KP_css_N = 1;
            KI_css_Z = 3;
            KI_css_N = 1;
            KD_css_Z = 700;
            KD_css_N = 1;
        }
    }
}
