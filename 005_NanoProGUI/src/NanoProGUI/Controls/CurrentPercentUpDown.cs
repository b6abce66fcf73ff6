/*
 * Lets the user pick a motor current as a percentage between Minimum and Maximum, either by typing
 * into the text box or by moving a vertical scrollbar whose position is mirrored through MustValue
 * so that the top end gives the highest percentage. FillBox, the scrollbar handlers and
 * evaluateInput all end the same way. They write "N %" to the text box and store N in value. They
 * derive the effective current as Current times N/100 and the peak current by also multiplying
 * with the step-mode coefficient, then recolour both labels through checkThreshold. The host must
 * set Minimum, Maximum, Current and StepModeAsString and then call SetValues before real numbers
 * appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Command.Constants;
using System.Threading;
using System.Resources;


namespace NanoProGUI.Controls
{
    /// <summary>
    /// Listeners get true when the current is at or above the threshold.
    /// </summary>
    public delegate void OnExcedThreshold(bool value);
    public partial class CurrentPercentUpDown : UserControl
    {
        /// <summary>
        /// Lowest selectable percentage; MustValue reads this field, so it must match the scrollbar
        /// Minimum that FillBox sets.
        /// </summary>
        public int Minimum;
        /// <summary>
        /// Highest selectable percentage; like Minimum it must equal the scrollbar range for
        /// MustValue to mirror correctly.
        /// </summary>
        public int Maximum;
        /// <summary>
        /// Base current that the percentage scales; SetValues rejects zero or negative values.
        /// </summary>
        public double Current;
        /// <summary>
        /// Key handed to StepMode.getStepMode for the peak coefficient; the string "empty" yields a
        /// coefficient of 0 and so a peak of 0.
        /// </summary>
        public string StepModeAsString;

        /// <summary>
        /// Selected percentage, not the mirrored scrollbar position.
        /// </summary>
        private int value;
        private string error;
        /// <summary>
        /// True while the control writes CurrentText itself, so the TextChanged raised by that
        /// write does not run evaluateInput again.
        /// </summary>
        private bool locked;

        private double currentEffective;
        private double currentTop;
        /// <summary>
        /// Current at or above which checkThreshold paints the labels red; the constructor starts
        /// it at 10.0.
        /// </summary>
        private double threshold;

        private OnValueChange myValueChange;
        private OnExcedThreshold myExcedThreshold;
        
        public event OnValueChange ValueChange
        {
            add
            {
                OnValueChange temp1;
                OnValueChange temp2;

                temp1 = myValueChange;
                // Lock-free add: if another thread replaced myValueChange between the read and
                // CompareExchange, the returned delegate differs and the loop retries, so no
                // concurrent subscription is lost.
                do
                {
                    temp2 = temp1;
                    temp1 = Interlocked.CompareExchange<OnValueChange>(ref myValueChange, (OnValueChange)Delegate.Combine(temp2, value), temp2);
                }
                while ((object)temp1 != (object)temp2);
            }
            remove
            {
                OnValueChange temp1;
                OnValueChange temp2;

                temp1 = myValueChange;
                do
                {
                    temp2 = temp1;
                    temp1 = Interlocked.CompareExchange<OnValueChange>(ref myValueChange, (OnValueChange)Delegate.Remove(temp2, value), temp2);
                }
                while ((object)temp1 != (object)temp2);
            }
        }

        /// <summary>
        /// Uses the same CompareExchange retry loop as ValueChange; handlers receive true or false
        /// on every threshold check, not only when the state flips.
        /// </summary>
        public event OnExcedThreshold ExcedThreshold
        {
            add
            {
                OnExcedThreshold temp1;
                OnExcedThreshold temp2;

                temp1 = myExcedThreshold;
                do
                {
                    temp2 = temp1;
                    temp1 = Interlocked.CompareExchange<OnExcedThreshold>(ref myExcedThreshold, (OnExcedThreshold)Delegate.Combine(temp2, value), temp2);
                }
                while ((object)temp1 != (object)temp2);
            }
            remove
            {
                OnExcedThreshold temp1;
                OnExcedThreshold temp2;

                temp1 = myExcedThreshold;
                do
                {
                    temp2 = temp1;
                    temp1 = Interlocked.CompareExchange<OnExcedThreshold>(ref myExcedThreshold, (OnExcedThreshold)Delegate.Remove(temp2, value), temp2);
                }
                while ((object)temp1 != (object)temp2);
            }
        }

        public CurrentPercentUpDown()
        {
            InitializeComponent();

            // Fires ValueChange before any handler can be attached; setting Threshold then runs
            // checkThreshold with both currents still 0, so the labels start black showing 0.
            this.Value = 0;
            this.Threshold = 10.0;
        }

        public void SetLanguage()
        {
            // Going through the virtual createResourceManager lets a derived control supply other
            // resources; each label text is looked up under its control name plus ".Text".
            System.Resources.ResourceManager resources = createResourceManager(this.GetType());

            lI.Text = resources.GetString(lI.Name + ".Text");
            lID.Text = resources.GetString(lID.Name + ".Text");
        }

        public string Error
        {
            get { return error; }
        }

        public int Value
        {
            set
            {
                // Stores the percentage without moving the scrollbar or touching the text, and
                // fires ValueChange even when the value did not change.
                this.value = value;

                // neue Value auslösen
                if (myValueChange != null)
                    myValueChange();
            }
            get
            {
                return value;
            }
        }

        public double CurrentEffective
        {
            get
            {
                return currentEffective;
            }
        }

        public double CurrentTop
        {
            get
            {
                return currentTop;
            }
        }

        public double Threshold
        {
            get
            {
                return threshold;
            }
            set
            {
                // Re-checking at once recolours the labels for the new limit without waiting for
                // the next percentage change.
                threshold = value;

                // neue Stromstärken überpruefen
                checkThreshold(currentEffective, lCurrentEffective);
                checkThreshold(currentTop, lCurrentTop);
            }
        }

        public string CurrentText
        {
            get
            {
                return txtCurrentUpDown.Text;
            }
            // The flag is cleared only after the assignment returns, so the TextChanged raised
            // synchronously by it sees locked and evaluateInput returns at once.
            set
            {
                // Locken, damit Validating nicht geworfen wird
                locked = true;
                txtCurrentUpDown.Text = value;
                locked = false;
            }
        }

        public void SetValues()
        {
            // Checks run in order and the first failure sets Error and returns before the
            // scrollbar is touched; a later successful call clears Error.
            if (Minimum >= Maximum)
            {
                error = "Error Minimum / Maximum";
                return;
            }
            if (Current <= 0)
            {
                error = "Error Current";
                return;
            }
            if (StepModeAsString == "" || StepModeAsString == null)
            {
                error = "Error StepMode";
                return;
            }
            error = null;
            FillBox(Minimum, Maximum);
        }

        // Scrollen von extern - Up
        public void ScrollUp(int newDifferenceValue)
        {
            
            int valueDifference = this.vScrollCurrent.Minimum;
            if (vScrollCurrent.Value - newDifferenceValue > vScrollCurrent.Minimum)
            {
                valueDifference = vScrollCurrent.Value - newDifferenceValue;
            }

            // Passing the event straight to vScrollCurrent_Scroll refreshes text, currents and
            // label colours; that handler reads vScrollCurrent.Value, not the event's new value.
            ScrollEventArgs scrollEvent = new ScrollEventArgs(ScrollEventType.SmallDecrement, vScrollCurrent.Value, valueDifference);
            this.vScrollCurrent.Value = valueDifference;
            this.vScrollCurrent_Scroll(vScrollCurrent, scrollEvent);
        }

        // Scrollen von extern - Down
        public void ScrollDown(int newDifferenceValue)
        {
            
            int valueDifference = this.vScrollCurrent.Maximum;
            if (vScrollCurrent.Value + newDifferenceValue < vScrollCurrent.Maximum)
            {
                valueDifference = vScrollCurrent.Value + newDifferenceValue;
            }

            // Same refresh as ScrollUp, reported as a SmallIncrement.
            ScrollEventArgs scrollEvent = new ScrollEventArgs(ScrollEventType.SmallIncrement, vScrollCurrent.Value, valueDifference);
            this.vScrollCurrent.Value = valueDifference;
            this.vScrollCurrent_Scroll(vScrollCurrent, scrollEvent);
        }
        
        // Der vScrollBar Steuelement wird mit mit entsprechenden Werten gefuellt.
        private void FillBox(int min, int max)
        {            
            // A non-positive max is replaced by the current percentage, and the public Maximum is
            // updated too so MustValue mirrors over the same range.
            if (max <= 0)
            {
                this.Maximum = this.value;
                max = this.value;
            }

            this.vScrollCurrent.Maximum = max;
            this.vScrollCurrent.Minimum = min;
            
            // Mirrors the percentage into a position: with Minimum 0 and Maximum 100, 70 % puts
            // the thumb at 30. value is first held between min and max so the position stays
            // inside the range. A changed
            // position also raises ValueChanged, which repeats the steps below.
            this.vScrollCurrent.Value = MustValue(Math.Max(min, Math.Min(max, this.value)));
           

            this.CurrentText = MustValue(this.vScrollCurrent.Value) + " %";
            this.value = MustValue(this.vScrollCurrent.Value);

            double stemp1 = this.Current * MustValue(this.vScrollCurrent.Value) / 100.0;
            // Truncates rather than rounds to two decimals: Current 1.234 at 50 % gives 0.617,
            // times 100 is 61.7, cut to 61, so 0.61.
            currentEffective = System.Math.Truncate(stemp1 * 100.0) / 100.0;
            checkThreshold(currentEffective, lCurrentEffective);

            // Example: Current 2.0 at 75 % with a coefficient of 2 gives 2.0 * 75 / 100 * 2 = 3.0.
            double stemp2 = GetCurrent(MustValue(this.vScrollCurrent.Value), this.StepModeAsString);
            currentTop = System.Math.Truncate(stemp2 * 100.0) / 100.0;
            checkThreshold(currentTop, lCurrentTop);

        }

        private double GetCurrent(int precent, string stepMode)
        {
            // Returns the effective current times the step-mode coefficient, untruncated; callers
            // cut it to two decimals.
            return this.Current * precent / 100.0 * Coefficient(stepMode);
        }

        private double Coefficient(string stepModeString)
        {
            double result = 0;

            // A null string throws here on Equals; SetValues rejects null and empty strings before
            // FillBox reaches this point.
            if (!stepModeString.Equals("empty"))
                result = StepMode.getStepMode(stepModeString).Coefficient;

            return result;
        }

        private void vScrollCurrent_Scroll(object sender, ScrollEventArgs e)
        {
            // Recomputes from the mirrored thumb position; the effective current is stored
            // untruncated here, unlike in FillBox.
            this.CurrentText = MustValue(this.vScrollCurrent.Value) + " %";
            this.value = MustValue(this.vScrollCurrent.Value);

            currentEffective = this.Current * MustValue(this.vScrollCurrent.Value) / 100.0;
            checkThreshold(currentEffective, lCurrentEffective);

            currentTop = GetCurrent(MustValue(vScrollCurrent.Value), this.StepModeAsString);
            currentTop = System.Math.Truncate(currentTop * 100.0) / 100.0;
            checkThreshold(currentTop, lCurrentTop);
        }

/*====== text und Displaywerte synchronisieren ======*/
        private void txtCurrentUpDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Selects the number but not the trailing " %": for "70 %" (length 4) the first 2
            // characters are selected, so typing replaces the digits and keeps the suffix.
            this.txtCurrentUpDown.SelectionStart = 0;
            if (CurrentText.Length > 1)
                txtCurrentUpDown.SelectionLength = CurrentText.Length - 2;
            else
                txtCurrentUpDown.SelectionLength = CurrentText.Length;
        }

        private void txtCurrentUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            // After a mouse action that left the whole text selected, shrinks the selection back
            // to the number alone.
            if ((txtCurrentUpDown.SelectionLength == CurrentText.Length) && CurrentText.EndsWith(" %"))
            {
                this.txtCurrentUpDown.SelectionStart = 0;
                if (CurrentText.Length > 1)
                    txtCurrentUpDown.SelectionLength = CurrentText.Length - 2;
                else
                    txtCurrentUpDown.SelectionLength = CurrentText.Length;
            }
        }

        private void txtCurrentUpDown_TextChanged(object sender, EventArgs e)
        {
            evaluateInput(false);
        }

        private void vScrollCurrent_ValueChanged(object sender, EventArgs e)
        {
            // Also raised when code assigns vScrollCurrent.Value (FillBox, evaluateInput,
            // MouseEnter); the text is written through the locked setter, so this does not loop
            // back into evaluateInput.
            this.CurrentText = MustValue(this.vScrollCurrent.Value) + " %";
            this.value = MustValue(this.vScrollCurrent.Value);

            currentEffective = this.Current * MustValue(this.vScrollCurrent.Value) / 100.0;
            checkThreshold(currentEffective, lCurrentEffective);

            currentTop = GetCurrent(MustValue(this.vScrollCurrent.Value), this.StepModeAsString);
            currentTop = System.Math.Truncate(currentTop * 100.0) / 100.0;
            checkThreshold(currentTop, lCurrentTop);
        }

        private void txtCurrentUpDown_DoubleClick(object sender, EventArgs e)
        {
            // Same number-only selection as the MouseClick handler.
            this.txtCurrentUpDown.SelectionStart = 0;
            if (CurrentText.Length > 1)
                txtCurrentUpDown.SelectionLength = CurrentText.Length - 2;
            else
                txtCurrentUpDown.SelectionLength = CurrentText.Length;
        }

        private void txtCurrentUpDown_Click(object sender, EventArgs e)
        {
            this.txtCurrentUpDown.SelectionStart = 0;
            if (CurrentText.Length > 1)
                txtCurrentUpDown.SelectionLength = CurrentText.Length - 2;
            else
                txtCurrentUpDown.SelectionLength = CurrentText.Length;
        }

        private void txtCurrentUpDown_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.txtCurrentUpDown.SelectionStart = 0;
            if (CurrentText.Length > 1)
                txtCurrentUpDown.SelectionLength = CurrentText.Length - 2;
            else
                txtCurrentUpDown.SelectionLength = CurrentText.Length;
        }

        private int MustValue(int value)
        {
            // Maps percentage to thumb position and back, being its own inverse: with Minimum 10
            // and Maximum 100, position 10 means 100 % and 100 % means position 10.
            return (Maximum + Minimum) - value;
        }

        private void txtCurrentUpDown_Validating(object sender, CancelEventArgs e)
        {
            // With restoreValue true, text that does not parse reverts to the last Value when
            // focus leaves.
            evaluateInput(true);
        }

        private void txtCurrentUpDown_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Marking the key handled keeps the text box from processing Enter; the digits
                // were already applied by TextChanged, so only the notification is sent.
                e.Handled = true;
                txtCurrentUpDown.SelectionLength = 0;

                // neue value-Value auslösen
                if (myValueChange != null)
                    myValueChange();
            }
        }

        private void vScrollCurrent_OnLeave(object sender, EventArgs e)
        {
            // Tells the host the value is final once focus leaves the scrollbar.
            if (myValueChange != null)
                myValueChange();
        }

        private void vScrollCurrent_MouseEnter(object sender, EventArgs e)
        {
            // Re-reads the typed percentage when the pointer enters the scrollbar; if it does not
            // parse, the thumb goes to the position that means Minimum %.
            string tempString = CurrentText.Replace("%", "");
            int localValue = Minimum;

            try
            {
                localValue = Convert.ToInt32(tempString.Trim());
            }
            catch
            {
                this.vScrollCurrent.Value = MustValue(Minimum);
            }
            
            if (vScrollCurrent.Value != MustValue(localValue))
                this.vScrollCurrent.Value = MustValue(localValue);
        }

        // Überpruefen, ob Stromstärke genügend ist, um Warnung auszugeben
        private void checkThreshold(double value, Label control)
        {
            // Each label is coloured by its own current. ExcedThreshold fires on every call, twice
            // per recompute, and the peak current, never below the effective one, comes last.
            if (value >= Threshold)
            {
                control.ForeColor = Color.Red;
                control.Text = value.ToString();

                // Event auslösen
                if (myExcedThreshold != null)
                    myExcedThreshold(true);
            }
            else
            {
                control.ForeColor = Color.Black;
                control.Text = value.ToString();

                // Event auslösen
                if (myExcedThreshold != null)
                    myExcedThreshold(false);
            }
        }

        protected virtual System.Resources.ResourceManager createResourceManager(Type resourceSource)
        {
            // Default for SetLanguage: reads the resources embedded for the given type.
            return new System.Resources.ResourceManager(resourceSource);
        }

/*======== checkInput - Methode ============*/
        private void evaluateInput(bool restoreValue)
        {
            // Skips all work while the control writes its own text.
            if (locked)
                return;

            string result = CurrentText;

            if (result.Length > 0)
            {
                // Only a "%" after the first character is stripped, so "45 %" becomes "45".
                if (result.IndexOf("%") > 0)
                {
                    result = result.Replace("%", "");
                    result = result.Trim();
                }

                if (result != " %")
                {
                    try
                    {
                        // Convert.ToInt32 throws for empty, non-numeric or out-of-Int32 text,
                        // which lands in the catch.
                        int input = Convert.ToInt32(result);

                        // Out-of-range input is clamped: with Minimum 0 and Maximum 100, "150"
                        // moves the thumb to 0 and shows "100 %"; value then follows through
                        // ValueChanged if the position changed.
                        if (input < Minimum)
                        {
                            this.vScrollCurrent.Value = MustValue(Minimum);
                            CurrentText = Minimum + " %";
                        }
                        else if (input > Maximum)
                        {
                            vScrollCurrent.Value = MustValue(Maximum);
                            CurrentText = Maximum + " %";
                        }
                        else
                        {
                            if (CurrentText.IndexOf(" %") <= 0)
                                CurrentText = CurrentText + " %";

                            // In range: with Minimum 0 and Maximum 100, "45" puts the thumb at 55,
                            // shows "45 %" and stores 45.
                            this.vScrollCurrent.Value = MustValue(input);
                            CurrentText = input + " %";

                            this.value = MustValue(this.vScrollCurrent.Value);
                        }
                    }
                    catch
                    {
                        // While typing, restoreValue is false and bad text is left for the user to
                        // finish; on Validating it reverts to the last Value.
                        if (restoreValue)
                            CurrentText = Value.ToString() + " %";
                    }
                }
                else if (restoreValue)
                    CurrentText = Value.ToString() + " %";
            }
            else if (restoreValue)
                CurrentText = "0 %";

            // neue value-Value auslösen
            if (myValueChange != null)
                myValueChange();
        }
    }
}
