/*
 * One entry of the firmware file: a motor type and the interfaces (Schnittstelle) for which
 * firmware and bootloader version files exist. The indexer looks an interface up by its type.
 */
using System;
using System.Collections.Generic;
using LanraRa.Interface;

namespace LanraRa.Settings
{
    /// <summary>
    /// Die Klasse beschreibt die Firmware eines Motortypen
    /// </summary>
    public class FirmwareSetting : IFirmwareSetting
    {
        private String motorType;
        private List<Schnittstelle> schnittstelle;

        public FirmwareSetting()
        {
            schnittstelle = new List<Schnittstelle>();
        }

        /// <summary>
        /// Gibt oder setzt den Motortypen
        /// </summary>
        public String MotorType
        {
            get { return motorType; }
            set { motorType = value; }
        }

        /// <summary>
        /// Gibt oder setzt die Schnittstellen des Motortypen
        /// </summary>
        public List<Schnittstelle> Schnittstelle
        {
            get { return schnittstelle; }
            set { schnittstelle = value; }
        }

        /// <summary>
        /// Gibt für den übergebenen Schnittstellentypen die Schnittstelle zurück,
        /// oder Null wenn der Schnittstellentyp nicht vorhanden ist.
        /// </summary>
        /// <param name="schnittstellenType">Schnittstellentyp</param>
        /// <returns>Schnittstelle oder null</returns>
        public Schnittstelle this[String schnittstellenType]
        {
            get
            {
                foreach (Schnittstelle s in schnittstelle)
                {
                    if (s.Type.Equals(schnittstellenType))
                    {
                        return s;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Diese Methode überprüft ob der Schnittstellentyp vorhanden ist
        /// </summary>
        /// <param name="SchnittstelleType">der Schnittstellentyp</param>
        /// <returns>wahr, wenn der Schnittstellentyp vorhanden ist</returns>
        public Boolean SchnittstelleExists(String SchnittstelleType)
        {
            return this[SchnittstelleType] != null;
        }
    }
}
