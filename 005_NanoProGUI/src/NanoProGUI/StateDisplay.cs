using System;
using System.Drawing;
using System.Windows.Forms;

namespace NanoProGUI
{
    /// <summary>
    /// Fortschrittsanzeige beim Lesen und Schreiben von Daten
    /// </summary>
    public class StateDisplay : Form
    {
        private ProgressBar progressBar;

        /// <summary>
        /// Erzeugt die Anzeige für die angegebene Anzahl von Schritten.
        /// </summary>
        /// <param name="maxSteps">Anzahl der Schritte</param>
        public StateDisplay(int maxSteps)
        {
            this.progressBar = new ProgressBar();
            this.progressBar.Minimum = 0;
            this.progressBar.Maximum = maxSteps;
            this.progressBar.Location = new Point(12, 12);
            this.progressBar.Size = new Size(300, 23);
            this.Controls.Add(this.progressBar);
            this.ClientSize = new Size(324, 47);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Property für den Kopf der Anzeige
        /// </summary>
        public String HeaderText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// Zeigt die Anzeige an, ohne auf ihr Schließen zu warten: die Arbeit beginnt erst danach.
        /// </summary>
        public new void ShowDialog()
        {
            this.Show();
            this.Refresh();
        }

        /// <summary>
        /// Setzt den erreichten Schritt (LanraRa.Controllers.StateDelegate).
        /// </summary>
        /// <param name="data">Erreichter Schritt</param>
        public void delegateStateCount(int data)
        {
            this.progressBar.Value = Math.Min(Math.Max(data, this.progressBar.Minimum), this.progressBar.Maximum);
            this.Refresh();
        }
    }
}
