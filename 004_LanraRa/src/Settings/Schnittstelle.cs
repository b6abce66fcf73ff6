/*
 * Describes an application interface by its type name plus lists of firmware and bootloader
 * version file entries. Type is the only property that changes its input, trimming surrounding
 * whitespace. The lists are stored by reference.
 */
using System;
using System.Collections.Generic;

namespace LanraRa.Settings
{
    /// <summary>
    /// Beschreibt die Schnittstelle einer Anwendung
    /// </summary>
    public class Schnittstelle
    {
        /// <summary>
        /// Typ der Schnittstelle
        /// </summary>
        private String type;
        /// <summary>
        /// Typ der Schnittstelle
        /// </summary>
        public String Type
        {
            // The value is trimmed so padded input compares equal to the bare name. A null value
            // throws NullReferenceException here instead of being stored.
            set { type = value.Trim(); }
            get { return type; }
        }

        /// <summary>
        /// Version der Schnittstelle
        /// </summary>
        private List<String> version;
        /// <summary>
        /// Version der Schnittstelle
        /// </summary>
        public List<String> FirmwareVersionFile
        {
            // This stores the caller's list reference and does not copy it. Later changes to that
            // list show up through this property, and the field stays null until set.
            set { version = value; }
            get { return version; }
        }

        /// <summary>
        /// BootloaderVersion der Schnittstelle
        /// </summary>
        private List<String> bootloaderVersionFile;
        /// <summary>
        /// BootloaderVersion der Schnittstelle
        /// </summary>
        public List<String> BootloaderVersionFile
        {
            // Like FirmwareVersionFile, the list is held by reference and is null until assigned.
            set { bootloaderVersionFile = value; }
            get { return bootloaderVersionFile; }
        }
    }
}
