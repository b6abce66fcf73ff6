/*
 * Keeps the configured controller settings in one list, plus a webserver string, and answers
 * lookups over that list. A controller is found either by type and interface name, or by one key
 * made of the type and the interface joined by a space. GetControllerTypeList builds that same
 * key. AddController and ControllerExists rely on the single-key lookup, so all three must build
 * the key the same way.
 */
using System;
using System.Collections.Generic;
using LanraRa.Interface;
using LanraRa.Settings;

namespace LanraRa.ConfigFile
{
    public class ConfigurationFile : IConfigurationFile
    {
        private List<ControllerSetting> controllerSettings = null;
        private string webserver;

        public ConfigurationFile()
        {
            controllerSettings = new List<ControllerSetting> ();
        }

        public List<ControllerSetting> Controller
        {
            get { return this.controllerSettings; }
            set { this.controllerSettings = value; }
        }

        /// <summary>
        /// Returns the first setting whose ControllerType matches exactly and whose Schnittstelle
        /// matches without regard to case, by lower-casing both sides; returns null when none
        /// matches.
        /// </summary>
        public ControllerSetting this[string controllerType, string schnittStellenType]
        {
            get
            {
                foreach (ControllerSetting controllerSetting in controllerSettings)
                {
                    if (controllerSetting.ControllerType.Equals(controllerType) && controllerSetting.Schnittstelle.ToLower().Equals(schnittStellenType.ToLower()))
                        return controllerSetting;
                }
                return null;
            }
        }

        /// <summary>
        /// Looks up by the joined key: type "A" with Schnittstelle "B" gives "A B". Trim drops the
        /// trailing space when Schnittstelle is empty or null, so such a setting matches plain "A".
        /// The comparison is case-sensitive, the first match wins and null means none.
        /// </summary>
        public ControllerSetting this[string controllerType]
        {
            get
            {
                foreach (ControllerSetting controllerSetting in controllerSettings)
                {
                    string type = controllerSetting.ControllerType + " " + controllerSetting.Schnittstelle;
                    type = type.Trim();
                    if (type.Equals(controllerType))
                        return controllerSetting;
                }
                return null;
            }
        }

        /// <summary>
        /// Yields one joined key per setting in list order, keeping duplicates, built the same way
        /// as the key in the single-argument indexer.
        /// </summary>
        public System.Collections.Generic.IList<string> GetControllerTypeList()
        {
            System.Collections.Generic.IList<string> controllerTypes = new System.Collections.Generic.List<string>();
            foreach (ControllerSetting controllerSetting in controllerSettings)
            {
                string type = controllerSetting.ControllerType + " " + controllerSetting.Schnittstelle;
                controllerTypes.Add(type.Trim());
            }
            return controllerTypes;
        }

        /// <summary>
        /// Joins only the ControllerType values, so settings A and B give "(A|B)_".
        /// </summary>
        public string GetControllerTypeListAsPipeString()
        {
            string controllerTypes = "(";
            foreach (ControllerSetting controllerSetting in controllerSettings)
            {
                controllerTypes = controllerTypes + controllerSetting.ControllerType + "|";
            }
            // Drops the trailing pipe; with an empty list it removes the opening bracket instead,
            // so the result is just ")_".
            controllerTypes = controllerTypes.Remove(controllerTypes.Length - 1);
            controllerTypes = controllerTypes + ")_";
            return controllerTypes;
        }

        /// <summary>
        /// Existence is checked with the joined key, so when a setting "A" with Schnittstelle "B"
        /// already exists, adding "A" still appends a new entry with only ControllerType set.
        /// </summary>
        public void AddController(string controllerType)
        {
            if (!this.ControllerExists(controllerType))
            {
                ControllerSetting controllerSetting = new ControllerSetting();
                controllerSetting.ControllerType = controllerType;
                Controller.Add(controllerSetting);
            }
        }

        public bool ControllerExists(string controllerType)
        {
            if (this[controllerType] != null)
                return true;
            return false;
        }

        public bool ControllerExists(string controllerType, string schnittStellenType)
        {
            if (this[controllerType, schnittStellenType] != null)
                return true;
            return false;
        }

        public string Webserver
        {
            get { return this.webserver; }
            set { this.webserver = value; }
        }
    }
}
