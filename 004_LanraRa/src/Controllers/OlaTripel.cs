/*
 * One OLA triple of the closed loop: current, velocity and load angle, as read with the
 * closed-loop OLA commands. It is kept in ClosedLoopOlaSetting.OlaTripelListe and written to the
 * *.ola files by XmlSerializer.
 */
using System;

namespace LanraRa.Controllers
{
    /// <summary>
    /// represents an OLA triple (current, velocity, load angle)
    /// </summary>
    public class OlaTripel
    {
        private int current;
        private int velocity;
        private int loadAngle;

        /// <summary>
        /// creates an OlaTripel
        /// </summary>
        public OlaTripel()
        {
        }

        /// <summary>
        /// gets or sets the current
        /// </summary>
        public int Current
        {
            get { return this.current; }
            set { this.current = value; }
        }

        /// <summary>
        /// gets or sets the velocity
        /// </summary>
        public int Velocity
        {
            get { return this.velocity; }
            set { this.velocity = value; }
        }

        /// <summary>
        /// gets or sets the load angle
        /// </summary>
        public int LoadAngle
        {
            get { return this.loadAngle; }
            set { this.loadAngle = value; }
        }
    }
}
