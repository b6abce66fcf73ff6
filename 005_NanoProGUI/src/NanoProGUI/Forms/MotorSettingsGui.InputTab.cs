/*
 * Motor I/O settings tab of the motor settings form. It mirrors edit boxes, radio buttons, scroll
 * bars and combo boxes into the commissioning and limit-switch settings held by
 * MotorSettingsController, validating each entry as focus leaves it. A single Filter byte is split
 * into Delay and Hysteresis nibbles and rebuilt from them when a scroll bar moves. The save
 * handler probes the motor with GetVersion, then writes limit-switch settings before commissioning
 * settings, and reloads the form from the controller if either write fails. A timer polls the
 * input mask while a checkbox is ticked. The flags refreshLimitSwitchType, refreshInputSelection
 * and refreshProfiles keep programmatic updates from being written back as user edits.
 */
using System;
using System.Windows.Forms;
using LanraRa.Constants;
using LanraRa.TO;
using NanoProGUI.Base;
using Command.Errors;
using Command.Constants;
using System.Diagnostics;


namespace NanoProGUI.Forms
{
    public partial class MotorSettingsGui : BaseNanoGuiForm
    {

      
        /// <summary>
        /// Reads the edit box on every get, so non-numeric text throws FormatException from
        /// Int32.Parse; tbDebounceTime_Validating keeps it within 0..250.
        /// </summary>
        public int DebounceTime
        {
            get { return Int32.Parse(tbDebounceTime.Text); }
            set { tbDebounceTime.Text = value.ToString(); }
        }
        /// <summary>
        /// Packed byte: values below 16 carry no Delay or Hysteresis, and above that (value - 16)
        /// holds Delay in the low nibble and Hysteresis in the high nibble.
        /// </summary>
        public int Filter 
        {
            get { return Int32.Parse(tbFilter.Text); }
            // Setting Filter also moves both scroll bars, refreshes their labels and stores the
            // value in the commissioning settings, so the scroll handlers only need to assign this
            // property.
            set 
            {
                tbFilter.Text = value.ToString();
                // Every value 0..15 collapses to Delay 0, Hysteresis 0, so those values cannot be
                // told apart on the scroll bars.
                if (value < (1<<4))
                {
                    Delay = 0;
                    Hysteresis = 0;
                }
                else
                {
                    // Example: 53 - 16 = 37 = 0x25, giving Delay 5 and Hysteresis 2; 255 - 16 =
                    // 239 = 0xEF, giving Delay 15 and Hysteresis 14.
                    Delay = (value-(1<<4)) & 0x0F;
                    Hysteresis = ((value - (1<<4)) & 0xF0) >> 4;
                }

                // The label shows 2^(Delay-1): Delay 5 shows 16, Delay 1 shows 1, and Delay 0
                // gives 0.5, which the int cast truncates to 0.
                lDelay.Text = ((int)Math.Pow(2, Delay-1)).ToString();
                lHysteresis.Text = Hysteresis.ToString();

                // The value goes straight into the shared commissioning settings, which
                // CommissioningSaveToMotorIO later receives through getCommissioningTo.
                MotorSettingsController.MotorSetting.getCommissioningSettings().Filter = value;
            }
        }

        /// <summary>
        /// Backed by the hDelay scroll bar position, which the Filter setter and
        /// tbFilter_Validating overwrite and the scroll handlers read back.
        /// </summary>
        public int Delay
        {
            get { return hDelay.Value; }
            set { hDelay.Value =value; }
        }
        
        /// <summary>
        /// Backed by the hHysteresis scroll bar; it holds the high nibble of (Filter - 16).
        /// </summary>
        public int Hysteresis
        {
            get { return hHysteresis.Value; }
            set { hHysteresis.Value = value; }
        }




        public Double LowerBarrier
        {
            get { return Convert.ToDouble(tbLowerBarriere.Text); }
            set { tbLowerBarriere.Text = value.ToString(); }
        }

        public Double UpperBarrier
        {
            get { return Convert.ToDouble(tbUpperBarriere.Text); }
            set { tbUpperBarriere.Text = value.ToString(); }
        }
        /// <summary>
        /// Int32 read from tbPlay; tbPlay_Validating keeps it within 0..100 before it is stored.
        /// </summary>
        public Int32 Play
        {
            get { return Int32.Parse(tbPlay.Text); }
            set { tbPlay.Text = value.ToString(); }
        }

        /// <summary>
        /// Each EingangNFallend property simply exposes the Checked state of its radio button for
        /// input N, 1 to 8.
        /// </summary>
        public Boolean Eingang1Fallend
        {
            get { return rbEingang1FallendIO.Checked; }
            set { rbEingang1FallendIO.Checked = value; }
        }

        public Boolean Eingang2Fallend
        {
            get { return rbEingang2FallendIO.Checked; }
            set { rbEingang2FallendIO.Checked = value; }
        }
        public Boolean Eingang3Fallend
        {
            get { return rbEingang3FallendIO.Checked; }
            set { rbEingang3FallendIO.Checked = value; }
        }
        public Boolean Eingang4Fallend
        {
            get { return rbEingang4FallendIO.Checked; }
            set { rbEingang4FallendIO.Checked = value; }
        }
        public Boolean Eingang5Fallend
        {
            get { return rbEingang5FallendIO.Checked; }
            set { rbEingang5FallendIO.Checked = value; }
        }
        public Boolean Eingang6Fallend
        {
            get { return rbEingang6FallendIO.Checked; }
            set { rbEingang6FallendIO.Checked = value; }
        }
        public Boolean Eingang7Fallend
        {
            get { return rbEingang7FallendIO.Checked; }
            set { rbEingang7FallendIO.Checked = value; }
        }
        public Boolean Eingang8Fallend
        {
            get { return rbEingang8FallendIO.Checked; }
            set { rbEingang8FallendIO.Checked = value; }
        }



        /// <summary>
        /// The Steigend counterparts of the Fallend properties; getInputMaskEdge reads only these
        /// buttons when it builds the edge mask.
        /// </summary>
        public Boolean Eingang1Steigend
        {
            get { return rbEingang1SteigendIO.Checked; }
            set { rbEingang1SteigendIO.Checked = value; }
        }

        public Boolean Eingang2Steigend
        {
            get { return rbEingang2SteigendIO.Checked; }
            set { rbEingang2SteigendIO.Checked = value; }
        }
        public Boolean Eingang3Steigend
        {
            get { return rbEingang3SteigendIO.Checked; }
            set { rbEingang3SteigendIO.Checked = value; }
        }
        public Boolean Eingang4Steigend
        {
            get { return rbEingang4SteigendIO.Checked; }
            set { rbEingang4SteigendIO.Checked = value; }
        }
        public Boolean Eingang5Steigend
        {
            get { return rbEingang5SteigendIO.Checked; }
            set { rbEingang5SteigendIO.Checked = value; }
        }
        public Boolean Eingang6Steigend
        {
            get { return rbEingang6SteigendIO.Checked; }
            set { rbEingang6SteigendIO.Checked = value; }
        }
        public Boolean Eingang7Steigend
        {
            get { return rbEingang7SteigendIO.Checked; }
            set { rbEingang7SteigendIO.Checked = value; }
        }
        public Boolean Eingang8Steigend
        {
            get { return rbEingang8SteigendIO.Checked; }
            set { rbEingang8SteigendIO.Checked = value; }
        }
       
        #region IO Settings
        /// <summary>
        /// Writes the tab to the motor in two steps and stops at the first failure, putting the
        /// form back in line with the controller's data.
        /// </summary>
        protected void bSaveMotorIO_Click(object sender, EventArgs e)
        {
            // GetVersion acts as a reachability probe; if it fails, the error is logged and shown
            // and nothing is written, before the wait cursor is set.
            controller.GetVersion(controller.MotorSetting.MotorAddress);
            if (controller.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }

            // Both the form cursor and the application-wide wait cursor are set here and must be
            // cleared again on every return path below.
            this.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;
            controller.Supportlog = ParentGui.Supportlog;
            // Limit-switch settings go first; if they fail, commissioning is not attempted at all.
            if (!controller.LimitSwitchSettingSaveToMotor(getLimitSwitchSettingsTo()))
            {
                if (controller.ErrorMessage.ErrorFlag)
                {
                    Error.createError(controller.ErrorMessage, new StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                }
                // Reloads the form from the controller's current commissioning data so the screen
                // no longer shows the values that failed to save.
                this.setCommissioningTo(controller.getCommissioningTo());
                Application.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
                return;
            }
            // Only reached when the limit-switch write succeeded; a failure here also reloads the
            // form, but the cursors are reset by the shared code below.
            if (!controller.CommissioningSaveToMotorIO(getCommissioningTo()))
            {
                if (controller.ErrorMessage.ErrorFlag)
                {
                    Error.createError(controller.ErrorMessage, new StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                }
                this.setCommissioningTo(controller.getCommissioningTo());
            }


            // Common cursor reset for success and for a failed commissioning write.
            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
                
        }

        /// <summary>
        /// Maps a control name, ignoring case, to the Text of its status picture box, which holds a
        /// colour word such as "green" (see getInput).
        /// </summary>
        protected String StatusImageColor(String value)
        {
            String result = "";
            if (value.ToLower().Equals("eingang1"))
            {
                result = pbEingang1StatusIO.Text;
            }
            else
                if (value.ToLower().Equals("eingang2"))
                {
                    result = pbEingang2StatusIO.Text;
                }
                else
                    if (value.ToLower().Equals("eingang3"))
                    {
                        result = pbEingang3StatusIO.Text;
                    }
                    else
                        if (value.ToLower().Equals("eingang4"))
                        {
                            result = pbEingang4StatusIO.Text;
                        }
                        else
                            if (value.ToLower().Equals("eingang5"))
                            {
                                result = pbEingang5StatusIO.Text;
                            }
                            else
                                if (value.ToLower().Equals("eingang6"))
                                {
                                    result = pbEingang6StatusIO.Text;
                                }
                                else
                                    if (value.ToLower().Equals("ausgang1"))
                                    {
                                        result = pbAusgang1StatusIO.Text;
                                    }
                                    else
                                        if (value.ToLower().Equals("ausgang2"))
                                        {
                                            result = pbAusgang2StatusIO.Text;
                                        }
                                        else
                                        {
                                            // Any other name, including eingang7 and eingang8,
                                            // falls through to "blank".
                                            result = "blank";
                                        }
            return result;
        }

        #endregion

        #region Travelrange

        /// <summary>
        /// Allows two integer digits, one current-culture decimal separator and one fractional
        /// digit, then requires the value to lie in -10.0..10.0.
        /// </summary>
        private void tbLowerBarriere_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                String decimalSeperator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                // The separator sits inside a character class, so a single-character separator
                // such as "," or "." matches exactly that character.
                String regex = "^[+-]?[0-9]{0,2}[" + decimalSeperator + "]?[0-9]?$";
                if (!System.Text.RegularExpressions.Regex.IsMatch(tbLowerBarriere.Text, regex))
                {
                    // The assignment inside the argument both sets e.Cancel, which keeps focus in
                    // the box, and passes the same flag to HighlightError.
                    HighlightError(sender, e.Cancel = true);
                    return;
                }
                // Example: "-10,5" under a comma culture passes the regex but is below -10.0, so
                // it is rejected here instead.
                if (Convert.ToDouble(tbLowerBarriere.Text) >= -10.0 && Convert.ToDouble(tbLowerBarriere.Text) <= 10.0)
                {

                    // Only an accepted value reaches the commissioning settings; a rejected one
                    // leaves the previous stored value in place.
                    MotorSettingsController.MotorSetting.getCommissioningSettings().LowerBarrier = this.LowerBarrier;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                // Parse failures also call RefreshProfiles, while out-of-range values above do
                // not.
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }
        /// <summary>
        /// Same pattern and -10.0..10.0 range as tbLowerBarriere_Validating, stored as
        /// UpperBarrier; the two barriers are not checked against each other.
        /// </summary>
        private void tbUpperBarriere_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                String decimalSeperator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                String regex = "^[+-]?[0-9]{0,2}[" + decimalSeperator + "]?[0-9]?$";
                if (!System.Text.RegularExpressions.Regex.IsMatch(tbUpperBarriere.Text, regex))
                {
                    HighlightError(sender, e.Cancel = true);
                    return;
                }
                if (Convert.ToDouble(tbUpperBarriere.Text) >= -10.0 && Convert.ToDouble(tbUpperBarriere.Text) <= 10.0)
                {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().UpperBarrier = this.UpperBarrier;
                    HighlightError(sender, e.Cancel = false);

                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }
        /// <summary>
        /// No regex here; Int32.Parse rejects non-integers through the FormatException and
        /// OverflowException handlers, and accepted values lie in 0..100.
        /// </summary>
        private void tbPlay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Both bounds are inclusive, so 0 and 100 are accepted.
                if (Int32.Parse(tbPlay.Text) >= 0 && Int32.Parse(tbPlay.Text) <= 100)
                {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().Play = this.Play;

                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }
        /// <summary>
        /// Accepts 0..255 and applies the same nibble split as the Filter setter, without rewriting
        /// the text box.
        /// </summary>
        private void tbFilter_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The upper bound of 255 keeps (Filter - 16) within one byte, so its high nibble
                // never exceeds 14.
                if (Int32.Parse(tbFilter.Text) >= 0 && Int32.Parse(tbFilter.Text) <= 255)
                {
                    // Each read of Filter parses tbFilter.Text again; the text already parsed
                    // above, so these reads cannot throw.
                    if (Filter < (1 << 4))
                    {
                        Delay = 0;
                        Hysteresis = 0;
                    }
                    else
                    {
                        Delay = (Filter - (1 << 4)) & 0x0F;
                        Hysteresis = ((Filter - (1 << 4)) & 0xF0) >> 4;
                    }

                    // Same 2^(Delay-1) label rule as the Filter setter: Delay 3 shows 4.
                    lDelay.Text = ((int)Math.Pow(2, Delay-1)).ToString();
                    lHysteresis.Text = Hysteresis.ToString();

                    // Stored only after both scroll bars and labels are updated.
                    MotorSettingsController.MotorSetting.getCommissioningSettings().Filter = this.Filter;
                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }

        
        /// <summary>
        /// Rebuilds Filter from the two scroll bar positions; assigning Filter then pushes the
        /// decoded nibbles back onto both bars.
        /// </summary>
        private void hDelay_Scroll(object sender, ScrollEventArgs e)
        {

            if (Delay == 0 && Hysteresis == 0)
            {
                // Both bars at zero encode to 16, the smallest value the formula below produces.
                Filter = 1 << 4;
                return;
            }
            // Example: Delay 5 and Hysteresis 2 give 5 + 32 + 16 = 53, which decodes back to the
            // same pair.
            int tmp =  Delay + (Hysteresis << 4) + (1 << 4);
            // Delay 15 and Hysteresis 15 give 271; clamping to 255 decodes as Hysteresis 14, so
            // the hysteresis bar jumps back one step.
            if (tmp > 255)
            {
                Filter = 255;
                return;
            }

            Filter = tmp;

        }

        /// <summary>
        /// Identical encoding to hDelay_Scroll, so moving either bar yields the same Filter for the
        /// same pair of positions.
        /// </summary>
        private void hHysteresis_Scroll(object sender, ScrollEventArgs e)
        {

            if (Delay == 0 && Hysteresis == 0)
            {
                Filter = 1 << 4;
                return;
            }
            int tmp = Delay + (Hysteresis << 4) + (1 << 4);
            if (tmp > 255)
            {
                Filter = 255;
                return;
            }

            Filter = tmp;
        }

        /// <summary>
        /// Accepts an integer in 0..250 inclusive and stores it as the commissioning DebounceTime.
        /// </summary>
        private void tbDebounceTime_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Int32.Parse(tbDebounceTime.Text) >= 0 && Int32.Parse(tbDebounceTime.Text) <= 250)
                {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().DebounceTime = this.DebounceTime;
                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }
        #endregion

        #region Eingangsanzeige

        /// <summary>
        /// One polling step: reads the input mask and draws the status images; returns false so the
        /// caller can stop polling.
        /// </summary>
        private Boolean showInputStatus()
        {
            // The error flag is checked on PositionController, not on controller, because the read
            // is made through it.
            var inputMask = controller.PositionController.ReadInputMask();
            if (controller.PositionController.ErrorMessage.ErrorFlag)
            {
                if (cbInputPollingEnable.Checked)
                {
                    cbInputPollingEnable.Checked = false;
                }
                Error.createError(controller.PositionController.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.PositionController.ErrorMessage.ErrorMessage, Messages.ErrorText);
                // A read error also clears readyForCommunication, so the failure is not confined
                // to the polling checkbox.
                readyForCommunication = false;
                return false;
            }

            // A null mask without an error flag stops polling silently, with no message shown.
            if (inputMask == null)
            {

                cbInputPollingEnable.Checked = false;
                return false;
            }

            // Only as many status images as the controller setting's Input count are updated.
            int input = controller.MotorSetting.getControllerSetting().Input;

            checkImmageControls(pbEingangStatusIOList, inputMask, input);

            return true;
        }

        /// <summary>
        /// Turning polling on first probes the motor with GetVersion; turning it off just stops the
        /// timer.
        /// </summary>
        private void cbInputPollingEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Repaints the form before the GetVersion call, which may block.
            this.Refresh();
            if (cbInputPollingEnable.Checked)
            {
                controller.GetVersion(controller.MotorSetting.MotorAddress);
                if (controller.ErrorMessage.ErrorFlag)
                {
                    // Unchecking here raises this handler again with Checked false, and that
                    // nested call disables the timer.
                    cbInputPollingEnable.Checked = false;
                    Error.createError(controller.ErrorMessage, new StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                    return;
                }
            }

            // The timer runs exactly when the box ends up checked.
            timerInputPolling.Enabled = cbInputPollingEnable.Checked;
        }
        /// <summary>
        /// Each tick polls only while the box is checked; a failed poll unchecks the box, which
        /// stops the timer through cbInputPollingEnable_CheckedChanged.
        /// </summary>
        private void timerInputPolling_Tick(object sender, EventArgs e)
        {
            if (cbInputPollingEnable.Checked)
            {
                if (!showInputStatus())
                {
                    cbInputPollingEnable.Checked = false;
                    return;
                }
            }
            else
            {
                // Covers the case where the box was cleared but the timer was still enabled.
                timerInputPolling.Enabled = false;
            }

        }
        /// <summary>
        /// Leaving the tab clears the checkbox, which stops the timer through its CheckedChanged
        /// handler.
        /// </summary>
        private void tabPageInput_Leave(object sender, EventArgs e)
        {
            cbInputPollingEnable.Checked = false;
        }
        #endregion

        #region Eingänge
        /// <summary>
        /// Shows the controls of the first Input inputs and hides the rest up to eight; each list
        /// is indexed 0..7, so Input is expected to lie within 0..8.
        /// </summary>
        private void checkInputs()
        {
            int whichInput = controller.MotorSetting.getControllerSetting().Input;

            for (int i = 0; i < whichInput; i++)
            {
                lblEingangList[i].Visible = true;
                rbEingangFallendList[i].Visible = true;
                rbEingangSteigendList[i].Visible = true;
                gbRadioButtonEingangList[i].Visible = true;
                pbEingangStatusIOList[i].Visible = true;
                cmbInputList[i].Visible = true;
            }

            // Starts where the first loop stopped, so every one of the eight slots is set visible
            // or hidden exactly once.
            for (int i = whichInput; i < 8; i++)
            {
                lblEingangList[i].Visible = false;
                gbRadioButtonEingangList[i].Visible = false;
                rbEingangFallendList[i].Visible = false;
                rbEingangSteigendList[i].Visible = false;
                pbEingangStatusIOList[i].Visible = false;
                cmbInputList[i].Visible = false;
            }
        }

        /// <summary>
        /// Applies an edge mask to the radio buttons and a status mask to the images, limited to
        /// the controller's Input count.
        /// </summary>
        private void showInput_Mask(Boolean[] inputMaskEdge, Boolean[] input)
        {
            int whichInput = controller.MotorSetting.getControllerSetting().Input;

            checkRadioButtonControls(rbEingangSteigendList, rbEingangFallendList, inputMaskEdge, whichInput);
            checkImmageControls(pbEingangStatusIOList, input, whichInput);
        }

        /// <summary>
        /// One entry per Steigend radio button, true when it is checked; the Fallend buttons are
        /// not read.
        /// </summary>
        private Boolean[] getInputMaskEdge()
        {
            Boolean[] result = new Boolean[rbEingangSteigendList.Count];

            for (int i = 0; i < rbEingangSteigendList.Count; i++)
            {
                result[i] = rbEingangSteigendList[i].Checked;
            }

            return result;
        }

        /// <summary>
        /// Turns each status image back into a bool: true only when its Text is exactly "green"
        /// (case-sensitive), false for any other colour or "blank".
        /// </summary>
        private Boolean[] getInput()
        {
            Boolean[] result = new Boolean[pbEingangStatusIOList.Count];

            for (int i = 0; i < pbEingangStatusIOList.Count; i++)
            {
                if (pbEingangStatusIOList[i].Text.Equals("green"))
                {
                    result[i] = true;
                }
                else
                {
                    result[i] = false;
                }
            }

            return result;
        }



        #endregion


        #region Limit switch


        /// <summary>
        /// Stores the newly chosen external limit-switch type and re-applies the matching edge to
        /// every input configured as ExtRef.
        /// </summary>
        private void cmbTypeExternal_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (gblimitSwitchControlExternal.SelectedLimitSwitchType != null)
            {
                if (MotorSettingsController != null)
                {
                    // setLimitSwitchSettingsTo raises refreshLimitSwitchType while it loads data,
                    // so a programmatic change of type is not written back here.
                    if (!refreshLimitSwitchType)
                    {

                        // The combo gives the type as a string; EnumPattern.Parse turns it into
                        // the LimitSwitchType constant kept in the external settings.
                        Command.Constants.LimitSwitchType externalLimitSwitchType = (Command.Constants.LimitSwitchType)EnumPattern.Parse(typeof(Command.Constants.LimitSwitchType), gblimitSwitchControlExternal.SelectedLimitSwitchType);
                        MotorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType = externalLimitSwitchType;

                        // Loops over the configured input count only, so hidden inputs beyond it
                        // keep their radio states.
                        for (int i = 0; i < controller.MotorSetting.getControllerSetting().Input; i++)
                        {

                            setExternalLimitSwitchForInput(i);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// inputNumber is the zero-based index into the input lists; inputs whose combo is not set
        /// to ExtRef are left untouched.
        /// </summary>
        private void setExternalLimitSwitchForInput(int inputNumber)
        {
            // Compared as strings: the combo's SelectedValue text against the string form of
            // InputSelection.ExtRef.
            if (cmbInputList[inputNumber].SelectedValue.ToString() == InputSelection.getInputSelectionAsString(InputSelection.ExtRef))
            {
                // A Closer type checks the Steigend button, any other type checks Fallend; both
                // buttons are set explicitly so exactly one ends up checked.
                if ((EnumPattern)MotorSettingsController.MotorSetting.getExternalLimitSwitchSettings().LimitSwitchType == Command.Constants.LimitSwitchType.Closer)
                {
                    rbEingangSteigendList[inputNumber].Checked = true;
                    rbEingangFallendList[inputNumber].Checked = false;
                }
                else
                {
                    rbEingangSteigendList[inputNumber].Checked = false;
                    rbEingangFallendList[inputNumber].Checked = true;
                }
            }
        }

        /// <summary>
        /// Loads a limit-switch transfer object into both limit-switch controls and the feed-rate
        /// and gear-reduction fields.
        /// </summary>
        private void setLimitSwitchSettingsTo(LimitSwitchSettingsTo limitSwitchSettingsTo)
        {
            // Raised first so cmbTypeExternal_SelectedIndexChanged ignores the type change that
            // the next line causes.
            refreshLimitSwitchType = true;
            gblimitSwitchControlExternal.SelectedLimitSwitchType = limitSwitchSettingsTo.ExternalLimitSwitchType;
            gblimitSwitchControlExternal.SelectedNormalRunBehavior = limitSwitchSettingsTo.ExternalNormalRunBehavior;
            gblimitSwitchControlExternal.SelectedReferenceRunBehavior = limitSwitchSettingsTo.ExternalReferenceRunBehavior;
            gblimitSwitchControlInternal.SelectedLimitSwitchType = limitSwitchSettingsTo.InternalLimitSwitchType;
            gblimitSwitchControlInternal.SelectedNormalRunBehavior = limitSwitchSettingsTo.InternalNormalRunBehavior;
            gblimitSwitchControlInternal.SelectedReferenceRunBehavior = limitSwitchSettingsTo.InternalReferenceRunBehavior;
            this.FeedRate = limitSwitchSettingsTo.FeedRate;
            this.FeedRateEnabled = limitSwitchSettingsTo.FeedRateEnable;
            this.GearReduction = limitSwitchSettingsTo.GearReduction;
            this.GearReductionEnabled = limitSwitchSettingsTo.GearReductionEnable;
            // Cleared only after every field is set, so user changes to the type combo are stored
            // again from here on.
            this.refreshLimitSwitchType = false;
        }

        /// <summary>
        /// Builds a fresh transfer object from the current controls; bSaveMotorIO_Click sends it to
        /// the motor before the commissioning data.
        /// </summary>
        private LimitSwitchSettingsTo getLimitSwitchSettingsTo()
        {
            LimitSwitchSettingsTo result = new LimitSwitchSettingsTo();
            result.ExternalLimitSwitchType = gblimitSwitchControlExternal.SelectedLimitSwitchType;
            result.ExternalNormalRunBehavior = gblimitSwitchControlExternal.SelectedNormalRunBehavior;
            result.ExternalReferenceRunBehavior = gblimitSwitchControlExternal.SelectedReferenceRunBehavior;
            result.InternalLimitSwitchType = gblimitSwitchControlInternal.SelectedLimitSwitchType;
            result.InternalNormalRunBehavior = gblimitSwitchControlInternal.SelectedNormalRunBehavior;
            result.InternalReferenceRunBehavior = gblimitSwitchControlInternal.SelectedReferenceRunBehavior;
            result.FeedRate = this.FeedRate;
            result.FeedRateEnable = this.FeedRateEnabled;
            result.GearReduction = this.GearReduction;
            result.GearReductionEnable = this.GearReductionEnabled;

            return result;
        }

        #endregion


        #region Contoll input by edge
        /// <summary>
        /// Rebuilds the whole edge array from the Steigend buttons on each event, rather than
        /// updating one entry.
        /// </summary>
        private void updateInputMaskEdge(object sender, EventArgs e)
        {
            MotorSettingsController.MotorSetting.getCommissioningSettings().InputMaskEdge = this.getInputMaskEdge();
        }
        #endregion

        #region Input Selection

        /// <summary>
        /// Converts viewable Input Selection values to constants and vice versa
        /// </summary>

        public String SelectedInput1SelectionValue
        {
            get { return cmbInput1.SelectedValue.ToString(); }
            // Finds the item by walking SelectedIndex from the top until its value text matches;
            // if none matches, the last item stays selected.
            set
            {
                // Each SelectedIndex step raises SelectedIndexChanged; the flag stops
                // cmbInput1_SelectedIndexChanged from storing these intermediate selections.
                refreshInputSelection = true;
                // search for the item
                for (int i = 0; i < cmbInput1.Items.Count; ++i)
                {
                    // Selecting each item in turn is how its value is read through SelectedValue.
                    cmbInput1.SelectedIndex = i;
                    // check if the second column match

                    if (cmbInput1.SelectedValue.ToString() == value)
                        break;
                }
                // Cleared after the search, so only user changes reach the commissioning settings.
                refreshInputSelection = false;
            }
        }
        public String SelectedInput2SelectionValue
        {
            get { return cmbInput2.SelectedValue.ToString(); }
            set
            {
                refreshInputSelection = true;
                // search for the item
                for (int i = 0; i < cmbInput2.Items.Count; ++i)
                {
                    cmbInput2.SelectedIndex = i;
                    // check if the second column match

                    if (cmbInput2.SelectedValue.ToString() == value)
                        break;
                }
                refreshInputSelection = false;
            }
        }

        public String SelectedInput3SelectionValue
        {
            get { return cmbInput3.SelectedValue.ToString(); }
            set
            {
                refreshInputSelection = true;
                // search for the item
                for (int i = 0; i < cmbInput3.Items.Count; ++i)
                {
                    cmbInput3.SelectedIndex = i;
                    // check if the second column match

                    if (cmbInput3.SelectedValue.ToString() == value)
                        break;
                }
                refreshInputSelection = false;
            }
        }
        public String SelectedInput4SelectionValue
        {
            get { return cmbInput4.SelectedValue.ToString(); }
            set
            {
                refreshInputSelection = true;
                // search for the item
                for (int i = 0; i < cmbInput4.Items.Count; ++i)
                {
                    cmbInput4.SelectedIndex = i;
                    // check if the second column match

                    if (cmbInput4.SelectedValue.ToString() == value)
                        break;
                }
                refreshInputSelection = false;
            }
        }
        public String SelectedInput5SelectionValue
        {
            get { return cmbInput5.SelectedValue.ToString(); }
            set
            {
                refreshInputSelection = true;
                // search for the item
                for (int i = 0; i < cmbInput5.Items.Count; ++i)
                {
                    cmbInput5.SelectedIndex = i;
                    // check if the second column match

                    if (cmbInput5.SelectedValue.ToString() == value)
                        break;
                }
                refreshInputSelection = false;
            }
        }
        public String SelectedInput6SelectionValue
        {
            get { return cmbInput6.SelectedValue.ToString(); }
            set
            {
                refreshInputSelection = true;
                // search for the item
                for (int i = 0; i < cmbInput6.Items.Count; ++i)
                {
                    cmbInput6.SelectedIndex = i;
                    // check if the second column match

                    if (cmbInput6.SelectedValue.ToString() == value)
                        break;
                }
                refreshInputSelection = false;
            }
        }

        public String SelectedInput7SelectionValue
        {
            get { return cmbInput7.SelectedValue.ToString(); }
            set
            {
                refreshInputSelection = true;
                // search for the item
                for (int i = 0; i < cmbInput7.Items.Count; ++i)
                {
                    cmbInput7.SelectedIndex = i;
                    // check if the second column match

                    if (cmbInput7.SelectedValue.ToString() == value)
                        break;
                }
                refreshInputSelection = false;
            }
        }
        public String SelectedInput8SelectionValue
        {
            get { return cmbInput8.SelectedValue.ToString(); }
            set
            {
                refreshInputSelection = true;
                // search for the item
                for (int i = 0; i < cmbInput8.Items.Count; ++i)
                {
                    cmbInput8.SelectedIndex = i;
                    // check if the second column match

                    if (cmbInput8.SelectedValue.ToString() == value)
                        break;
                }
                refreshInputSelection = false;
            }
        }

        #endregion

        #region Output Selection

        /// <summary>
        /// Converts viewable Output Selection values to constants and vice versa
        /// </summary>

        public String SelectedOutput1SelectionValue
        {
            get { return cmbOutput1.SelectedValue.ToString(); }
            // Same search as the input setters but with no suppression flag, so
            // SelectedIndexChanged fires for every item passed during the walk.
            set
            {

                // search for the item
                for (int i = 0; i < cmbOutput1.Items.Count; ++i)
                {
                    cmbOutput1.SelectedIndex = i;
                    // check if the second column match

                    if (cmbOutput1.SelectedValue.ToString() == value)
                        break;
                }

            }
        }
        public String SelectedOutput2SelectionValue
        {
            get { return cmbOutput2.SelectedValue.ToString(); }
            set
            {
                // search for the item
                for (int i = 0; i < cmbOutput2.Items.Count; ++i)
                {
                    cmbOutput2.SelectedIndex = i;
                    // check if the second column match

                    if (cmbOutput2.SelectedValue.ToString() == value)
                        break;
                }

            }
        }
        public String SelectedOutput3SelectionValue
        {
            get { return cmbOutput3.SelectedValue.ToString(); }
            set
            {
                // search for the item
                for (int i = 0; i < cmbOutput3.Items.Count; ++i)
                {
                    cmbOutput3.SelectedIndex = i;
                    // check if the second column match

                    if (cmbOutput3.SelectedValue.ToString() == value)
                        break;
                }

            }
        }
        public String SelectedOutput4SelectionValue
        {
            get { return cmbOutput4.SelectedValue.ToString(); }
            set
            {
                // search for the item
                for (int i = 0; i < cmbOutput4.Items.Count; ++i)
                {
                    cmbOutput4.SelectedIndex = i;
                    // check if the second column match

                    if (cmbOutput4.SelectedValue.ToString() == value)
                        break;
                }

            }
        }
        public String SelectedOutput5SelectionValue
        {
            get { return cmbOutput5.SelectedValue.ToString(); }
            set
            {
                // search for the item
                for (int i = 0; i < cmbOutput5.Items.Count; ++i)
                {
                    cmbOutput5.SelectedIndex = i;
                    // check if the second column match

                    if (cmbOutput5.SelectedValue.ToString() == value)
                        break;
                }

            }
        }
        public String SelectedOutput6SelectionValue
        {
            get { return cmbOutput6.SelectedValue.ToString(); }
            set
            {
                // search for the item
                for (int i = 0; i < cmbOutput6.Items.Count; ++i)
                {
                    cmbOutput6.SelectedIndex = i;
                    // check if the second column match

                    if (cmbOutput6.SelectedValue.ToString() == value)
                        break;
                }

            }
        }

        public String SelectedOutput7SelectionValue
        {
            get { return cmbOutput7.SelectedValue.ToString(); }
            set
            {
                // search for the item
                for (int i = 0; i < cmbOutput7.Items.Count; ++i)
                {
                    cmbOutput7.SelectedIndex = i;
                    // check if the second column match

                    if (cmbOutput7.SelectedValue.ToString() == value)
                        break;
                }

            }
        }
        public String SelectedOutput8SelectionValue
        {
            get { return cmbOutput8.SelectedValue.ToString(); }
            set
            {
                // search for the item
                for (int i = 0; i < cmbOutput8.Items.Count; ++i)
                {
                    cmbOutput8.SelectedIndex = i;
                    // check if the second column match

                    if (cmbOutput8.SelectedValue.ToString() == value)
                        break;
                }

            }
        }

        #endregion

        #region Combobox Actions

        /// <summary>
        /// Handles a user change of input 1: re-applies the ExtRef edge for index 0, then stores
        /// the selection as an InputSelection constant.
        /// </summary>
        private void cmbInput1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while the list is being bound, so nothing is stored then.
            if (cmbInput1.SelectedValue != null)
            {
                // Skipped while profiles or input selections are being loaded in code, so only
                // user choices are written.
                if (!refreshProfiles && !refreshInputSelection)
                {
                    if (MotorSettingsController != null)
                    {
                        // The edge is set before the selection is stored; inputs 2 to 8 follow the
                        // same order with indexes 1 to 7.
                        setExternalLimitSwitchForInput(0);

                        MotorSettingsController.MotorSetting.getCommissioningSettings().Input1SelectionValue = InputSelection.getInputSelection(SelectedInput1SelectionValue);
                    }
                }
            }
        }
        private void cmbInput2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInput2.SelectedValue != null)
            {
                if (!refreshProfiles && !refreshInputSelection)
                {
                    if (MotorSettingsController != null)
                    {
                        setExternalLimitSwitchForInput(1);

                        MotorSettingsController.MotorSetting.getCommissioningSettings().Input2SelectionValue = InputSelection.getInputSelection(SelectedInput2SelectionValue);
                    }
                }
            }
        }
        private void cmbInput3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInput3.SelectedValue != null)
            {
                if (!refreshProfiles && !refreshInputSelection)
                {
                    if (MotorSettingsController != null)
                    {
                        setExternalLimitSwitchForInput(2);

                        MotorSettingsController.MotorSetting.getCommissioningSettings().Input3SelectionValue = InputSelection.getInputSelection(SelectedInput3SelectionValue);
                    }
                }
            }
        }
        private void cmbInput4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInput4.SelectedValue != null)
            {
                if (!refreshProfiles && !refreshInputSelection)
                {
                    if (MotorSettingsController != null)
                    {
                        setExternalLimitSwitchForInput(3);

                        MotorSettingsController.MotorSetting.getCommissioningSettings().Input4SelectionValue = InputSelection.getInputSelection(SelectedInput4SelectionValue);
                    }
                }
            }
        }
        private void cmbInput5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInput5.SelectedValue != null)
            {
                if (!refreshProfiles && !refreshInputSelection)
                {
                    if (MotorSettingsController != null)
                    {
                        setExternalLimitSwitchForInput(4);

                        MotorSettingsController.MotorSetting.getCommissioningSettings().Input5SelectionValue = InputSelection.getInputSelection(SelectedInput5SelectionValue);
                    }
                }
            }
        }
        private void cmbInput6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInput6.SelectedValue != null)
            {
                if (!refreshProfiles && !refreshInputSelection)
                {
                    if (MotorSettingsController != null)
                    {
                        setExternalLimitSwitchForInput(5);

                        MotorSettingsController.MotorSetting.getCommissioningSettings().Input6SelectionValue = InputSelection.getInputSelection(SelectedInput6SelectionValue);
                    }
                }
            }

        }

        private void cmbInput7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInput7.SelectedValue != null)
            {
                if (!refreshProfiles && !refreshInputSelection)
                {
                    if (MotorSettingsController != null)
                    {
                        setExternalLimitSwitchForInput(6);

                        MotorSettingsController.MotorSetting.getCommissioningSettings().Input7SelectionValue = InputSelection.getInputSelection(SelectedInput7SelectionValue);
                    }
                }
            }
        }

        private void cmbInput8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInput8.SelectedValue != null)
            {
                if (!refreshProfiles && !refreshInputSelection)
                {
                    if (MotorSettingsController != null)
                    {
                        setExternalLimitSwitchForInput(7);

                        MotorSettingsController.MotorSetting.getCommissioningSettings().Input8SelectionValue = InputSelection.getInputSelection(SelectedInput8SelectionValue);
                    }
                }
            }
        }



        #endregion


        #region Referencerun settings

        /// <summary>
        /// Refernce run wating time
        /// </summary>
        public Int32 SwingOutTimeMinimum
        {
            // Each range setter on udSwingOutTime and udToleranceWidth follows the change with
            // SetValue().
            set { udSwingOutTime.Minimum = value; udSwingOutTime.SetValue(); }
            get { return udSwingOutTime.Minimum; }
        }
        public Int32 SwingOutTimeMaximum
        {
            set { udSwingOutTime.Maximum = value; udSwingOutTime.SetValue(); }
            get { return udSwingOutTime.Maximum; }
        }
        public Int32 SwingOutTimeInterval
        {
            set { udSwingOutTime.Interval = value; udSwingOutTime.SetValue(); }
            get { return udSwingOutTime.Interval; }
        }

        /// <summary>
        /// Position tolerance
        /// </summary>
        public Int32 ToleranceWidthMinimum
        {
            set { udToleranceWidth.Minimum = value; udToleranceWidth.SetValue(); }
            get { return udToleranceWidth.Minimum; }
        }
        public Int32 ToleranceWidthMaximum
        {
            set { udToleranceWidth.Maximum = value; udToleranceWidth.SetValue(); }
            get { return udToleranceWidth.Maximum; }
        }
        /// <summary>
        /// Selected Value
        /// </summary>
        public Int32 SelectedSwingOutTime
        {
            // The selected swing-out time is the control's Value; like the range setters,
            // assigning it calls SetValue() afterwards.
            get { return udSwingOutTime.Value; }
            set { udSwingOutTime.Value = value; udSwingOutTime.SetValue(); }
        }
        public Int32 SelectedToleranceWidth
        {
            get { return udToleranceWidth.Value; }
            set { udToleranceWidth.Value = value; udToleranceWidth.SetValue(); }
        }
        #endregion


    }
}
