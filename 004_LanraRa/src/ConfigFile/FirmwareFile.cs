using System;
using System.Collections.Generic;
using LanraRa.Interface;
using LanraRa.Settings;

namespace LanraRa.ConfigFile
{
    /// <summary>
    /// Die Klasse implementiert die Firmware Datei
    /// </summary>
    public class FirmwareFile : IFirmwareFile
    {

        private List<FirmwareSetting> firmwareSetting;

        public FirmwareFile()
        {
            firmwareSetting = new List<FirmwareSetting>();
        }
        /// <summary>
        /// Gibt oder setzt die Firmware von 1 oder n Möglichen Typen
        /// </summary>
        public List<FirmwareSetting> Firmware
        {
            get
            {
                return firmwareSetting;
            }
            set
            {
                firmwareSetting = value;
            }
        }

        /// <summary>
        /// Gibt für den übergebenen Motortypen eine FirmwareSetting zurück, 
        /// oder Null wenn der Motortyp nicht vorhanden ist.
        /// </summary>
        /// <param name="motorType">Motortyp</param>
        /// <returns>FirmwareSetting(enthält die Firmwarewerte) oder null</returns>
        public FirmwareSetting this[string motorType]
        {
            get
            {
                foreach (FirmwareSetting firmware in firmwareSetting)
                {
                    if (firmware.MotorType.Equals(motorType))
                    {
                        return firmware;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Diese Methode gibt eine Liste aller verfügbaren Motortypen der Firmwaredatei
        /// zurück
        /// </summary>
        /// <returns>Liste mit Motortypen</returns>
        public IList<string> GetMotorTypeList()
        {
            IList<string> motorTypeList = new List<string>();
            foreach (FirmwareSetting firmware in firmwareSetting)
            {
                motorTypeList.Add(firmware.MotorType);
            }
            return motorTypeList;
        }
        /// <summary>
        /// Diese Methode fügt einen neuen Firmwaretypen der Firmwaredatei hinzu
        /// </summary>
        /// <param name="motorType">der neue Firmwaretyp</param>
        public void AddFirmware(string motorType)
        {
            if (!FirmwareExists(motorType))
            {
                FirmwareSetting firmWareSettingNeu = new FirmwareSetting();
                firmWareSettingNeu.MotorType = motorType;
                firmwareSetting.Add(firmWareSettingNeu);
            }
        }
        /// <summary>
        /// Diese Methode überprüft ob der Firmwaretyp bereits in der Datei vorhanden ist
        /// </summary>
        /// <param name="motorType">der Firmwaretyp</param>
        /// <returns>wahr, wenn der Firmwaretyp bereits vorhanden ist</returns>
        public bool FirmwareExists(string motorType)
        {
            if (this[motorType] != null)
            {
                return true;
            }
            return false;
        }        
    }
}
