/*
 * Pairs a motor designation with a list of SpeedTorque entries and looks entries up by voltage.
 */
using System.Collections.Generic;
using LanraRa.Interface;
using System.Xml.Serialization;


namespace LanraRa.Settings
{
    public class MotorTorqueSetting : IMotorTorqueSetting
    {
        public MotorTorqueSetting()
        {
            
        }

        private string motorBezeichnung;

        private List<SpeedTorque> speedTorqueList;

        public string MotorBezeichnung
        {
            get { return motorBezeichnung; }
            // Stores the value with surrounding whitespace removed; a null value throws
            // NullReferenceException.
            set { motorBezeichnung = value.Trim(); }
        }

        public List<SpeedTorque> SpeedTorqueList
        {
            get { return speedTorqueList; }
            set { speedTorqueList = value; }
        }

        public SpeedTorque this[int voltage]
        {
            get
            {
                // Scans in list order and returns the first entry whose Voltage equals the
                // argument, or null when none matches; the list must be set first.
                foreach (SpeedTorque menge in speedTorqueList)
                {
                    if (menge.Voltage == voltage)
                    {
                        return menge;
                    }
                }
                return null;
            }
        }
    }
}
