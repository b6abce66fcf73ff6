/*
 * Holds a list of MotorTorqueSetting entries and finds them by their MotorBezeichnung string. The
 * string indexer scans the list in order, and the existence check is built on that same lookup.
 * The name list reads the entries in list order.
 */
using System.Collections.Generic;
using LanraRa.Interface;
using LanraRa.Settings;
using System.Xml.Serialization;

namespace LanraRa.ConfigFile
{
    public class MotorTorqueSettingFile : IMotorTorqueSettingFile

    {
        private List<MotorTorqueSetting> motorTorqueSettingList;

        public MotorTorqueSettingFile()
        {
            motorTorqueSettingList = new List<MotorTorqueSetting>();
        }

        public List<MotorTorqueSetting> MotorTorqueSettingList
        {
            get
            {
                return motorTorqueSettingList;
            }
            set
            {
                motorTorqueSettingList = value;
            }
        }

        /// <summary>
        /// Returns the first entry whose MotorBezeichnung equals the key, compared
        /// case-sensitively, so with duplicates the earlier entry wins. Returns null when nothing
        /// matches or the list is empty.
        /// </summary>
        public MotorTorqueSetting this[string motorBezeichnung]
        {
            get
            {
                foreach(MotorTorqueSetting setting in motorTorqueSettingList)
                {
                    if(setting.MotorBezeichnung.Equals(motorBezeichnung))
                    {
                        return setting;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Builds a new list, so changing it leaves the stored settings untouched. Duplicates are
        /// kept, and an empty settings list gives an empty result.
        /// </summary>
        public IList<string> GetMotorBezeichnungList()
        {
            IList<string> motorBezeichnungList = new List<string>();

            foreach(MotorTorqueSetting mts in motorTorqueSettingList)
            {
                string motorBezeichnung = mts.MotorBezeichnung;
                motorBezeichnungList.Add(motorBezeichnung);
            }
            return motorBezeichnungList;
        }

        /// <summary>
        /// True exactly when the indexer finds a match.
        /// </summary>
        public bool MotorBezeichnungExists(string motorBezeichnung)
        {
            if(this[motorBezeichnung] != null)
            {
                return true;
            }
            return false;
        }
    }
}
