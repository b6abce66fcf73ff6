/*
 * Connects the motor settings tab controls to the controller's motor settings, which hold the
 * controller, commissioning, display and motor type parts. Properties let code load values into
 * the combo boxes and text boxes. The change and validation handlers write the user's edits back
 * to those settings and show or hide controls to match the controller and motor design. The
 * refreshProfiles, refreshMotorDesign, refreshMotorType, refreshMotorName, refreshWiring,
 * refreshEncoderType and refreshStepMode flags are set while a value is being loaded into a
 * control, so the matching handler does not write it straight back. The selections form a chain:
 * controller type, then motor design, then motor type and wiring, then motor name, and finally the
 * motor ID. The motor ID picks the motor type setting that supplies pole pairs, hall mode, load
 * angle, node distance and the current thresholds.
 */
using LanraRa.Base;
using NanoProGUI.Base;
using LanraRa.Interface;
using LanraRa.OperationTypes;
using LanraRa.RampType;
using LanraRa.Settings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Command.Constants;

namespace NanoProGUI.Forms
{
    public partial class MotorSettingsGui : BaseNanoGuiForm
    {
        #region property

        #region far bottom stuff

        #region Phase Current

        /// <summary>
        /// Each current-control setter stores Value and then calls SetValues. Every current control
        /// in this file is refreshed the same way after one of its values changes.
        /// </summary>
        public int SelectedPhaseCurrentStop
        {
            get { return ccPhaseCurrentStop.Value; }
            set { ccPhaseCurrentStop.Value = value; ccPhaseCurrentStop.SetValues(); }
        }

        public int SelectedCurrentPeak
        {
            get { return ccCurrentPeak.Value; }
            set { ccCurrentPeak.Value = value; ccCurrentPeak.SetValues(); }
        }

        #endregion

        #region Einstellungen der Motoransteuerung

        public bool EnableSpeedMonitoring
        {
            get { return cbEnableSpeedMonitoring.Checked; }
            set { cbEnableSpeedMonitoring.Checked = value; }
        }

        public bool ReverseEncoderRotatingDirection
        {
            get { return cbReverseEncoderRotatingDirection.Checked; }
            set { cbReverseEncoderRotatingDirection.Checked = value; }
        }

        /// <summary>
        /// This property is backed by the automatic status send checkbox, despite its name.
        /// </summary>
        public bool SelectedFinalySendStatus
        {
            get { return cbStatusAutomaticSend.Checked; }
            set { cbStatusAutomaticSend.Checked = value; }
        }

        /// <summary>
        /// The getter throws FormatException on non-numeric text. tbReverseClearance_Validating
        /// keeps the text between 0 and 9999 before it is stored.
        /// </summary>
        public int ReverseClearance
        {
            get { return Convert.ToInt32(tbReverseClearance.Text); }
            set { tbReverseClearance.Text = value.ToString(); }
        }
        #endregion

        #endregion

        #region programming language

        /// <summary>
        /// The getter returns the selected controller name trimmed. The setter selects a controller
        /// and then rebuilds the parts of the tab that depend on the active controller setting.
        /// </summary>
        public String SelectedControllerType
        {
            get { return cbControllerType.SelectedItem.ToString().Trim(); }
            set
            {
                // A null value leaves the selection and the layout unchanged.
                if (value != null)
                {
                    cbControllerType.SelectedItem = value.Trim();
                    // MaxMotorCurrent is read after the selection changes. If
                    // cbControllerType_SelectedIndexChanged ran because refreshProfiles was false,
                    // it has already replaced the controller setting, and these reads use the new
                    // one.
                    ccPhaseCurrent.Current = controller.MotorSetting.getControllerSetting().MaxMotorCurrent;
                    ccPhaseCurrent.SetValues();
                    ccPhaseCurrentStop.Current = controller.MotorSetting.getControllerSetting().MaxMotorCurrent;
                    ccPhaseCurrentStop.SetValues();
                    ccCurrentPeak.Current = controller.MotorSetting.getControllerSetting().MaxMotorCurrent;
                    ccCurrentPeak.SetValues();
                    //Programmiersprachenauswahl 
                    if (controller.MotorSetting.getControllerSetting().VM)
                    {
                        //Programmiersprachenauswahl einbinden 
                        gbProgrammingLanguage.Visible = true;
                    }
                    else
                    {
                        //Programmiersprachenauswahl ausblenden
                        gbProgrammingLanguage.Visible = false;
                    }

                    //PI-Regler
                    if (controller.MotorSetting.getControllerSetting().PI && (MotorDesign.Stepper_Motor == controller.MotorSetting.getCommissioningSettings().motorDesign))
                    {
                        // The layout has three cases. With PI on a stepper design, the PI group,
                        // the closed-loop enable and the default values are shown and hall mode is
                        // hidden. With PI on any other design, only hall mode is shown. Without
                        // PI, the PI and hall groups are hidden, and the closed-loop enable and
                        // defaults are shown.
                        gbPIRegler.Visible = true;
                        gbHallMode.Visible = false;
                        lCLEnable.Visible = true;
                        cbCLEnable.Visible = true;
                        //Defaultwerten einblenden
                        gbDefaultValue.Visible = true;
                    }
                    else if (controller.MotorSetting.getControllerSetting().PI && (MotorDesign.Stepper_Motor != controller.MotorSetting.getCommissioningSettings().motorDesign))
                    {
                        // This is a PI controller with a non-stepper design, which uses hall mode
                        // instead of the PI controller group.
                        gbPIRegler.Visible = false;
                        gbHallMode.Visible = true;
                        lCLEnable.Visible = false;
                        cbCLEnable.Visible = false;
                        gbDefaultValue.Visible = false;
                    }
                    else
                    {
                        // The controller has no PI controller, so neither the PI group nor hall
                        // mode applies.
                        gbPIRegler.Visible = false;
                        gbHallMode.Visible = false;
                        lCLEnable.Visible = true;
                        cbCLEnable.Visible = true;
                        //Defaultwerten einblenden
                        gbDefaultValue.Visible = true;
                    }
                    //BLDC
                    if (controller.MotorSetting.getControllerSetting().BLDC)
                    {
                        // Only a BLDC-capable controller lets the user pick the motor design.
                        lMotordesign.Visible = true;
                        cbMotorDesign.Visible = true;
                    }
                    else
                    {
                        // If the controller is not BLDC-capable, the design is forced back to
                        // index 0. That index is the layout with the step angle and PI group. This
                        // forcing raises cbMotorDesign_SelectedIndexChanged unless a refresh flag
                        // is set.
                        lMotordesign.Visible = false;
                        cbMotorDesign.Visible = false;
                        if (cbMotorDesign.SelectedIndex != 0)
                            cbMotorDesign.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// The cast assumes the data source was set through this property as a string list.
        /// </summary>
        public IList<string> AvailableControllerType
        {
            get { return (IList<string>)cbControllerType.DataSource; }
            set { cbControllerType.DataSource = value; }
        }
        #endregion

        #region motor settings

        /// <summary>
        /// The design is stored as the selected index of cbMotorDesign. getMotorDesign turns that
        /// index back into a MotorDesign, and Value() gives the index used when setting it.
        /// </summary>
        public MotorDesign SelectedMotorDesign
        {
            get
            {
                return MotorDesign.getMotorDesign(cbMotorDesign.SelectedIndex);
            }
            set
            {
                // Selecting the design already shown does nothing. It does not reload the motor
                // types or change the layout.
                if (cbMotorDesign.SelectedIndex != value.Value())
                {
                    // refreshMotorDesign suppresses cbMotorDesign_SelectedIndexChanged while the
                    // index changes. It also suppresses cbMotorType_SelectedIndexChanged and
                    // cbMotorName_SelectedIndexChanged while the motor type list below is
                    // replaced. The setter applies the same layout itself but does not write the
                    // design into the commissioning or display settings.
                    refreshMotorDesign = true;
                    
                    cbMotorDesign.SelectedIndex = (int)value.Value();
                    if (MotorSettingsController != null)
                    {

                        // The selected value's text is parsed as a MotorDesign name. The motor
                        // type list is then reloaded for that design.
                        AvailableMotorType = MotorSettingsController.MotorTypeFile.GetMotorTypeList((MotorDesign)MotorDesign.Parse(typeof(MotorDesign), cbMotorDesign.SelectedValue.ToString()));
                    }
                    // A non-zero index shows the pole pairs, peak current and current time fields,
                    // plus hall mode. Index 0 shows the step angle, the PI group, the closed-loop
                    // enable, the default values and the encoder settings button.
                    if (cbMotorDesign.SelectedIndex != 0)
                    {
                        lStepAngle.Visible = false;
                        cbStepAngle.Visible = false;
                        lPolePairs.Visible = true;
                        tbPolePairs.Visible = true;
                        lCurrentPeak.Visible = true;
                        lCurrentTime.Visible = true;
                        lCurrentTimeUnit.Visible = true;
                        ccCurrentPeak.Visible = true;
                        tbCurrentTime.Visible = true;
                        gbHallMode.Visible = true;
                        gbPIRegler.Visible = false;
                        lCLEnable.Visible = false;
                        cbCLEnable.Visible = false;
                        gbDefaultValue.Visible = false;
                        bEncoderSetting.Visible = false;
                    }
                    else
                    {
                        lStepAngle.Visible = true;
                        cbStepAngle.Visible = true;
                        lPolePairs.Visible = false;
                        tbPolePairs.Visible = false;
                        lCurrentPeak.Visible = false;
                        lCurrentTime.Visible = false;
                        lCurrentTimeUnit.Visible = false;
                        ccCurrentPeak.Visible = false;
                        tbCurrentTime.Visible = false;
                        gbHallMode.Visible = false;
                        gbPIRegler.Visible = true;
                        lCLEnable.Visible = true;
                        cbCLEnable.Visible = true;
                        gbDefaultValue.Visible = true;
                        bEncoderSetting.Visible = true;
                    }
                    // Clearing the flag re-enables the design, type and name handlers for later
                    // user changes.
                    refreshMotorDesign = false;
                }
            }
        }

        /// <summary>
        /// The setter selects a motor type and then redoes what cbMotorType_SelectedIndexChanged
        /// does for the wiring, the motor name list and the picture. It does not recompute the
        /// motor ID.
        /// </summary>
        public String SelectedMotorType
        {
            get { return cbMotorType.SelectedItem.ToString().Trim(); }
            set
            {
                // The comparison is against the untrimmed selected text. Setting the type already
                // shown does nothing.
                if (cbMotorType.SelectedItem.ToString() != value.Trim())
                {
                    // refreshMotorType blocks cbMotorType_SelectedIndexChanged during the
                    // selection. refreshMotorName blocks the name handler while the name list is
                    // swapped below.
                    refreshMotorType = true;
                    cbMotorType.SelectedItem = value.Trim();
                    refreshMotorName = true;
                    // SelectedMotorType is read after the selection above, so both lists belong to
                    // the newly chosen type.
                    IList<String> serialMotors = controller.MotorTypeFile.GetMotorBezeichnungList(SelectedMotorType, Wiring.Serial);
                    IList<String> paralellMotors = controller.MotorTypeFile.GetMotorBezeichnungList(SelectedMotorType, Wiring.Parallel);
                    // There are four cases. Serial wiring with no parallel variants disables the
                    // wiring box and lists the serial names. Serial wiring with parallel variants
                    // enables the box and lists the serial names. Parallel wiring with no parallel
                    // variants falls back to serial. Parallel wiring with parallel variants lists
                    // the parallel names.
                    if (SelectedWiring == Wiring.Serial && paralellMotors.Count == 0)
                    {   //Default auswahl
                        cbWiring.Enabled = false;
                        AvailableMotorBezeichnungen = serialMotors;
                    }
                    else if (SelectedWiring == Wiring.Serial && paralellMotors.Count > 0)
                    {
                        cbWiring.Enabled = true;
                        AvailableMotorBezeichnungen = serialMotors;
                    }

                    else if (SelectedWiring == Wiring.Parallel && paralellMotors.Count == 0)
                    {
                        // Default auswahl wird wieder zurück gesetz.
                        SelectedWiring = Wiring.Serial;
                        // The fallback to serial wiring is also written into the commissioning
                        // settings, so the stored wiring matches the box.
                        controller.MotorSetting.getCommissioningSettings().WiringType = SelectedWiring;
                        cbWiring.Enabled = false;
                        AvailableMotorBezeichnungen = serialMotors;
                    }
                    else if (SelectedWiring == Wiring.Parallel && paralellMotors.Count > 0)
                    {
                        cbWiring.Enabled = true;
                        AvailableMotorBezeichnungen = paralellMotors;
                    }
                    // refreshMotorName is cleared before the image is handled. Only the name-list
                    // swap needed it.
                    refreshMotorName = false;
                    // Types whose name contains "Default" have no picture. Their image path is
                    // cleared.
                    if (!(cbMotorType.SelectedItem.ToString().Contains("Default")))
                    {
                        try
                        {
                            // The picture comes from Images\<type>.jpg, relative to the working
                            // directory. The new image is loaded before the old one is disposed,
                            // so a failed load leaves the old bitmap undisposed, and the catch
                            // below then detaches it.
                            Image motor_image = System.Drawing.Image.FromFile(".\\Images\\" + cbMotorType.SelectedItem.ToString() + ".jpg");
                            if (pbMotorTyp.Image != null) pbMotorTyp.Image.Dispose();
                            pbMotorTyp.Image = motor_image;
                            controller.MotorSetting.getMotorTypeSetting().ImagePath = ".\\Images\\" + cbMotorType.SelectedItem.ToString() + ".jpg";
                            pbMotorTyp.Visible = true;
                        }
                        catch
                        {
                            // A missing or unreadable file hides the picture and clears the stored
                            // image path instead of raising an error.
                            controller.MotorSetting.getMotorTypeSetting().ImagePath = "";
                            pbMotorTyp.Image = null;
                            pbMotorTyp.Visible = false;
                        }
                    }
                    else
                    {
                        controller.MotorSetting.getMotorTypeSetting().ImagePath = "";
                        pbMotorTyp.Image = null;
                        pbMotorTyp.Visible = false;
                    }
                    refreshMotorType = false;
                }
            }
        }



        /// <summary>
        /// Setting the name already selected does nothing. refreshMotorName stops
        /// cbMotorName_SelectedIndexChanged from reloading the motor data, so callers that need
        /// that data call the handler themselves, as cbWiring_SelectedIndexChanged does.
        /// </summary>
        public String SelectedMotorName
        {
            get { return cbMotorName.SelectedItem.ToString().Trim(); }
            set
            {
                if (cbMotorName.SelectedItem.ToString() != value.Trim())
                {
                    refreshMotorName = true;
                    cbMotorName.SelectedItem = value.Trim();
                    refreshMotorName = false;
                }
            }
        }

        /// <summary>
        /// The wiring is stored as cbWiring's selected index, mapped through getWiring and Value().
        /// refreshWiring stops cbWiring_SelectedIndexChanged from running on programmatic changes.
        /// </summary>
        public Wiring SelectedWiring
        {
            get
            {
                return Wiring.getWiring(cbWiring.SelectedIndex);
            }
            set
            {
                if (cbWiring.SelectedIndex != value.Value())
                {
                    refreshWiring = true;
                    cbWiring.SelectedIndex = (int)value.Value();
                    refreshWiring = false;
                }
            }
        }

        /// <summary>
        /// The setter loads the motor type setting for this ID from MotorTypeFile first. It then
        /// uses that setting's MaxCurrent as the warning threshold for all three current controls.
        /// Doing these in the other order would apply the previous motor's limit.
        /// </summary>
        public int SelectedMotorID
        {
            get { return motorID; }
            set { motorID = value; controller.MotorSetting.setMotorTypeSetting(controller.MotorTypeFile[motorID]);
            ccPhaseCurrent.Threshold = controller.MotorSetting.getMotorTypeSetting().MaxCurrent;
            ccPhaseCurrentStop.Threshold = controller.MotorSetting.getMotorTypeSetting().MaxCurrent;
            ccCurrentPeak.Threshold = controller.MotorSetting.getMotorTypeSetting().MaxCurrent;
            }
        }

        /// <summary>
        /// The encoder type maps to cbEncoderType's index in the same way as the wiring and design.
        /// It has its own suppress flag.
        /// </summary>
        public EncoderType SelectedEncoderType
        {
            get
            {
                return EncoderType.getEncoderType(cbEncoderType.SelectedIndex);
            }
            set
            {
                if (cbEncoderType.SelectedIndex != value.Value())
                {
                    refreshEncoderType = true;
                    cbEncoderType.SelectedIndex = (int)value.Value();
                    refreshEncoderType = false;
                }
            }
        }

        #endregion

        #region Schrittwinkel

        /// <summary>
        /// Replacing the data source changes cbMotorType's selection, which can raise
        /// cbMotorType_SelectedIndexChanged unless a refresh flag is set.
        /// </summary>
        public IList<String> AvailableMotorType
        {
            get { return (IList<String>)cbMotorType.DataSource; }
            set { cbMotorType.DataSource = value; }
        }

        /// <summary>
        /// Replacing the name list changes cbMotorName's selection. If refreshMotorName,
        /// refreshMotorDesign and refreshProfiles are all clear, this lets
        /// cbMotorName_SelectedIndexChanged load the new motor's data.
        /// </summary>
        public IList<String> AvailableMotorBezeichnungen
        {
            get { return (IList<String>)cbMotorName.DataSource; }
            set { cbMotorName.DataSource = value; }
        }

        /// <summary>
        /// An empty text box reads as 500. Any other non-numeric text throws FormatException.
        /// </summary>
        public int SelectedRotationIncrement
        {
            get
            {
                if (cbRotationIncrement.Text.Equals(""))
                {
                    return 500;
                }
                else
                {
                    return Convert.ToInt32(cbRotationIncrement.Text);
                }
            }
            set { cbRotationIncrement.Text = value.ToString(); }
        }

        /// <summary>
        /// After a successful tbQuickStoppRamp_Validating, the text holds the value converted back
        /// from the motor value. The getter therefore returns what was actually stored.
        /// </summary>
        public double QuickStoppRamp
        {
            get { return Convert.ToDouble(tbQuickStoppRamp.Text); }
            set { tbQuickStoppRamp.Text = value.ToString(); }
        }

        /// <summary>
        /// Each of these integer properties parses its text box with Convert.ToInt32, so
        /// non-numeric text throws FormatException when read.
        /// </summary>
        public int PolePairs
        {
            get { return Convert.ToInt32(tbPolePairs.Text); }
            set { tbPolePairs.Text = value.ToString(); }
        }

        /// <summary>
        /// The feed constant numerator and denominator boxes are shown only in Feedconst step mode;
        /// see cbStepMode_SelectedIndexChanged.
        /// </summary>
        public int FeedConstNum
        {
            get { return Convert.ToInt32(tbFeedConstNum.Text); }
            set { tbFeedConstNum.Text = value.ToString(); }
        }

        public int FeedConstDenum
        {
            get { return Convert.ToInt32(tbFeedConstDenum.Text); }
            set { tbFeedConstDenum.Text = value.ToString(); }
        }

        public int GearNum
        {
            get { return Convert.ToInt32(tbGearNum.Text); }
            set { tbGearNum.Text = value.ToString(); }
        }

        public int GearDenum
        {
            get { return Convert.ToInt32(tbGearDenum.Text); }
            set { tbGearDenum.Text = value.ToString(); }
        }

        public int CurrentTime
        {
            get { return Convert.ToInt32(tbCurrentTime.Text); }
            set { tbCurrentTime.Text = value.ToString(); }
        }

        #endregion

        #endregion

        #region event

        #region far bottom stuff

        /// <summary>
        /// Checks the quick stop ramp text and stores it as a trapezoid motor value in the
        /// commissioning settings. Setting e.Cancel to true keeps focus in the box until the value
        /// is valid.
        /// </summary>
        private void tbQuickStoppRamp_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The entered value is converted to the motor's ramp unit and rounded by
                // Convert.ToInt32. It is then checked against MINIMUM_QUICKSTOPRAMP and
                // MAXIMUM_QUICKSTOPRAMP, inclusive at both ends.
                TrapezRampType type = new TrapezRampType();
                double value = Double.Parse(tbQuickStoppRamp.Text);
                int convertedRampes = Convert.ToInt32(type.convertRampToMotorValue(value));
                if (convertedRampes >= LanraRa.Constants.ConstantsDefines.MINIMUM_QUICKSTOPRAMP && convertedRampes <= LanraRa.Constants.ConstantsDefines.MAXIMUM_QUICKSTOPRAMP)
                {
                    // The rounded motor value is converted back and shown. The box then displays
                    // the value that was actually stored, not the user's unrounded input.
                    tbQuickStoppRamp.Text = type.convertRampFromMotorValue(convertedRampes).ToString();
                    MotorSettingsController.MotorSetting.getCommissioningSettings().QuickStoppRamp = convertedRampes;
                    // The assignment inside the call sets e.Cancel and passes the same bool to
                    // HighlightError. This keeps the error highlight and the focus lock in step.
                    HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    // An out-of-range value is not stored, and the text stays as typed for
                    // correction.
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                // Text that does not parse is flagged, and RefreshProfiles runs to reload the
                // displayed values from the settings.
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
            catch (OverflowException)
            {
                // A value too large for Convert.ToInt32 is handled in the same way as unparsable
                // text.
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }

        #region Phase Current

        /// <summary>
        /// Only user changes reach the commissioning settings. While refreshProfiles is set, values
        /// being loaded into the control are not copied back.
        /// </summary>
        protected void ccPhaseCurrent_ValueChange()
        {
            if (!refreshProfiles)
            {
                MotorSettingsController.MotorSetting.getCommissioningSettings().PhaseCurrent = ccPhaseCurrent.Value;
            }
        }

        /// <summary>
        /// The standstill current control feeds CurrentReduction in the commissioning settings.
        /// </summary>
        void ccPhaseCurrentStop_ValueChange()
        {
            if (!refreshProfiles) 
            { 
                MotorSettingsController.MotorSetting.getCommissioningSettings().CurrentReduction = ccPhaseCurrentStop.Value; 
            }
        }

        protected void ccCurrentPeak_ValueChange()
        {
            if (!refreshProfiles) 
            {
                MotorSettingsController.MotorSetting.getCommissioningSettings().CurrentPeak = ccCurrentPeak.Value; 
            }
        }

        /// <summary>
        /// Shows or hides the warning label and icon that flag a phase current above the motor's
        /// MaxCurrent threshold. Nothing changes while profiles are being loaded.
        /// </summary>
        void ccPhaseCurrent_ExcedThreshold(bool value)
        {
            if (!refreshProfiles)
            {
                lPhaseCurrentThreshold.Visible = value;
                // A fresh exclamation bitmap is made on each call. The previous one is disposed
                // first so repeated threshold events do not pile up images. The icon itself is
                // disposed once it has been converted to a bitmap.
                if (pbPhaseCurrentThreshold.Image != null) pbPhaseCurrentThreshold.Image.Dispose();
                using (Icon icon = new Icon(SystemIcons.Exclamation, 32, 32))
                    pbPhaseCurrentThreshold.Image = icon.ToBitmap();
                pbPhaseCurrentThreshold.Visible = value;
            }
        }

        void ccPhaseCurrentStop_ExcedThreshold(bool value)
        {
            if (!refreshProfiles)
            {
                lCurrentReductionThreshold.Visible = value;
                if (pbCurrentReductionThreshold.Image != null) pbCurrentReductionThreshold.Image.Dispose();
                using (Icon icon = new Icon(SystemIcons.Exclamation, 32, 32))
                    pbCurrentReductionThreshold.Image = icon.ToBitmap();
                pbCurrentReductionThreshold.Visible = value;
            }
        }

        #endregion

        #region Einstellungen der Motoransteuerung

        /// <summary>
        /// Accepts a reverse clearance from 0 to 9999 and writes it into both the commissioning and
        /// display settings. For example, 10000 or -1 is flagged and keeps focus without being
        /// stored, while "abc" throws FormatException and reloads the displayed values.
        /// </summary>
        protected void tbReverseClearance_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (Int32.Parse(tbReverseClearance.Text) >= 0 && Int32.Parse(tbReverseClearance.Text) <= 9999)
                {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().ReverseClearance = ReverseClearance;
                    MotorSettingsController.MotorSetting.getDisplaySettings().ReverseClearance = ReverseClearance;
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

        #endregion

        #region motor settings

        /// <summary>
        /// Runs on a user change of motor design only. The SelectedMotorDesign setter suppresses it
        /// through refreshMotorDesign. The handler reloads the motor types for the design, applies
        /// the same design layout as that setter, and stores the design.
        /// </summary>
        protected void cbMotorDesign_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refreshProfiles && !refreshMotorDesign)
            {
                if (MotorSettingsController != null)
                {

                    // This list is replaced while refreshMotorDesign is clear, so the resulting
                    // type change can reach cbMotorType_SelectedIndexChanged and the motor
                    // selection that follows it.
                    AvailableMotorType = MotorSettingsController.MotorTypeFile.GetMotorTypeList((MotorDesign)MotorDesign.Parse(typeof(MotorDesign), cbMotorDesign.SelectedValue.ToString()));
                }
                if (cbMotorDesign.SelectedIndex != 0)
                {
                    lStepAngle.Visible = false;
                    cbStepAngle.Visible = false;
                    lPolePairs.Visible = true;
                    tbPolePairs.Visible = true;
                    lCurrentPeak.Visible = true;
                    lCurrentTime.Visible = true;
                    lCurrentTimeUnit.Visible = true;
                    ccCurrentPeak.Visible = true;
                    tbCurrentTime.Visible = true;
                    gbHallMode.Visible = true;
                    gbPIRegler.Visible = false;
                    lCLEnable.Visible = false;
                    cbCLEnable.Visible = false;
                    //Defaultwerten ausblenden
                    gbDefaultValue.Visible = false;
                    bEncoderSetting.Visible = false;
                }
                else
                {
                    lStepAngle.Visible = true;
                    cbStepAngle.Visible = true;
                    lPolePairs.Visible = false;
                    tbPolePairs.Visible = false;
                    lCurrentPeak.Visible = false;
                    lCurrentTime.Visible = false;
                    lCurrentTimeUnit.Visible = false;
                    ccCurrentPeak.Visible = false;
                    tbCurrentTime.Visible = false;
                    gbHallMode.Visible = false;
                    gbPIRegler.Visible = true;
                    lCLEnable.Visible = true;
                    cbCLEnable.Visible = true;
                    //Defaultwerten einblenden
                    gbDefaultValue.Visible = true;
                    bEncoderSetting.Visible = true;
                }
                // The design is parsed again from the selected value's text and written into both
                // the commissioning and display settings.
                if (controller != null)
                {
                    controller.MotorSetting.getCommissioningSettings().motorDesign = (MotorDesign)MotorDesign.Parse(typeof(MotorDesign), cbMotorDesign.SelectedValue.ToString());
                    controller.MotorSetting.getDisplaySettings().motorDesign = (MotorDesign)MotorDesign.Parse(typeof(MotorDesign), cbMotorDesign.SelectedValue.ToString());
                }
            }
        }

        /// <summary>
        /// On a user change of motor type, this handler picks the name list for the current wiring
        /// and then recomputes the motor ID. It also updates the motor picture.
        /// </summary>
        protected void cbMotorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refreshProfiles && !refreshMotorDesign && !refreshMotorType)
            {
                if (controller.MotorTypeFile != null)
                {
                    // An index of -1 means the list is empty or has no selection, so nothing is
                    // done.
                    if (cbMotorType.SelectedIndex > -1)
                    {
                        {
                            // Same four-way wiring decision as in the SelectedMotorType setter.
                            // Parallel wiring on a type without parallel variants is switched back
                            // to serial, and that fallback is stored.
                            IList<String> serialMotors = controller.MotorTypeFile.GetMotorBezeichnungList(SelectedMotorType, Wiring.Serial);
                            IList<String> paralellMotors = controller.MotorTypeFile.GetMotorBezeichnungList(SelectedMotorType, Wiring.Parallel);
                            if (SelectedWiring == Wiring.Serial && paralellMotors.Count == 0)
                            {   //Default auswahl
                                cbWiring.Enabled = false;
                                AvailableMotorBezeichnungen = serialMotors;
                            }
                            else if (SelectedWiring == Wiring.Serial && paralellMotors.Count > 0)
                            {
                                cbWiring.Enabled = true;
                                AvailableMotorBezeichnungen = serialMotors;
                            }

                            else if (SelectedWiring == Wiring.Parallel && paralellMotors.Count == 0)
                            {
                                // Default auswahl wird wieder zurück gesetz.
                                SelectedWiring = Wiring.Serial;
                                controller.MotorSetting.getCommissioningSettings().WiringType = SelectedWiring;
                                cbWiring.Enabled = false;
                                AvailableMotorBezeichnungen = serialMotors;
                            }
                            else if (SelectedWiring == Wiring.Parallel && paralellMotors.Count > 0)
                            {
                                cbWiring.Enabled = true;
                                AvailableMotorBezeichnungen = paralellMotors;
                            }
                        }
                        // The motor ID is looked up from the motor name and wiring selected after
                        // the name list was replaced. This also loads the motor type setting and
                        // thresholds through the SelectedMotorID setter.
                        SelectedMotorID = controller.MotorTypeFile.GetMotorID(SelectedMotorName,SelectedWiring);
                        controller.MotorSetting.getCommissioningSettings().MotorID = SelectedMotorID;
                        //pictures

                        String typString = SelectedMotorType;
                        // The picture handling is the same as in the SelectedMotorType setter,
                        // except that the path is built from the trimmed type name.
                        if (!(typString.Contains("Default")))
                        {
                            try
                            {
                                Image motor_image = System.Drawing.Image.FromFile(".\\Images\\" + typString + ".jpg");
                                if (pbMotorTyp.Image != null) pbMotorTyp.Image.Dispose();
                                pbMotorTyp.Image = motor_image;
                                controller.MotorSetting.getMotorTypeSetting().ImagePath = ".\\Images\\" + typString + ".jpg";
                                pbMotorTyp.Visible = true;
                            }
                            catch
                            {
                                controller.MotorSetting.getMotorTypeSetting().ImagePath = "";
                                pbMotorTyp.Image = null;
                                pbMotorTyp.Visible = false;
                            }
                        }
                        else
                        {
                            controller.MotorSetting.getMotorTypeSetting().ImagePath = "";
                            pbMotorTyp.Image = null;
                            pbMotorTyp.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On a user change of motor name, this handler loads the chosen motor's setting by name
        /// and wiring. It then copies the motor's data into the tab controls and the commissioning
        /// settings.
        /// </summary>
        private void cbMotorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refreshProfiles && !refreshMotorDesign && !refreshMotorName)
            {
                if (controller.MotorTypeFile != null)
                {
                    // The guard checks the motor type box rather than the name box. A name change
                    // is acted on only while some motor type is selected.
                    if (cbMotorType.SelectedIndex > -1)
                    {
                        SelectedMotorID = controller.MotorTypeFile.GetMotorID(SelectedMotorName, SelectedWiring);
                        controller.MotorSetting.getCommissioningSettings().MotorID = SelectedMotorID;
                        // GetMotorID returns -1 when the name has no parallel variant. In that
                        // case the wiring box is locked, so the user cannot pick a wiring the
                        // motor does not have.
                        if (controller.MotorTypeFile.GetMotorID(SelectedMotorName, Wiring.Parallel) == -1)
                        {
                            cbWiring.Enabled = false;
                        }
                        else
                        {
                            cbWiring.Enabled = true;
                        }
                        // Pole pairs go into the text box and into both the commissioning and
                        // display settings.
                        PolePairs = controller.MotorSetting.getMotorTypeSetting().Polepairs;
                        controller.MotorSetting.getCommissioningSettings().PolePairs = controller.MotorSetting.getMotorTypeSetting().Polepairs;
                        controller.MotorSetting.getDisplaySettings().PolePairs = controller.MotorSetting.getMotorTypeSetting().Polepairs;
                        // refreshProfiles is set around the step angle assignment so the resulting
                        // change handlers do not write back. The step angle is chosen from the
                        // same Polepairs value.
                        refreshProfiles = true;
                        SelectedStepAngle = controller.MotorSetting.getMotorTypeSetting().Polepairs;
                        refreshProfiles = false;
                        // Hall mode is decoded into its controls and stored. Load angle and node
                        // distance are then copied the same way, each to both the control and the
                        // commissioning settings.
                        decodeHallMode(controller.MotorSetting.getMotorTypeSetting().HallMode);
                        controller.MotorSetting.getCommissioningSettings().HallMode = controller.MotorSetting.getMotorTypeSetting().HallMode;
                        LoadAngle = controller.MotorSetting.getMotorTypeSetting().LoadAngle;
                        controller.MotorSetting.getCommissioningSettings().LoadAngle = controller.MotorSetting.getMotorTypeSetting().LoadAngle;
                        NodeDistance = controller.MotorSetting.getMotorTypeSetting().NodeDistance;
                        controller.MotorSetting.getCommissioningSettings().NodeDistance = controller.MotorSetting.getMotorTypeSetting().NodeDistance;
                        // The current thresholds are reapplied from the newly loaded motor's
                        // MaxCurrent, the same limit the SelectedMotorID setter applies.
                        ccPhaseCurrent.Threshold = controller.MotorSetting.getMotorTypeSetting().MaxCurrent;
                        ccPhaseCurrentStop.Threshold = controller.MotorSetting.getMotorTypeSetting().MaxCurrent;
                        ccCurrentPeak.Threshold = controller.MotorSetting.getMotorTypeSetting().MaxCurrent;
                    }
                }
            }
        }

        /// <summary>
        /// When the user switches wiring, this handler tries to keep the same motor name under the
        /// new wiring and reloads that motor's data.
        /// </summary>
        private void cbWiring_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refreshProfiles && !refreshWiring)
            {
                if (controller != null)
                {
                    // The current name is saved first because replacing the name list on the next
                    // line changes cbMotorName's selection.
                    String wString = SelectedMotorName;

                    {
                        // The name list is swapped to the variants for the new wiring. The motor
                        // ID is then looked up for the saved name under that wiring.
                        AvailableMotorBezeichnungen = controller.MotorTypeFile.GetMotorBezeichnungList(SelectedMotorType, SelectedWiring);
                        SelectedMotorID = controller.MotorTypeFile.GetMotorID(wString, SelectedWiring);
                        SelectedMotorName = wString;
                        // SelectedMotorName suppresses the name handler and skips an unchanged
                        // name, so the handler is called directly to load pole pairs, hall mode,
                        // angles and thresholds for the new ID.
                        cbMotorName_SelectedIndexChanged(cbMotorName, EventArgs.Empty);
                        controller.MotorSetting.getCommissioningSettings().MotorID = (int)SelectedMotorID;
                        controller.MotorSetting.getCommissioningSettings().WiringType = (Wiring)SelectedWiring;
                    }
                }
            }
        }

        /// <summary>
        /// Applies a newly chosen controller. It loads the controller setting, sets current limits,
        /// the version text, ramp type availability and the feature-dependent layout. It then shows
        /// or hides the rotation encoder choice and the brake, closed-loop and scope tabs to match
        /// the controller.
        /// </summary>
        private void cbControllerType_SelectedIndexChanged(object sender, EventArgs e)
        { 
            // While values are being loaded, or without a configuration file, nothing runs. When
            // no controller is selected, only the setting update and layout block is skipped. The
            // encoder and tab steps below still run with the controller setting already in place.
            if (!refreshProfiles && controller.ConfigurationFile != null)
            {
                if (cbControllerType.SelectedIndex > -1)
                {
                    // The controller setting is replaced first. Every read of getControllerSetting
                    // below depends on this new setting.
                    controller.MotorSetting.setControllerSetting(controller.ConfigurationFile[SelectedControllerType]);
                   
                    // All three current controls are given the controller's MaxMotorCurrent as
                    // their Current.
                    ccPhaseCurrent.Current = controller.MotorSetting.getControllerSetting().MaxMotorCurrent;
                    ccPhaseCurrent.SetValues();
                    ccPhaseCurrentStop.Current = controller.MotorSetting.getControllerSetting().MaxMotorCurrent;
                    ccPhaseCurrentStop.SetValues();
                    ccCurrentPeak.Current = controller.MotorSetting.getControllerSetting().MaxMotorCurrent;
                    ccCurrentPeak.SetValues();
                   
                    //Versionscount.

                    VersionText = MotorSettingsController.VersionText;
                    // Ramp types are offered only for relative and speed operation types, and only
                    // on controllers with the RampTypes feature. For those operations, the current
                    // operation's ramp type is shown. On a controller without the feature,
                    // RampTypesEnabled is left as it was.
                    if (controller.MotorSetting.getControllerSetting().RampTypes)
                    {
                        if (SelectedOperationType is RelativeOperationType || SelectedOperationType is SpeedOperationType)
                        {
                            MovementModeGui.RampTypesEnabled = true;
                            MovementModeGui.SelectedRampTypes = controller.OperationController.Operation.getRampType();
                        }
                        else
                            MovementModeGui.RampTypesEnabled = false;
                    }
                    
                    //Programmiersprachenauswahl 
                    if (controller.MotorSetting.getControllerSetting().VM)
                    {
                        //Programmiersprachenauswahl einbinden 
                        gbProgrammingLanguage.Visible = true;
                    }
                    else
                    {
                        //Programmiersprachenauswahl ausblenden
                        gbProgrammingLanguage.Visible = false;
                    }
                    
                    //PI-Regler
                    if (controller.MotorSetting.getControllerSetting().PI && (MotorDesign.Stepper_Motor == controller.MotorSetting.getCommissioningSettings().motorDesign))
                    {
                        // Same three-way PI, hall mode and defaults layout as in the
                        // SelectedControllerType setter. It is keyed on PI support and on the
                        // motor design stored in the commissioning settings.
                        gbPIRegler.Visible = true;
                        gbHallMode.Visible = false;
                        lCLEnable.Visible = true;
                        cbCLEnable.Visible = true;
                        //Defaultwerten einblenden
                        gbDefaultValue.Visible = true;
                    }
                    else if (controller.MotorSetting.getControllerSetting().PI && (MotorDesign.Stepper_Motor != controller.MotorSetting.getCommissioningSettings().motorDesign))
                    {
                        gbPIRegler.Visible = false;
                        gbHallMode.Visible = true;
                        lCLEnable.Visible = false;
                        cbCLEnable.Visible = false;
                        gbDefaultValue.Visible = false;
                    }
                    else
                    {
                        gbPIRegler.Visible = false;
                        gbHallMode.Visible = false;
                        lCLEnable.Visible = true;
                        cbCLEnable.Visible = true;
                        //Defaultwerten einblenden
                        gbDefaultValue.Visible = true;
                    }
                    //BLDC
                    if (controller.MotorSetting.getControllerSetting().BLDC)
                    {
                        lMotordesign.Visible = true;
                        cbMotorDesign.Visible = true;
                    }
                    else
                    {
                        // A controller without BLDC support hides the design choice and forces
                        // index 0. That change goes through cbMotorDesign_SelectedIndexChanged
                        // unless a refresh flag is set.
                        lMotordesign.Visible = false;
                        cbMotorDesign.Visible = false;
                        if (cbMotorDesign.SelectedIndex != 0)
                            cbMotorDesign.SelectedIndex = 0;
                    }
                }
                //Auflösung anpassen
                if(controller.MotorSetting.getControllerSetting().RotationEncoder != null)
                {
                    // A non-empty RotationEncoder list becomes the choices for the rotation
                    // increment. An empty list disables the box and selects its first item.
                    if (controller.MotorSetting.getControllerSetting().RotationEncoder.Count > 0)
                    {
                        cbRotationIncrement.Enabled = true;
                        lRotationIncrement.Enabled = true;
                        cbRotationIncrement.DataSource = controller.MotorSetting.getControllerSetting().RotationEncoder;
                        this.Refresh();
                    }
                    else
                    {
                        cbRotationIncrement.SelectedIndex = 0;
                        cbRotationIncrement.Enabled = false;
                        lRotationIncrement.Enabled = false;
                        this.Refresh();
                    }
                }
                //di brake
                if (controller.MotorSetting.getControllerSetting().ExternalBrake)
                {
                    // The brake tab is inserted at position 2 only if it is not already shown. The
                    // closed-loop mode is then applied.
                    TabControl.TabPageCollection tcCollec = tabControl1.TabPages;
                    if (!tcCollec.Contains(tabPageBrake))
                        tabControl1.TabPages.Insert(2, tabPageBrake);
                    setClosedLoopTo( controller.getClosedLoopTo() );
                }
                else
                {
                    tabControl1.TabPages.Remove(tabPageBrake);
                }
                //Closed Loop Settings
                if (controller.MotorSetting.getControllerSetting().ClosedLoop)
                {
                    // The closed-loop parameter tab goes in front of the scope tab, otherwise in
                    // front of the expert tab, otherwise at the end. With all of them present, the
                    // order is closed-loop, scope, expert.
                    TabControl.TabPageCollection tcCollec = tabControl1.TabPages;
                    if (!tcCollec.Contains(tabPageCLParameter))
                    {
                        if (tcCollec.Contains(tabPageScopeFunktion))
                            tabControl1.TabPages.Insert(tabControl1.TabPages.IndexOf(tabPageScopeFunktion), tabPageCLParameter);
                        else if (tcCollec.Contains(tabPageExpert))
                            tabControl1.TabPages.Insert(tabControl1.TabPages.IndexOf(tabPageExpert), tabPageCLParameter);
                        else
                            tabControl1.TabPages.Add(tabPageCLParameter);
                        // Texts for the closed-loop tab are set only when the tab is first
                        // inserted.
                        setLanguageCLParameter();
                    }
                    setClosedLoopTo( controller.getClosedLoopTo() );
                    // Closed-loop presets are offered only when a closed-loop file is loaded. The
                    // list is rebound each time a closed-loop controller is chosen.
                    if (controller.CLosedLoopFile != null)
                        cbClosedLoopSetting.DataSource = controller.CLosedLoopFile.GetMotorTypeList();
                }
                else
                {
                    tabControl1.TabPages.Remove(tabPageCLParameter);
                }
                //Scopefunction Settings
                if (controller.MotorSetting.getControllerSetting().ScopeFunction)
                {
                    // The scope tab goes in front of the expert tab if that tab exists, otherwise
                    // at the end. Its texts are set on insertion.
                    TabControl.TabPageCollection tcCollec = tabControl1.TabPages;
                    if (!tcCollec.Contains(tabPageScopeFunktion))
                    {
                        if (tcCollec.Contains(tabPageExpert))
                            tabControl1.TabPages.Insert(tabControl1.TabPages.IndexOf(tabPageExpert), tabPageScopeFunktion);
                        else
                            tabControl1.TabPages.Add(tabPageScopeFunktion);
                        setLanguageScopeFunction();
                    }
                    
                }
                else
                {
                    // Controllers without the scope feature lose the scope tab.
                    tabControl1.TabPages.Remove(tabPageScopeFunktion);
                }                

                // Expert tab visibility is reapplied from the main window setting after the other
                // tabs have been rearranged.
                showExpertTab((Boolean)ParentGui.MainWindowController.ShowExpertTab);

            }
        }

        /// <summary>
        /// On a user change of step mode, this handler passes the mode to all three current
        /// controls. It shows the feed constant fields only for Feedconst and stores the parsed
        /// mode.
        /// </summary>
        protected void cbStepMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refreshProfiles && !refreshStepMode)
            {
                // The phase current, standstill current and peak current controls always receive
                // the same step mode.
                PhaseCurrentStepMode = SelectedStepMode;
                PhaseCurrentStopStepMode = SelectedStepMode;
                CurrentPeakStepMode = SelectedStepMode;
                // The mode is compared as a string with StepMode.Feedconst's toString form.
                if (SelectedStepMode == (StepMode.Feedconst).toString())
                {
                    lFeedConstNum.Visible = true;
                    tbFeedConstNum.Visible = true;
                    lFeedConstDenum.Visible = true;
                    tbFeedConstDenum.Visible = true;
                }
                else
                {
                    lFeedConstNum.Visible = false;
                    tbFeedConstNum.Visible = false;
                    lFeedConstDenum.Visible = false;
                    tbFeedConstDenum.Visible = false;
                }
                if (controller != null)
                {
                    // The selected value's text is parsed as a StepMode name and written into both
                    // the commissioning and display settings.
                    controller.MotorSetting.getCommissioningSettings().StepMode = (StepMode)StepMode.Parse(typeof(StepMode), cbStepMode.SelectedValue.ToString());
                    controller.MotorSetting.getDisplaySettings().StepMode = (StepMode)StepMode.Parse(typeof(StepMode), cbStepMode.SelectedValue.ToString());
                }
            }
        }

        #endregion

        #endregion
    }
}
