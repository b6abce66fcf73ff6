/*
 * Holds the closed-loop settings of all motor types in one list and looks them up by motor type
 * string. The indexer is the single lookup. ClosedLoopExists and AddClosedLoop both go through it,
 * so they share its exact, case-sensitive comparison and its first-match rule.
 */
using System;
using System.Collections.Generic;
using LanraRa.Interface;
using LanraRa.Settings;

namespace LanraRa.ConfigFile
{
    /// <summary>
    /// Represents the motor closed loops saved in the XML file.
    /// </summary>
    public class ClosedLoopFile : IClosedLoopFile
    {
        #region Variables

        /// <summary>
        /// The ClosedLoop setter replaces this list wholesale, and the list assigned there is the
        /// one every lookup reads.
        /// </summary>
        private List<ClosedLoopSetting> closedLoopSetting;

        #endregion 

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public ClosedLoopFile()
        {
            closedLoopSetting = new List<ClosedLoopSetting>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the closed loop setting list.
        /// </summary>
        public List<ClosedLoopSetting> ClosedLoop
        {
            get { return closedLoopSetting; }
            set { closedLoopSetting = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the settings for the given motor type
        /// </summary>
        /// <param name="motorType">The motor type</param>
        /// <returns>The motor setting for the motor type</returns>
        public ClosedLoopSetting this[string motorType]
        {
            get
            {
                // Scans in list order and stops at the first setting whose MotorType equals the
                // argument, so with duplicates the later entries are never returned.
                foreach (ClosedLoopSetting setting in ClosedLoop)

                    if (setting.MotorType.Equals(motorType))
                    {
                        // Hands back a new ClosedLoopSetting built from the match rather than the
                        // stored instance itself.
                        return new ClosedLoopSetting((IClosedLoopSetting)setting);
                    }

                // Null means no setting has this motor type; ClosedLoopExists depends on this.
                return null;
            }
        }

        /// <summary>
        /// Returns a list of the motor type strings in the file
        /// </summary>
        /// <returns>The list of strings</returns>
        public IList<string> GetMotorTypeList()
        {
            IList<string> types = new List<string>();

            foreach (ClosedLoopSetting motorTypeSetting in ClosedLoop)
            {
                // Names appear in list order, duplicates included.
                types.Add(motorTypeSetting.MotorType);
            }

            return types;
        }

        /// <summary>
        /// Adds a closed loop setting to the list.
        /// </summary>
        /// <param name="motorType">The motor type</param>
        public void AddClosedLoop(string motorType)
        {
            // A motor type that is already present leaves the list unchanged.
            if (!ClosedLoopExists(motorType))
            {
                ClosedLoopSetting setting = new ClosedLoopSetting();
                setting.MotorType = motorType;

                ClosedLoop.Add(setting);

                return;
            }
        }

        /// <summary>
        /// Checks the exitstence of the given motor type
        /// </summary>
        /// <param name="motorType"></param>
        /// <returns></returns>
        public bool ClosedLoopExists(string motorType)
        {
            if (this[motorType] != null)
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
