/*
 * Holds what goes into the configuration file: one serial port settings object and a list of
 * per-motor settings, each identified by a motor address. The indexer finds a motor by scanning
 * the list, and MotorExists, AddMotor and RemoveMotor(int) are built on it. AddMotor ignores
 * addresses that are already present and links the new entry back to this file. EnsureLinksExist
 * and EndInitFromFile pass the call on to every motor entry in list order. Motor names of the form
 * "Motor N" convert to and from addresses.
 */
using System;
using System.Collections.Generic;
using Command.Setting;
using Command.Interface;
using LanraRa.Settings;
using LanraRa.Interface;

namespace LanraRa.ConfigFile
{
    /// <summary>
    /// A class to contain the necessary information to save in the configuration file.
    /// e.g: SerialPortSettings.<see cref="SerialPortSettings"/>
    /// MotorSetting.<see cref="MotorSetting"/>
    /// </summary>
    public class MotorSettingsFile : IMotorSettingsFile
    {
        #region Property Fields
        private SerialPortSettings serialPortSettings;
        private List<MotorSetting> motorSettings;
        #endregion

        /// <summary>
        /// Creates a motor settings file with default settings.
        /// </summary>
        public MotorSettingsFile()
        {
            // Starting with an empty list lets the lookups and loops below run before any motor is
            // added.
            serialPortSettings = new SerialPortSettings();
            motorSettings = new List<MotorSetting>();
        }

        #region Public Properties
        /// <summary>
        /// Gets or sets the serial port settings.
        /// </summary>
        /// <value>The serial port settings.</value>
        public SerialPortSettings SerialPortSettings
        {
            get { return serialPortSettings; }
            set { serialPortSettings = value; }
        }

        public ISerialPortSetting getSerialPortSettings()
        {
            return serialPortSettings;
        }

        public void setSerialPortSettings(ISerialPortSetting sp)
        {
            // The cast throws InvalidCastException for any ISerialPortSetting that is not a
            // SerialPortSettings.
            serialPortSettings = (SerialPortSettings)sp;
        }

        /// <summary>
        /// Gets or sets the motor settings.
        /// </summary>
        /// <value>The motor settings.</value>
        public List<MotorSetting> MotorSettings
        {
            get { return motorSettings; }
            // Replacing the list bypasses AddMotor's duplicate check and linking, and a null list
            // makes the lookups and loops throw.
            set { motorSettings = value; }
        }

        /// <summary>
        /// Gets the settings for the motor with the specified motor address or null if the motor doesn't exists.
        /// </summary>
        /// <param name="motorAddress">The motor address.</param>
        public MotorSetting this[int motorAddress]
        {
            get
            {
                // The scan is linear and returns the first match, so if the list holds two entries
                // with the same address, only the first can be found by address.
                foreach (MotorSetting motorSetting in motorSettings)
                {
                    if (motorSetting.MotorAddress.Equals(motorAddress))
                    {
                        return motorSetting;
                    }
                }
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Ensures the links exist.
        /// </summary>
        public void EnsureLinksExist()
        {
            foreach (MotorSetting motorSetting in motorSettings)
            {
                motorSetting.EnsureLinksExist(this);
            }
        }

        /// <summary>
        /// Checks if there exist settings for a motor.
        /// </summary>
        /// <param name="motorAddress">The motor address.</param>
        /// <returns><c>true</c> if there exist settings for the motor; <c>false</c> otherwise</returns>
        public bool MotorExists(int motorAddress)
        {
            // Relies on the indexer returning null when there is no match.
            if(this[motorAddress] != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds the specified motor-address to the configuration
        /// </summary>
        /// <param name="motorAddress">The motor-address</param>
        public void AddMotor(int motorAddress)
        {
            // A duplicate address is skipped silently, with no error.
            if(!MotorExists(motorAddress))
            {
                MotorSetting newMotorSetting = new MotorSetting(motorAddress);
                motorSettings.Add(newMotorSetting);
                // The new entry is linked only after it is in the list, so the link step sees it
                // as part of this file.
                newMotorSetting.EnsureLinksExist(this);
            }
        }

        /// <summary>
        /// Removes the motor-addess from the configuration file.
        /// </summary>
        /// <param name="motorSetting">The motor-setting.</param>
        public void RemoveMotor(MotorSetting motorSetting)
        {
            // Removes by reference or by MotorSetting's equality, and does nothing if the entry is
            // absent.
            if(motorSettings.Contains(motorSetting))
            {
                motorSettings.Remove(motorSetting);
            }
        }


        /// <summary>
        /// Removes the motor-addess from the configuration file.
        /// </summary>
        /// <param name="motorAddress">The motor-address.</param>
        public void RemoveMotor(int motorAddress)
        {
            // The list is scanned twice, and only the first entry with this address is removed.
            if(MotorExists(motorAddress))
            {
                motorSettings.Remove(this[motorAddress]);
            }
        }

        /// <summary>
        /// Gets the motor list with easy to use names instead of the motor address.
        /// </summary>
        public IList<String> GetMotorList()
        {
            // Names come out in list order, for example addresses 2 and 5 give "Motor 2" and
            // "Motor 5".
            IList<String> ret = new List<String>();
            foreach(MotorSetting motorSetting in motorSettings)
            {
                ret.Add(GetMotorName(motorSetting.MotorAddress));
            }
            return ret;
        }

        /// <summary>
        /// Gets the motor-name (which is "Motor " + motorAddress).
        /// </summary>
        /// <param name="motorAddress">The motor address.</param>
        public String GetMotorName(int motorAddress)
        {
            // For example, address 3 gives "Motor 3".
            return String.Format("Motor {0}",motorAddress);
        }

        /// <summary>
        /// Gets the motor address (which was seperated from "Motor " + motorAddress).
        /// </summary>
        /// <param name="motorName">Name of the motor.</param>
        public int GetMotorAddress(String motorName)
        {
            // This is the inverse of GetMotorName: "Motor 3" becomes "3" and then 3. Any other
            // text left over makes int.Parse throw FormatException, and a null name throws before
            // parsing.
            return int.Parse(motorName.Replace("Motor ",""));
        }

        public void EndInitFromFile()
        {
            foreach(MotorSetting motorSetting in motorSettings)
            {
                motorSetting.EndInitFromFile();
            }
        }
    }
}
