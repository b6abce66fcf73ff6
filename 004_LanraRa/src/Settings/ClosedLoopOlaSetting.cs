/*
 * Holds closed-loop OLA data as two lists, OLA triples and load angles, which XmlSerializer can
 * fill through the public properties. Instances come from the factory property, the empty
 * constructor or a copy of another IClosedLoopOlaSetting.
 */
using LanraRa.Controllers;
using System.Collections.Generic;

namespace LanraRa.Settings
{
    /// <summary>
    /// represents the OLA settings
    /// </summary>
    public class ClosedLoopOlaSetting : Interface.IClosedLoopOlaSetting
    {
        private List<OlaTripel> olaTripelListe;
        private List<int> loadAngleListe;

        /// <summary>
        /// creates an ClosedLoopOlaSetting
        /// </summary>
        /// <returns>the created ClosedLoopOlaSetting</returns>
        public static ClosedLoopOlaSetting createClosedLoopOlaSetting
        {
            get
            {
                // Each read builds a new instance, so MotorSetting objects initialised from it
                // never share one.
                return new ClosedLoopOlaSetting();
            }
        }

        /// <summary>
        /// returns an instance of the ClosedLoopOlaSetting
        /// </summary>
        /// <param name="closedLoopOlaSetting">the IClosedLoopOlaSetting</param>
        public ClosedLoopOlaSetting(Interface.IClosedLoopOlaSetting closedLoopOlaSetting)
        {
            // Copies list references, not contents, so both objects share the same lists
            // afterwards and a change through one shows in the other.
            this.OlaTripelListe = closedLoopOlaSetting.OlaTripelListe;
            this.LoadAngleListe = closedLoopOlaSetting.LoadAngleListe;
        }

        /// <summary>
        /// creates an ClosedLoopOlaSetting
        /// </summary>
        public ClosedLoopOlaSetting()
        {
            // Starts with empty lists so callers and the serializer can add entries at once; the
            // setters can still assign null.
            this.OlaTripelListe = new List<OlaTripel>();
            this.LoadAngleListe = new List<int>();
        }

        /// <summary>
        /// gets or sets the OlaTripelListe
        /// </summary>
        public List<OlaTripel> OlaTripelListe
        {
            get { return this.olaTripelListe; }
            set { this.olaTripelListe = value; }
        }

        /// <summary>
        /// gets or sets the loadAngleListe
        /// </summary>
        public List<int> LoadAngleListe
        {
            get { return this.loadAngleListe; }
            set { this.loadAngleListe = value; }
        }
    }
}
