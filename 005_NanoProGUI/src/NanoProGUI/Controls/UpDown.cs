/*
 * Shows an integer with an optional unit suffix in a text box and steps it with a vertical
 * scrollbar whose position mirrors the value, so moving the thumb up raises the number. Callers
 * set Minimum, Maximum, Interval and device, then call SetValue, which configures the scrollbar
 * range, records a configuration error and writes the text. User scrolling goes through
 * vScroll_Scroll, which rewrites the text, stores the value and raises ValueChange. Typed text is
 * parsed on validation and again on a one-shot timer started on Leave; unparsable input restores
 * the previous value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NanoProGUI.Controls
{
    /// <summary>
    /// Listeners get no arguments and read Value for the new number.
    /// </summary>
    public delegate void OnValueChange();
    public partial class UpDown : UserControl
    {
        /// <summary>
        /// Holds the displayed, unmirrored number; vScroll.Value always holds its mirror.
        /// </summary>
        private int value;
        /// <summary>
        /// Length of the " " + device suffix, used to strip it before parsing and to keep it out of
        /// the selection; every SetValue sets it, to 0 without a device.
        /// </summary>
        private int devicelength = 0;
        private string error;
        private Timer txtCangeTimer;
        /// <summary>
        /// These public fields take effect on the scrollbar only when SetValue runs, but the parse
        /// paths read them directly.
        /// </summary>
        public int Minimum;
        public int Maximum;
        public string device;
        public int Interval;

        public int Value
        {

            get { return value; }
            set
            {
                // The scrollbar is written immediately, so the mirrored number must fit its
                // current range or the scrollbar throws ArgumentOutOfRangeException.
                this.value = value;
                vScroll.Value = MustValue(value);
            }
        }
        public string Error
        {
            get { return error; }
        }
       
        public UpDown()
        {
            InitializeComponent();
            value = 0;
        }

        public event OnValueChange ValueChange;
        public void SetValue()
        {
            // Only assigns the message exposed by Error; configuration continues either way.
            error = null;
            if (Minimum >= Maximum)
                error = "Error Minimum / Maximum";
            else if (device == "" || device == null)
                error = "No Device";
            if (Interval > 0)
            {
                vScroll.LargeChange = Interval;
                vScroll.SmallChange = Interval;
                vScroll.Minimum = Minimum;
                // A scrollbar's highest reachable Value is Maximum - LargeChange + 1, so adding
                // Interval - 1 makes the user-reachable top exactly Maximum (e.g. Maximum 100,
                // Interval 5: range top 104, reachable 100).
                vScroll.Maximum = Maximum + Interval-1;
            }
            else
            {
                vScroll.Minimum = Minimum;
                vScroll.Maximum = Maximum;

            }

            // A stored value of 0 is applied only when its mirror fits the range; otherwise the
            // scrollbar keeps its current position, and the value is then re-read from it below.
            if (value != 0 || (MustValue(value) >= vScroll.Minimum && MustValue(value) <= vScroll.Maximum))
            {
                vScroll.Value = MustValue(value);
            }
            if (device != null && device.Length > 0)
            {
                devicelength = device.Length+1;
                txtValue.Text = MustValue(vScroll.Value) + " " + device;
                value = MustValue(vScroll.Value);
            }
            else
            {
                devicelength = 0;
                txtValue.Text = MustValue(vScroll.Value).ToString();
                value =MustValue( vScroll.Value);
            }
        }
        public void ScrollUp(int newDifferenceValue)
        {
            int ScrollValue=vScroll.Minimum;
            if (vScroll.Value - newDifferenceValue> vScroll.Minimum)
                ScrollValue = vScroll.Value - newDifferenceValue;

            // The event goes straight to the Scroll handler, which reads vScroll.Value rather than
            // the args, redisplays and raises ValueChange.
            ScrollEventArgs args = new ScrollEventArgs(ScrollEventType.SmallDecrement, vScroll.Value, ScrollValue);
            vScroll.Value = ScrollValue;
            vScroll_Scroll(vScroll, args);
        }
        public void ScrollDown(int newDifferenceValue)
        {
            int ScrollValue = MustValue(Minimum);
            if (vScroll.Value + newDifferenceValue < ScrollValue)
                ScrollValue = vScroll.Value + newDifferenceValue;

            ScrollEventArgs args = new ScrollEventArgs(ScrollEventType.SmallIncrement, vScroll.Value, ScrollValue);
            vScroll.Value = ScrollValue;
            vScroll_Scroll(vScroll, args);
        }
        /// <summary>
        /// The Scroll event fires on user interaction, not when Value is set in code, so this
        /// path, ScrollUp/ScrollDown and a typed change raise ValueChange.
        /// </summary>
        private void vScroll_Scroll(object sender, ScrollEventArgs e)
        {

            if (device != null && device.Length > 0)
            {
                txtValue.Text = MustValue(vScroll.Value) + " " + device;
            }
            else
            {
                txtValue.Text = MustValue(vScroll.Value).ToString();
            }
            value = MustValue(vScroll.Value);
            if (ValueChange != null)
                ValueChange();
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires once after Leave and repeats the Validating parse; it stops itself at the end.
        /// </summary>
        private void txtCangeTimer_Tick(object sender, EventArgs e)
        {
            if (device != null && device.Length > 0)
            {
                var newDevice = txtValue.Text;
                if (newDevice.Length > devicelength)
                {
                    try
                    {
                        // Cuts the trailing " " + device, e.g. "25 mV" with devicelength 3 becomes
                        // "25".
                        newDevice = newDevice.Remove(newDevice.Length - devicelength, devicelength);
                        int newValue = Convert.ToInt32(newDevice);
                        // Integer division truncates toward zero, so with Interval 5 an entry of
                        // 23 becomes 20 and -7 becomes -5; an Interval of 0 skips the snapping.
                        if (Interval > 0)
                        {
                            newValue /= Interval;
                            newValue *= Interval;
                        }
                        if (newValue < Minimum)
                        {
                            vScroll.Value = MustValue(Minimum);
                            txtValue.Text = Minimum + " " + device;
                        }
                        else if (newValue > Maximum)
                        {

                            vScroll.Value = MustValue(Maximum);
                            txtValue.Text = Maximum + " " + device;
                        }
                        else
                        {
                            vScroll.Value = MustValue(newValue);
                            txtValue.Text = newValue + " " + device;
                        }
                    }
                    catch
                    {
                        txtValue.Text = value.ToString() + " " + device;
                    }
                }
                else
                {
                    txtValue.Text = value.ToString() + " " + device;
                }
            }
            else
            {
                try
                {
                    // No snapping or clamping here; a number whose mirror falls outside the
                    // scrollbar range throws on assignment and the catch restores the old text.
                    vScroll.Value = MustValue(Convert.ToInt32(txtValue.Text));
                }
                catch
                {
                    txtValue.Text = value.ToString();
                }
            }

            value = MustValue(vScroll.Value);
            txtCangeTimer.Stop();
        }

        private void txtValue_Click(object sender, EventArgs e)
        {
            txtValue.SelectionStart = 0;
            // Selects only the number, leaving the unit suffix unselected; with no device the
            // whole text is selected.
            txtValue.SelectionLength = Math.Max(0, txtValue.Text.Length - devicelength);
        }

        private void txtValue_DoubleClick(object sender, EventArgs e)
        {
            txtValue.SelectionStart = 0;
            txtValue.SelectionLength = Math.Max(0, txtValue.Text.Length - devicelength);
        }

        private void txtValue_MouseClick(object sender, MouseEventArgs e)
        {
            txtValue.SelectionStart = 0;
            txtValue.SelectionLength = Math.Max(0, txtValue.Text.Length - devicelength);
        }

        private void txtValue_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            txtValue.SelectionStart = 0;
            txtValue.SelectionLength = Math.Max(0, txtValue.Text.Length - devicelength);
        }

        private void UpDown_Resize(object sender, EventArgs e)
        {
            txtValue.Size = new Size(this.Width - vScroll.Width, this.Height);
        }

        /// <summary>
        /// Reflects a value across the middle of [Minimum, Maximum] and is its own inverse: with
        /// Minimum 0 and Maximum 100, 30 maps to 70 and back to 30.
        /// </summary>
        private int MustValue(int value)
        {
            return Maximum + Minimum - value;
        }

        private void txtValue_Leave(object sender, EventArgs e)
        {
            // A fresh 1 ms timer is created on every Leave, deferring the parse to a later pass of
            // the message loop.
            txtCangeTimer = new Timer();
            txtCangeTimer.Interval = 1;
            txtCangeTimer.Tick += new EventHandler(txtCangeTimer_Tick);
            txtCangeTimer.Start();
        }

        private void txtValue_Validating(object sender, CancelEventArgs e)
        {
            // Same parsing as the timer tick; e.Cancel is never set, so focus always moves on.
            if (device != null && device.Length > 0)
            {
                var newDevice = txtValue.Text;
                if (newDevice.Length > devicelength)
                {
                    try
                    {
                        newDevice = newDevice.Remove(newDevice.Length - devicelength, devicelength);
                        int newValue = Convert.ToInt32(newDevice);
                        if (Interval > 0)
                        {
                            newValue /= Interval;
                            newValue *= Interval;
                        }
                        if (newValue < Minimum)
                        {
                            vScroll.Value = MustValue(Minimum);
                            txtValue.Text = Minimum + " " + device;
                        }
                        else if (newValue > Maximum)
                        {

                            vScroll.Value = MustValue(Maximum);
                            txtValue.Text = Maximum + " " + device;
                        }
                        else
                        {
                            vScroll.Value = MustValue(newValue);
                            txtValue.Text = newValue + " " + device;
                        }
                    }
                    catch
                    {
                        txtValue.Text = value.ToString() + " " + device;
                    }
                }
                else
                {
                    txtValue.Text = value.ToString() + " " + device;
                }
            }
            else
            {
                try
                {
                    vScroll.Value = MustValue(Convert.ToInt32(txtValue.Text));
                }
                catch
                {
                    txtValue.Text = value.ToString();
                }
            }
            int oldValue = value;
            value = MustValue(vScroll.Value);
            if (value != oldValue && ValueChange != null)
                ValueChange();
        }

        private void vScroll_MouseEnter(object sender, EventArgs e)
        {
            // Only a "%" suffix is stripped, so with any other unit the parse fails and the stored
            // value is used instead.
            var newDevice = txtValue.Text.Replace("%", "");
            int newValue;
            try
            {
                newValue = Convert.ToInt32(newDevice.Trim());
            }
            catch
            {
                newValue = value;
            }
            if (vScroll.Value != newValue)
            {
                try
                {
                    // An out-of-range mirror throws and the catch rewrites the text from the
                    // stored value.
                    vScroll.Value = MustValue(newValue);
                }
                catch
                {
                    txtValue.Text = value.ToString();
                }
            }

        }
    }
}
