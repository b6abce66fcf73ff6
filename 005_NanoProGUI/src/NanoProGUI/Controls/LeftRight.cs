/*
 * Shows a PID factor stored as a numerator and a power-of-two exponent, value = Zaehler /
 * 2^Nenner, in a right-aligned text box between two arrow buttons. SetValues writes both fields
 * and the matching text. setPIDValue snaps any number to the nearest entry of the shared
 * MotorSettingsGui.PIDValues table. The arrow buttons move one entry down or up that table through
 * step, which then raises Validating so handlers on this control can pick up the new pair.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using NanoProGUI.Forms;

namespace NanoProGUI.Controls
{
    /// <summary>
    /// Eingabe eines PID-Faktors Zaehler / 2^Nenner; die Tasten links und rechts
    /// schalten zum nächstkleineren bzw. nächstgrößeren Wert aus MotorSettingsGui.PIDValues.
    /// </summary>
    public class LeftRight : UserControl
    {
        private Button bLeft;
        private TextBox tbValue;
        private Button bRight;
        /// <summary>
        /// zaehler and nenner change only through SetValues or the two property setters; text typed
        /// into tbValue, or set through Text, leaves them as they are.
        /// </summary>
        private int zaehler;
        private int nenner;

        /// <summary>
        /// The fill-docked text box is added before the two edge-docked buttons; WinForms lays out
        /// docked controls from the last added back to the first, so the buttons claim their
        /// 20-pixel edges and the box fills what remains.
        /// </summary>
        public LeftRight()
        {
            this.bLeft = new Button();
            this.tbValue = new TextBox();
            this.bRight = new Button();
            this.bLeft.Text = "<";
            this.bLeft.Dock = DockStyle.Left;
            this.bLeft.Width = 20;
            this.bLeft.Click += new EventHandler(this.bLeft_Click);
            this.bRight.Text = ">";
            this.bRight.Dock = DockStyle.Right;
            this.bRight.Width = 20;
            this.bRight.Click += new EventHandler(this.bRight_Click);
            this.tbValue.Dock = DockStyle.Fill;
            this.tbValue.TextAlign = HorizontalAlignment.Right;
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.bLeft);
            this.Controls.Add(this.bRight);
            this.Size = new Size(110, 20);
        }

        /// <summary>
        /// Zähler des Faktors
        /// </summary>
        public int Zaehler
        {
            get { return this.zaehler; }
            set { this.zaehler = value; }
        }

        /// <summary>
        /// Nenner des Faktors als Zweierpotenz
        /// </summary>
        public int Nenner
        {
            get { return this.nenner; }
            set { this.nenner = value; }
        }

        /// <summary>
        /// Angezeigter Wert
        /// </summary>
        public override string Text
        {
            get { return this.tbValue.Text; }
            set { this.tbValue.Text = value; }
        }

        /// <summary>
        /// Setzt Zähler und Nenner und zeigt den Wert an.
        /// </summary>
        public void SetValues(int zaehler, int nenner)
        {
            this.zaehler = zaehler;
            this.nenner = nenner;
            // Example: zaehler 3 and nenner 2 give 3 / 2^2 = 0.75, formatted with the current
            // culture's decimal separator, so a German culture shows 0,75; a negative nenner
            // multiplies instead, so 3 and -1 give 6.
            this.tbValue.Text = (zaehler / Math.Pow(2, nenner)).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wählt den Eintrag aus MotorSettingsGui.PIDValues, der dem Wert am nächsten liegt.
        /// </summary>
        public void setPIDValue(double value)
        {
            // Starts from the first entry and replaces it only on a strictly smaller distance, so
            // on a tie the earlier entry wins; PIDValues needs at least one entry, or reading
            // index 0 throws.
            PIDValue best = MotorSettingsGui.PIDValues[0];
            foreach (PIDValue pidValue in MotorSettingsGui.PIDValues)
            {
                if (Math.Abs(pidValue.RealVal - value) < Math.Abs(best.RealVal - value))
                {
                    best = pidValue;
                }
            }
            this.SetValues(best.ZVal, best.NVal);
        }

        private void step(int direction)
        {
            // Finds the first entry whose value is at least the current factor; with entries 0.5,
            // 1 and 2 and a current value of 1 this is index 1, so left moves to 0.5 and right to
            // 2, and a search result of -1 means no entry is that large.
            int index = MotorSettingsGui.PIDValues.FindIndex(p => p.RealVal >= this.zaehler / Math.Pow(2, this.nenner));
            if (index < 0)
            {
                index = MotorSettingsGui.PIDValues.Count - 1;
            }
            // The moved index is clamped to the table bounds, so left on the first entry or right
            // on the last one shows that same entry again.
            index = Math.Min(Math.Max(index + direction, 0), MotorSettingsGui.PIDValues.Count - 1);
            this.SetValues(MotorSettingsGui.PIDValues[index].ZVal, MotorSettingsGui.PIDValues[index].NVal);
            // Raising Validating here lets handlers attached to this control react to a button
            // step as they would to the user leaving the box.
            this.OnValidating(new System.ComponentModel.CancelEventArgs());
        }

        private void bLeft_Click(object sender, EventArgs e)
        {
            this.step(-1);
        }

        private void bRight_Click(object sender, EventArgs e)
        {
            this.step(1);
        }
    }
}
