/*
 * Keeps an in-memory catalog of MotorTypeSetting entries and answers lookups by scanning it in
 * order: by motor ID, by type and wiring, or by motor design. Lookups that find nothing return
 * null, -1, an empty string or Wiring.Serial instead of throwing. The whole list can be replaced
 * through MotordatenListe, and since IDs are not checked for uniqueness, the first matching entry
 * wins.
 */
using System;
using System.Collections.Generic;
using Command;
using Command.Constants;
using System.Xml.Serialization;
using LanraRa.Interface;
using LanraRa.Settings;

namespace LanraRa.ConfigFile
{
    public class MotorTypeFile : IMotorTypeFile
    { 
#region declarations
        /// <summary>
        /// Starts empty; every lookup scans it front to back.
        /// </summary>
        private List<MotorTypeSetting> motorTypeSetting;
#endregion

#region intern fuer IMotorTypeFile
        public MotorTypeFile()
        {
            motorTypeSetting = new List<MotorTypeSetting>();
        }

        public List<MotorTypeSetting> MotordatenListe
        {
            get { return motorTypeSetting; }
            // Replaces the list reference itself; a null list makes every lookup throw
            // NullReferenceException.
            set { motorTypeSetting = value; }
        }

        /// <summary>
        /// Returns the first entry with the given ID, or null.
        /// </summary>
        public MotorTypeSetting this[int motorID]
        {
            get
            {
                foreach (MotorTypeSetting m in motorTypeSetting)
                {
                    if (m.MotorID.Equals(motorID))
                    {
                        return m;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Returns designations matching both type and wiring, in catalog order and with duplicates
        /// kept.
        /// </summary>
        public IList<string> GetMotorBezeichnungList(String motorTyp, Wiring wiringType)
        {
            IList<string> returnList = new List<string>();

            foreach (MotorTypeSetting m in motorTypeSetting)
            {                
                if (m.MotorType.Equals(motorTyp) && m.WiringType.Equals(wiringType))
                {
                    returnList.Add(m.MotorBezeichnung);
                }
            }

            return returnList;
        }

        /// <summary>
        /// Distinct motor types in first-seen order; Contains keeps each name once.
        /// </summary>
        public IList<string> GetMotorTypeList()
        {
            IList<string> returnList = new List<string>();
            foreach (MotorTypeSetting m in motorTypeSetting)
            {
                string name = m.MotorType;
                if (!returnList.Contains(name))
                {
                    returnList.Add(name);
                }
            }

            return returnList;
        }

        /// <summary>
        /// A Stepper_Motor request returns only the types of stepper entries; any other design
        /// returns the types of all non-stepper entries, whatever their exact design.
        /// </summary>
        public IList<string> GetMotorTypeList(MotorDesign motordesign)
        {
            IList<string> returnList = new List<string>();
            foreach (MotorTypeSetting m in motorTypeSetting)
            {
                //stepper with stepper or not stepper with not stepper
                if ((motordesign == MotorDesign.Stepper_Motor && m.Design == MotorDesign.Stepper_Motor ||
                    (motordesign != MotorDesign.Stepper_Motor && m.Design != MotorDesign.Stepper_Motor)))
                {
                    string name = m.MotorType;
                    if (!returnList.Contains(name))
                    {
                        returnList.Add(name);
                    }
                }
            }

            return returnList;
        }
        
        /// <summary>
        /// Returns the first ID whose designation and wiring both match, or -1.
        /// </summary>
        public int GetMotorID(string motorName, Wiring wiringType)
        {
            foreach (MotorTypeSetting m in motorTypeSetting)
            {
                if (m.MotorBezeichnung.Equals(motorName) && m.WiringType.Equals(wiringType))
                { 
                    return m.MotorID;
                }
            }

            return -1;
        }        

        public string GetMotorType(int motorID)
        {
            foreach (MotorTypeSetting m in motorTypeSetting)
            {
                if (m.MotorID.Equals(motorID))
                {
                    return m.MotorType;
                }
            }

            return "";
        }

        public string GetMotorBezeichnung(int motorID)
        {
            foreach (MotorTypeSetting m in motorTypeSetting)
            {
                if (m.MotorID.Equals(motorID))
                {                    
                    return m.MotorBezeichnung;
                }
            }

            return "";
        }

        /// <summary>
        /// Returns the wiring of the first entry with the ID, or Wiring.Serial when none matches.
        /// </summary>
        public Wiring GetMotorWiring(int motorID)
        {
            foreach (MotorTypeSetting m in motorTypeSetting)
            {
                if (m.MotorID.Equals(motorID))
                {
                    return m.WiringType;
                }
            }

            //Standard Values
            return Wiring.Serial;
        }
#endregion        
    }    
}
