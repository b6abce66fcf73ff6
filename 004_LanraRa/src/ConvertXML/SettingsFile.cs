/*
 * Root of the settings document: serial port settings plus the list of per-motor settings, with
 * lookup, add and remove by motor address. Motors are shown as names of the form "Motor N", which
 * GetMotorAddress turns back into N. getMotorSettingsFile converts the whole document into a
 * ConfigFile.MotorSettingsFile, mapping each motor and each buffered motor through
 * createNewMotorSetting. EndInitFromFile ends the loading phase for all motors, so their later
 * mode changes rebuild operations.
 */
using System;
using System.Collections.Generic;

using Command.Setting;

namespace LanraRa.ConvertXML
{
    public class SettingsFile
    {
        private SerialPortSettings serialPortSettings;

        private List<MotorSetting> motorSettings;

        public SettingsFile()
        {
            this.serialPortSettings = new SerialPortSettings();
            this.motorSettings = new List<MotorSetting>();
        }
        public SerialPortSettings SerialPortSettings
        {
            get { return ( this.serialPortSettings ); }
            set { this.serialPortSettings = value; }
        }

        public List<MotorSetting> MotorSettings
        {
            get {
                return  this.motorSettings; 
            }
            set { this.motorSettings = value; }
        }

        /// <summary>
        /// Linear search returning the first motor with that address, or null if there is none.
        /// AddMotor keeps addresses unique, but a list assigned through MotorSettings is not
        /// checked.
        /// </summary>
        public MotorSetting this[int motorAddress]
        {
            get
            {
                foreach (MotorSetting item in this.motorSettings)
                {
                    if (item.MotorAddress.Equals(motorAddress))
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Die Methode soll alle Links und Instanzen auf jeder Ebene wiederherstellen,
        /// da eine Serialisierung momentan noch nicht möglich ist.
        /// </summary>
        public void EnsureLinksExist()
        {
            foreach (MotorSetting motorSettings in this.motorSettings)
            {
                motorSettings.EnsureLinksExist(this);
            }
        }

        /// <summary>
        /// Prüft ob ein moter mit der gegebenen Motoradresse bereits in den Einstellungen vorhanden ist.
        /// True vorhanden; False znicht vorhanden
        /// </summary>
        /// <param name="motorAddress"></param>
        /// <returns></returns>
        public Boolean MotorExists(int motorAddress)
        {
            if (this[motorAddress] != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Does nothing if the address is already taken. The new motor starts with initFromFile
        /// false, so SetOperatingMode(null) installs position mode and its default operations
        /// before the motor is added and linked.
        /// </summary>
        public void AddMotor(int motorAddress)
        {
            if (!this.MotorExists(motorAddress))
            {
                MotorSetting motorSettings = new MotorSetting(motorAddress);
                motorSettings.SetOperatingMode(null);
                this.motorSettings.Add(motorSettings);
                motorSettings.EnsureLinksExist(this);
            }
        }

        public void RemoveMotor(MotorSetting motorSetting)
        {
            if(this.motorSettings.Contains(motorSetting)){
                this.motorSettings.Remove(motorSetting);
            }
        }

        /// <summary>
        /// Looks the motor up by address and removes the first match; unknown addresses are
        /// ignored.
        /// </summary>
        public void RemoveMotor(int motorAddress)
        {
            if (this.MotorExists(motorAddress))
            {
                this.motorSettings.Remove(this[motorAddress]);
            }
        }

        public IList<string> GetMotorList()
        {
            IList<string> motorList = new List<string>();
            foreach (MotorSetting motorSetting in this.motorSettings)
            {
                motorList.Add(this.GetMotorName(motorSetting.MotorAddress));
            }
            return motorList;
        }

        /// <summary>
        /// For example, address 5 gives "Motor 5".
        /// </summary>
        public string GetMotorName(int motorAddress)
        {
            return "Motor " + motorAddress;
        }
        
        /// <summary>
        /// Inverse of GetMotorName: "Motor 5" gives 5. Every occurrence of "Motor " is removed and
        /// the rest must parse as an integer, otherwise int.Parse throws.
        /// </summary>
        public int GetMotorAddress(string motorName)
        {
            return int.Parse(motorName.Replace("Motor ", ""));
        }

        /// <summary>
        /// The serial port settings are set on the file and also copied into every converted motor
        /// by createNewMotorSetting. Each motor gets a non-null buffer list, filled with
        /// conversions of its own buffered settings. Null buffer entries are skipped because their
        /// conversion is null.
        /// </summary>
        public LanraRa.ConfigFile.MotorSettingsFile getMotorSettingsFile()
        {
            LanraRa.ConfigFile.MotorSettingsFile motorSettingsFile = new LanraRa.ConfigFile.MotorSettingsFile();
            motorSettingsFile.setSerialPortSettings(this.SerialPortSettings);
            foreach (MotorSetting motorSetting in this.motorSettings)
            {
                LanraRa.Settings.MotorSetting ms = createNewMotorSetting(motorSetting);
                if (ms.MotorSettingsBuffer == null)
                {
                    ms.MotorSettingsBuffer = new List<LanraRa.Settings.MotorSetting>();
                }

                if (motorSetting.MotorSettingsBuffer != null)
                {
                    foreach (MotorSetting ms2 in motorSetting.MotorSettingsBuffer)
                    {
                        LanraRa.Settings.MotorSetting ms3 = createNewMotorSetting(ms2);
                        if (ms3 != null)
                        {
                            ms.MotorSettingsBuffer.Add(createNewMotorSetting(ms2));
                        }
                    }
                }
                motorSettingsFile.MotorSettings.Add(ms);
            }
            return motorSettingsFile;
        }

        public void EndInitFromFile()
        {
            foreach (MotorSetting item in this.motorSettings)
            {
                item.EndInitFromFile();
            }
        }

        /// <summary>
        /// Returns null for a null input. Otherwise the commissioning settings are assigned first,
        /// then their StepMode and ReverseClearance are overwritten from the display settings, so
        /// the display values win. Controller data gets a fixed maximum current of 7.0 and an empty
        /// name and type.
        /// </summary>
        public LanraRa.Settings.MotorSetting createNewMotorSetting(MotorSetting oldSetting)
        {
            LanraRa.Settings.MotorSetting ms = null;
            if (oldSetting != null)
            {
                ms = new LanraRa.Settings.MotorSetting();
                ms.CommissioningSettings = oldSetting.CommissioningSettings;
                ms.CommissioningSettings.StepMode = oldSetting.DisplaySettings.StepMode;
                ms.CommissioningSettings.ReverseClearance = oldSetting.DisplaySettings.ReverseClearance;
                ms.DisplaySettings = oldSetting.DisplaySettings;
                ms.InternalLimitSwitchSettings = oldSetting.InternalLimitSwitchSettings;
                ms.ExternalLimitSwitchSettings = oldSetting.ExternalLimitSwitchSettings;
                ms.OperatingMode = oldSetting.OperatingMode;
                ms.Operations = oldSetting.Operations;  
                ms.CommunicationSettings.setSerialPortSettings(this.SerialPortSettings);
                ms.MotorAddress = oldSetting.MotorAddress;
                ms.ControllerSetting.MotorType = oldSetting.MotorType;
                ms.ControllerSetting.Schnittstelle = oldSetting.MotorSchnittstelle;
                ms.ControllerSetting.VersionDate = oldSetting.MotorVersion;
                ms.ControllerSetting.MaxMotorCurrent = 7.0;
                ms.ControllerSetting.Name = "";
                ms.ControllerSetting.Type = "";
            }
            return ms;
        }
    }
}
