/*
 * The root of a *.ola file: the OLA settings of the closed loop and the position counter offset
 * that belongs to them. SettingsFileHibernator reads and writes it with XmlSerializer.
 */
using System;
using LanraRa.Interface;
using LanraRa.Settings;

namespace LanraRa.ConfigFile
{
    /// <summary>
    /// Represents the closed loop OLA settings saved in an *.ola file.
    /// </summary>
    public class ClosedLoopOlaFile : IClosedLoopOlaFile
    {
        #region Variables

        private ClosedLoopOlaSetting closedLoopOla;
        private Int32 posCNTOffset;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public ClosedLoopOlaFile()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the OLA settings.
        /// </summary>
        public ClosedLoopOlaSetting ClosedLoopOla
        {
            get { return closedLoopOla; }
            set { closedLoopOla = value; }
        }

        /// <summary>
        /// Gets or sets the position counter offset.
        /// </summary>
        public Int32 PosCNTOffset
        {
            get { return posCNTOffset; }
            set { posCNTOffset = value; }
        }

        #endregion
    }
}
