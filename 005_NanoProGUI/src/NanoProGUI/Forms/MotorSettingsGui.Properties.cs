/*
 * Binds the closed-loop, brake, sample-rate and voltage inputs of the motor settings form to the
 * motor setting model and to the motor. Properties convert between control text and numbers, and
 * each Validating handler range-checks its box, copies an accepted value into
 * MotorSettingsController.MotorSetting and flags the box through HighlightError. getClosedLoopTo
 * and setClosedLoopTo move all closed-loop values between the controls and a ClosedLoopTo object,
 * which the save button sends to the motor and the profile combo box loads from CLosedLoopFile.
 * Button handlers run wizards or motor commands through controller, check its ErrorMessage flag,
 * then refresh the form and the closed-loop status label. Change handlers skip their model write
 * while refreshProfiles or refreshCLEnable is set, so values put into the controls by code are not
 * written back.
 */
using NanoProGUI.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using NanoProGUI.Base;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.Constants;
using LanraRa.TO;
using Command.Errors;

namespace NanoProGUI.Forms {
	public partial class MotorSettingsGui : BaseNanoGuiForm {

        /// <summary>
        /// Returns the available closed loop parameters
        /// </summary>
        public IList<string> AvailableClosedLoopSetting
        {
            get
            {
                // Casts the bound DataSource, so this yields null when no data source is bound and
                // throws InvalidCastException if the source is not an IList<string>.
                return (IList<string>)this.cbClosedLoopSetting.DataSource;
            }
        }

        /// <summary>
        /// Returns and sets currently chosen closed loop parameters
        /// </summary>
        public string SelectedClosedLoopSetting
        {
            get
            {
                // Requires a selection: with no selected item SelectedItem is null and ToString
                // throws NullReferenceException. getClosedLoopTo reads this as the MotorType it
                // sends to the motor.
                return this.cbClosedLoopSetting.SelectedItem.ToString();
            }
            set
            {
                // The value is trimmed before it is matched against the items, and a null value
                // throws at Trim. setClosedLoopTo passes ClosedLoopTo.MotorType here.
                cbClosedLoopSetting.SelectedItem = value.Trim();
            }
        }

        /// <summary>
        /// The selected index of cbCLEnable is itself the stored ClosedLoopEnable value, so the
        /// order of the entries in that combo box decides what number reaches the model and the
        /// motor.
        /// </summary>
        public int ActivateClosedLoop
        {
            get
            {
                return this.cbCLEnable.SelectedIndex;
            }
            set
            {
                // The flag brackets the assignment so that cbCLEnable_SelectedIndexChanged, which
                // fires on this change, skips writing the index back into the closed-loop setting.
                // It must be cleared afterwards, or later user choices would be skipped as well.
                refreshCLEnable = true;
                this.cbCLEnable.SelectedIndex = value;
                refreshCLEnable = false;
            }
        }

        /// <summary>
        /// The getters parse the box text with Convert.ToInt32, so empty text or a non-whole number
        /// such as 2.5 throws FormatException, and a number beyond the Int32 range throws
        /// OverflowException. The setters write the decimal text only.
        /// </summary>
        public int PositionWindow
        {
            get
            {
                return Convert.ToInt32(this.tbPositionWindow.Text);
            }
            set
            {
                this.tbPositionWindow.Text = value.ToString();
            }
        }

        public int PositionWindowTime
        {
            get
            {
                return Convert.ToInt32(this.tbPositionWindowTime.Text);
            }
            set
            {
                this.tbPositionWindowTime.Text = value.ToString();
            }
        }

        public int FollowingErrorWindow
        {
            get
            {
                return Convert.ToInt32(this.tbFollowingErrorWindow.Text);
            }
            set
            {
                this.tbFollowingErrorWindow.Text = value.ToString();
            }
        }

        public int FollowingErrorTimeout
        {
            get
            {
                return Convert.ToInt32(this.tbFollowingErrorTimeout.Text);
            }
            set
            {
                this.tbFollowingErrorTimeout.Text = value.ToString();
            }
        }

        public int SpeedErrorWindow
        {
            get
            {
                return Convert.ToInt32(this.tbSpeedErrorWindow.Text);
            }
            set
            {
                this.tbSpeedErrorWindow.Text = value.ToString();
            }
        }

        public int SpeedErrorTimeout
        {
            get
            {
                return Convert.ToInt32(this.tbSpeedErrorTimeout.Text);
            }
            set
            {
                this.tbSpeedErrorTimeout.Text = value.ToString();
            }
        }

        /// <summary>
        /// Validates the LeftRight text box, sets the related field and returns a boolean whether it worked or noth
        /// </summary>
        private void leftRight_KP_v_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // validatePID range-checks the text and calls setPIDValue on the control. Only after
            // it succeeds are Zaehler and Nenner read, so both halves are copied together and a
            // rejected entry leaves the previous pair in the model.
            if (this.validatePID(this.leftRight_KP_v))
            {
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KP_v_Z = this.leftRight_KP_v.Zaehler;
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KP_v_N = this.leftRight_KP_v.Nenner;
                // The assignment sets e.Cancel and passes the same value, so HighlightError
                // receives false here. A false Cancel lets the Validated event follow and lets
                // focus move on.
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
            }
            else
            {
                // Cancel true leaves the model unchanged, skips Validated and, under the default
                // AutoValidate setting, keeps focus in the control until the entry is valid.
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
            }
        }

        private void leftRight_KI_v_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The KI_v pair uses the same check-then-copy steps. getClosedLoopTo reads these
            // controls again when saving, so this copy keeps the model current between saves.
            if (this.validatePID(this.leftRight_KI_v))
            {
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KI_v_Z = this.leftRight_KI_v.Zaehler;
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KI_v_N = this.leftRight_KI_v.Nenner;
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
            }
            else
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
            }
        }

        private void leftRight_KD_v_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Like every PID handler here, a failed check writes nothing, so the KD_v model fields
            // keep their last accepted values.
            if (this.validatePID(this.leftRight_KD_v))
            {
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KD_v_Z = this.leftRight_KD_v.Zaehler;
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KD_v_N = this.leftRight_KD_v.Nenner;
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
            }
            else
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
            }
        }

        private void leftRight_KP_s_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The _s group repeats the pattern for the KP_s, KI_s and KD_s controls, each writing
            // its own _Z and _N fields.
            if (this.validatePID(this.leftRight_KP_s))
            {
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KP_s_Z = this.leftRight_KP_s.Zaehler;
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KP_s_N = this.leftRight_KP_s.Nenner;
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
            }
            else
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
            }
        }

        private void leftRight_KI_s_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.validatePID(this.leftRight_KI_s))
            {
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KI_s_Z = this.leftRight_KI_s.Zaehler;
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KI_s_N = this.leftRight_KI_s.Nenner;
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
            }
            else
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
            }
        }

        private void leftRight_KD_s_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.validatePID(this.leftRight_KD_s))
            {
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KD_s_Z = this.leftRight_KD_s.Zaehler;
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KD_s_N = this.leftRight_KD_s.Nenner;
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
            }
            else
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
            }
        }

        private void leftRight_KP_css_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The css group writes the KP_css, KI_css and KD_css pairs. Each handler is
            // independent, so the order of these groups has no effect.
            if (this.validatePID(this.leftRight_KP_css))
            {
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KP_css_Z = this.leftRight_KP_css.Zaehler;
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KP_css_N = this.leftRight_KP_css.Nenner;
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
            }
            else
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
            }
        }

        private void leftRight_KI_css_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.validatePID(this.leftRight_KI_css))
            {
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KI_css_Z = this.leftRight_KI_css.Zaehler;
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KI_css_N = this.leftRight_KI_css.Nenner;
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
            }
            else
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
            }
        }

        private void leftRight_KD_css_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.validatePID(this.leftRight_KD_css))
            {
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KD_css_Z = this.leftRight_KD_css.Zaehler;
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KD_css_N = this.leftRight_KD_css.Nenner;
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
            }
            else
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
            }
        }

        private void leftRight_KP_csv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The csv group writes the KP_csv, KI_csv and KD_csv pairs in the same way.
            if (this.validatePID(this.leftRight_KP_csv))
            {
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KP_csv_Z = this.leftRight_KP_csv.Zaehler;
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KP_csv_N = this.leftRight_KP_csv.Nenner;
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
            }
            else
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
            }
        }

        private void leftRight_KI_csv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.validatePID(this.leftRight_KI_csv))
            {
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KI_csv_Z = this.leftRight_KI_csv.Zaehler;
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KI_csv_N = this.leftRight_KI_csv.Nenner;
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
            }
            else
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
            }
        }

        private void leftRight_KD_csv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.validatePID(this.leftRight_KD_csv))
            {
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KD_csv_Z = this.leftRight_KD_csv.Zaehler;
                MotorSettingsController.MotorSetting.getClosedLoopSetting().KD_csv_N = this.leftRight_KD_csv.Nenner;
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
            }
            else
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
            }
        }

        /// <summary>
        /// Validates the PositionWindow text box, sets the related field and returns a boolean whether it worked or not
        /// </summary>
        private void tbPositionWindow_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The text is range-checked as a double, from ConstantsDefines.MIN_VALUE up to the
                // literal 1e8 that all three window boxes use. The time and timeout boxes use
                // ConstantsDefines.MAX_VALUE as the upper bound instead.
                if (Double.Parse(this.tbPositionWindow.Text) >= ConstantsDefines.MIN_VALUE && Double.Parse(this.tbPositionWindow.Text) <= 1e8)
                {
                    // The stored value comes from the PositionWindow property, which parses the
                    // same text again as Int32. For text such as 2.5 the double check passes, then
                    // Convert.ToInt32 throws FormatException, and the catch below handles it.
                    MotorSettingsController.MotorSetting.getClosedLoopSetting().PositionWindow = this.PositionWindow;
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
                }
                else
                {
                    // Numbers outside the range are only highlighted. Unlike the parse-failure
                    // path, this path does not call RefreshProfiles.
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                // Text that does not parse, such as abc, lands here: the box is flagged and
                // RefreshProfiles is called as well.
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                this.RefreshProfiles();
            }
        }

        /// <summary>
        /// Validates the PositionWindowTime text box, sets the related field and returns a boolean whether it worked or not
        /// </summary>
        private void tbPositionWindowTime_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The flow matches tbPositionWindow_Validating, but the upper bound is
                // ConstantsDefines.MAX_VALUE rather than 1e8.
                if (Double.Parse(this.tbPositionWindowTime.Text) >= ConstantsDefines.MIN_VALUE && Double.Parse(this.tbPositionWindowTime.Text) <= ConstantsDefines.MAX_VALUE)
                {
                    MotorSettingsController.MotorSetting.getClosedLoopSetting().PositionWindowTime = this.PositionWindowTime;
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
                }
                else
                {
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                this.RefreshProfiles();
            }
        }

        /// <summary>
        /// Validates the FollowingErrorWindow text box, sets the related field and returns a boolean whether it worked or not
        /// </summary>
        private void tbFollowingErrorWindow_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The window bound is 1e8 again, the same as for the position window and the speed
                // error window.
                if (Double.Parse(this.tbFollowingErrorWindow.Text) >= ConstantsDefines.MIN_VALUE && Double.Parse(this.tbFollowingErrorWindow.Text) <= 1e8)
                {
                    MotorSettingsController.MotorSetting.getClosedLoopSetting().FollowingErrorWindow = this.FollowingErrorWindow;
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
                }
                else
                {
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                this.RefreshProfiles();
            }
        }

        /// <summary>
        /// Validates the FollowingErrorTimeout text box, sets the related field and returns a boolean whether it worked or not
        /// </summary>
        private void tbFollowingErrorTimeout_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Timeouts share the MIN_VALUE..MAX_VALUE range with the position window time.
                if (Double.Parse(this.tbFollowingErrorTimeout.Text) >= ConstantsDefines.MIN_VALUE && Double.Parse(this.tbFollowingErrorTimeout.Text) <= ConstantsDefines.MAX_VALUE)
                {
                    MotorSettingsController.MotorSetting.getClosedLoopSetting().FollowingErrorTimeout = this.FollowingErrorTimeout;
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
                }
                else
                {
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                this.RefreshProfiles();
            }
        }

        /// <summary>
        /// Validates the tbSpeedErrorTimeout text box, sets the related field and returns a boolean whether it worked or not
        /// </summary>
        private void tbSpeedErrorTimeout_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Double.Parse(this.tbSpeedErrorTimeout.Text) >= ConstantsDefines.MIN_VALUE && Double.Parse(this.tbSpeedErrorTimeout.Text) <= ConstantsDefines.MAX_VALUE)
                {
                    // The stored value comes from the SpeedErrorTimeout property, so it is parsed
                    // as Int32 after passing the double check.
                    MotorSettingsController.MotorSetting.getClosedLoopSetting().SpeedErrorTimeout = this.SpeedErrorTimeout;
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
                }
                else
                {
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                this.RefreshProfiles();
            }
        }

        /// <summary>
        /// Validates the tbSpeedErrorWindow text box, sets the related field and returns a boolean whether it worked or not
        /// </summary>
        private void tbSpeedErrorWindow_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The speed error window uses the 1e8 bound like the other window boxes.
                if (Double.Parse(this.tbSpeedErrorWindow.Text) >= ConstantsDefines.MIN_VALUE && Double.Parse(this.tbSpeedErrorWindow.Text) <= 1e8)
                {
                    MotorSettingsController.MotorSetting.getClosedLoopSetting().SpeedErrorWindow = this.SpeedErrorWindow;
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
                }
                else
                {
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                this.RefreshProfiles();
            }
        }

        /// <summary>
        /// Shows the actual CL_Status in the Motor Settings Tab
        /// </summary>
        private bool showCLStatus()
        {
            // The combo box is set from the stored model value through ActivateClosedLoop, whose
            // flag keeps cbCLEnable_SelectedIndexChanged from writing it back. The label below
            // instead reflects what OperationController.GetClosedLoopIsEnabled reports.
            ActivateClosedLoop = controller.MotorSetting.getClosedLoopSetting().ClosedLoopEnable;
            // The support log is handed to OperationController before the query, as the button
            // handlers do with controller before their motor calls.
            controller.OperationController.Supportlog = this.ParentGui.Supportlog;
            bool isClosedLoopEnable = controller.OperationController.GetClosedLoopIsEnabled();
            if (((LanraRa.Base.AbstractBaseController)controller.OperationController).ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));

                this.ErrorMessage(((LanraRa.Base.AbstractBaseController)controller.OperationController).ErrorMessage.ErrorMessage, Messages.ErrorText);
                // Clearing readyForCommunication and returning false are the failure signal. On
                // this path the status label keeps its previous text.
                this.readyForCommunication = false;
                return false;
            }
            else
            {
                if (isClosedLoopEnable)
                {
                    // The label text is chosen from the queried flag only, not from the combo box
                    // value set above.
                    this.lCLStatusCL.Text = Messages.CLStatusOn;
                }
                else
                {
                    this.lCLStatusCL.Text = Messages.CLStatusOff;
                }
            }
            return true;
        }

        protected void bSaveMotorCLParameter_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor actCursor = this.Cursor;
            // The wait cursor is set on the form and application-wide during the motor write. Both
            // are reset at the end, to Default.
            this.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            controller.Supportlog = this.ParentGui.Supportlog;
            // The values sent are read from the controls at click time by getClosedLoopTo, not
            // taken from the model that the Validating handlers update.
            if (!controller.CommissioningSaveToMotorClosedLoop(getClosedLoopTo()))
            {
                if (controller.ErrorMessage.ErrorFlag)
                {
                    Error.createError(controller.ErrorMessage, new StackTrace(true));
                    this.ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                }
                // read actual values to gui. If it wasn't possible to save it doesn't save the actual state of the gui into the motor
                ClosedLoopTo actMotorData = controller.getClosedLoopTo();
                // Overwriting the controls with controller.getClosedLoopTo makes the form show the
                // values the controller holds after the failed save. The ActivateClosedLoop setter
                // runs under its refreshCLEnable guard.
                setClosedLoopTo(actMotorData);
            }
            // The status label is refreshed whether or not the save succeeded.
            showCLStatus();

            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        protected void cbCLEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check covers events raised before controller is assigned, and both flags
            // mark updates made by code, so only a user change reaches the model.
            if (controller != null && !refreshProfiles && !refreshCLEnable)
            {
                controller.MotorSetting.getClosedLoopSetting().ClosedLoopEnable = this.ActivateClosedLoop;
            }
        }

        private void cbClossedLoopSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while refreshProfiles is set, so filling or reselecting the combo box in
            // code does not load a profile.
            if (!refreshProfiles)
            {
                if (controller.CLosedLoopFile != null)
                {
                    // CLosedLoopFile is indexed by the selected name, and the entry is cast to
                    // IClosedLoopSetting. It replaces the motor setting's closed-loop setting as a
                    // whole, so edits copied into the previous setting object by the Validating
                    // handlers are dropped.
                    controller.MotorSetting.setClosedLoopSetting((IClosedLoopSetting)controller.CLosedLoopFile[SelectedClosedLoopSetting]);
                    // setClosedLoopTo then writes the new profile's values into every control
                    // before the form is repainted.
                    this.setClosedLoopTo(controller.MotorSetting.getClosedLoopSetting().getClosedLoopTo());
                    this.Refresh();
                }
            }
        }

        protected void bCLWizard_Click(object sender, EventArgs e)
        {
            // GetVersion is the check made before the wizard opens. If it raises controller's
            // error flag, the error is logged and shown and no wizard is created.
            controller.GetVersion(controller.MotorSetting.MotorAddress);
            if (controller.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                this.ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }
            Wizard.CLWizard.CLWizardSheet wizard = new Wizard.CLWizard.CLWizardSheet(controller);
            Application.EnableVisualStyles();
            // DoEvents lets pending window messages run before the data read and the modal dialog.
            Application.DoEvents();

            // ReadAllDataValues runs before the dialog, and the cancel branch below follows it
            // with SaveAllDataValues.
            controller.ReadAllDataValues();
            if (wizard.ShowDialog() == DialogResult.OK)
            {
                // On OK only some parts are taken from the wizard's controller. RotencInc and
                // PhaseCurrent are assigned as single values, while the motor type, closed-loop
                // and closed-loop Ola settings are passed whole to their setters.
                controller.MotorSetting.getCommissioningSettings().RotencInc = wizard.getMotorSettingsController().MotorSetting.getCommissioningSettings().RotencInc;
                controller.MotorSetting.setMotorTypeSetting(wizard.getMotorSettingsController().MotorSetting.getMotorTypeSetting());
                controller.MotorSetting.getCommissioningSettings().PhaseCurrent = wizard.getMotorSettingsController().MotorSetting.getCommissioningSettings().PhaseCurrent;
                controller.MotorSetting.setClosedLoopSetting(wizard.getMotorSettingsController().MotorSetting.getClosedLoopSetting());
                controller.MotorSetting.setClosedLoopOlaSetting(wizard.getMotorSettingsController().MotorSetting.getClosedLoopOlaSetting());
            }
            else
            {
                controller.SaveAllDataValues();
            }

            // The form and the status label are refreshed after either dialog result.
            this.RefreshProfiles();
            showCLStatus();
        }

        protected void bAutotuneWizard_Click(object sender, EventArgs e)
        {
            // The same GetVersion check guards the autotune wizard, returning before it is created
            // if the error flag is set.
            controller.GetVersion(controller.MotorSetting.MotorAddress);
            if (controller.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                this.ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }
            Wizard.AutotuneWizard.AutotuneWizardSheet wizard = new Wizard.AutotuneWizard.AutotuneWizardSheet(controller);
            Application.EnableVisualStyles();
            Application.DoEvents();

            controller.ReadAllDataValues();
            if (wizard.ShowDialog() == DialogResult.OK)
            {
                // Unlike the closed-loop wizard, OK here reads the closed-loop values from the
                // motor through CommissioningReadFromMotorClosedLoop, and cancel calls nothing
                // further.
                controller.CommissioningReadFromMotorClosedLoop();
            }

            this.RefreshProfiles();
            showCLStatus();
        }

        private void bCLPoscntWizard_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor actCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            // The wait cursor is already shown while the yes/no question is open, and it is reset
            // only at the end of the method.
            Application.UseWaitCursor = true;

            if (this.YesNoQuestion(Messages.infoText, Messages.infoPoscntDetection))
            {
                controller.Supportlog = this.ParentGui.Supportlog;
                // CheckAndRetryMotorReady gates the run. If it returns false, nothing is run or
                // refreshed and only the cursor is reset.
                if (ParentGui.MainWindowController.CheckAndRetryMotorReady())
                {
                    // The returned offset is used only when the error flag stays clear.
                    int poscntOffset = controller.CLPoscntOffsetRun();
                    if (controller.ErrorMessage.ErrorFlag)
                    {
                        Error.createError(controller.ErrorMessage, new StackTrace(true));
                        this.ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                    }
                    else
                    {
                        this.InformationMessage(Messages.PoscntDetectionSuccessfull, Messages.infoText);
                        // The offset goes to both the form's PosCNTOffset and the commissioning
                        // settings, so that the control and the model agree.
                        this.PosCNTOffset = poscntOffset;
                        controller.MotorSetting.getCommissioningSettings().PosCNTOffset = poscntOffset;
                    }
                    // Refresh and status run after a successful or a failed offset run, but only
                    // inside the ready check.
                    this.RefreshProfiles();
                    showCLStatus();
                }
            }

            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns a nenstance of ClosedLoopTo, fills it with the actual values and returns it
        /// </summary>
        public ClosedLoopTo getClosedLoopTo()
        {
            // Every value is read from the controls at call time. The integer properties throw
            // FormatException or OverflowException for box text that is not a valid Int32, and
            // SelectedClosedLoopSetting throws when nothing is selected.
            ClosedLoopTo closedLoopTo = new ClosedLoopTo();

            closedLoopTo.MotorType = this.SelectedClosedLoopSetting;
            closedLoopTo.ClosedLoopEnable = this.ActivateClosedLoop;
            closedLoopTo.FollowingErrorTimeout = this.FollowingErrorTimeout;
            closedLoopTo.FollowingErrorWindow = this.FollowingErrorWindow;
            closedLoopTo.SpeedErrorTimeout = this.SpeedErrorTimeout;
            closedLoopTo.SpeedErrorWindow = this.SpeedErrorWindow;
            closedLoopTo.PositionWindow = this.PositionWindow;
            closedLoopTo.PositionWindowTime = this.PositionWindowTime;
            // Each gain is carried as two fields, _Z taken from the control's Zaehler and _N taken
            // from its Nenner, for the v, s, csv and css groups.
            closedLoopTo.KP_v_Z = this.leftRight_KP_v.Zaehler;
            closedLoopTo.KP_v_N = this.leftRight_KP_v.Nenner;
            closedLoopTo.KI_v_Z = this.leftRight_KI_v.Zaehler;
            closedLoopTo.KI_v_N = this.leftRight_KI_v.Nenner;
            closedLoopTo.KD_v_Z = this.leftRight_KD_v.Zaehler;
            closedLoopTo.KD_v_N = this.leftRight_KD_v.Nenner;
            closedLoopTo.KP_s_Z = this.leftRight_KP_s.Zaehler;
            closedLoopTo.KP_s_N = this.leftRight_KP_s.Nenner;
            closedLoopTo.KI_s_Z = this.leftRight_KI_s.Zaehler;
            closedLoopTo.KI_s_N = this.leftRight_KI_s.Nenner;
            closedLoopTo.KD_s_Z = this.leftRight_KD_s.Zaehler;
            closedLoopTo.KD_s_N = this.leftRight_KD_s.Nenner;
            closedLoopTo.KP_csv_Z = this.leftRight_KP_csv.Zaehler;
            closedLoopTo.KP_csv_N = this.leftRight_KP_csv.Nenner;
            closedLoopTo.KI_csv_Z = this.leftRight_KI_csv.Zaehler;
            closedLoopTo.KI_csv_N = this.leftRight_KI_csv.Nenner;
            closedLoopTo.KD_csv_Z = this.leftRight_KD_csv.Zaehler;
            closedLoopTo.KD_csv_N = this.leftRight_KD_csv.Nenner;
            closedLoopTo.KP_css_Z = this.leftRight_KP_css.Zaehler;
            closedLoopTo.KP_css_N = this.leftRight_KP_css.Nenner;
            closedLoopTo.KI_css_Z = this.leftRight_KI_css.Zaehler;
            closedLoopTo.KI_css_N = this.leftRight_KI_css.Nenner;
            closedLoopTo.KD_css_Z = this.leftRight_KD_css.Zaehler;
            closedLoopTo.KD_css_N = this.leftRight_KD_css.Nenner;

            return closedLoopTo;
        }

        /// <summary>
        /// Sets the Gui to the values stored in the ClosedLoopTo
        /// </summary>
        public void setClosedLoopTo(ClosedLoopTo closedLoopTo)
        {
            // The profile name is set first, and the ActivateClosedLoop setter keeps the enable
            // handler from writing back. The integer setters write text only, and Validating fires
            // on focus changes rather than on Text assignment, so the model is not touched here.
            this.SelectedClosedLoopSetting = closedLoopTo.MotorType;
            this.ActivateClosedLoop = closedLoopTo.ClosedLoopEnable;
            this.FollowingErrorTimeout = closedLoopTo.FollowingErrorTimeout;
            this.FollowingErrorWindow = closedLoopTo.FollowingErrorWindow;
            this.SpeedErrorTimeout = closedLoopTo.SpeedErrorTimeout;
            this.SpeedErrorWindow = closedLoopTo.SpeedErrorWindow;
            this.PositionWindow = closedLoopTo.PositionWindow;
            this.PositionWindowTime = closedLoopTo.PositionWindowTime;
            // SetValues receives each _Z and _N pair from the object, in the same pairing
            // getClosedLoopTo uses.
            this.leftRight_KP_v.SetValues(closedLoopTo.KP_v_Z, closedLoopTo.KP_v_N);
            this.leftRight_KI_v.SetValues(closedLoopTo.KI_v_Z, closedLoopTo.KI_v_N);
            this.leftRight_KD_v.SetValues(closedLoopTo.KD_v_Z, closedLoopTo.KD_v_N);
            this.leftRight_KP_s.SetValues(closedLoopTo.KP_s_Z, closedLoopTo.KP_s_N);
            this.leftRight_KI_s.SetValues(closedLoopTo.KI_s_Z, closedLoopTo.KI_s_N);
            this.leftRight_KD_s.SetValues(closedLoopTo.KD_s_Z, closedLoopTo.KD_s_N);
            this.leftRight_KP_csv.SetValues(closedLoopTo.KP_csv_Z, closedLoopTo.KP_csv_N);
            this.leftRight_KI_csv.SetValues(closedLoopTo.KI_csv_Z, closedLoopTo.KI_csv_N);
            this.leftRight_KD_csv.SetValues(closedLoopTo.KD_csv_Z, closedLoopTo.KD_csv_N);
            this.leftRight_KP_css.SetValues(closedLoopTo.KP_css_Z, closedLoopTo.KP_css_N);
            this.leftRight_KI_css.SetValues(closedLoopTo.KI_css_Z, closedLoopTo.KI_css_N);
            this.leftRight_KD_css.SetValues(closedLoopTo.KD_css_Z, closedLoopTo.KD_css_N);
        }

        /*
         * Validates whether the value in text could be used as PI or PD gain depending on the fixed parameter
         */
        private bool validatePID(LeftRight control)
        {
            // Returns false for text that does not parse, such as abc or an empty box, and for
            // numbers outside MIN_VALUE_PID..MAX_VALUE_PID. setPIDValue is called only for
            // accepted numbers.
            bool result = false;
            try
            {
                double text = Double.Parse(control.Text);
                if (text >= ConstantsDefines.MIN_VALUE_PID && text <= ConstantsDefines.MAX_VALUE_PID)
                {
                    control.setPIDValue(text);
                    result = true;
                }
            }
            catch (Exception)
            {
                // An exception from parsing or from setPIDValue arrives before result is set to
                // true, so false is returned.
                return result;
            }

            return result;
        }

        /// <summary>
        /// Static, so the table is built once, on the first read of PIDValues, and every form
        /// instance reuses it.
        /// </summary>
        private static List<PIDValue> pidValues;

        public static List<PIDValue> PIDValues
        {
            get
            {
                // The build combines every Zaehler from MIN_VALUE_PID_ZAEHLER to
                // MAX_VALUE_PID_ZAEHLER with every Nenner from MIN_VALUE_PID_NENNER to
                // MAX_VALUE_PID_NENNER, both bounds inclusive.
                if (pidValues == null)
                {
                    List<PIDValue> pidValuesTemp = new System.Collections.Generic.List<PIDValue>(0);

                    for (int zaehler = ConstantsDefines.MIN_VALUE_PID_ZAEHLER; zaehler <= ConstantsDefines.MAX_VALUE_PID_ZAEHLER; zaehler++)
                    {
                        for (int nenner = ConstantsDefines.MIN_VALUE_PID_NENNER; nenner <= ConstantsDefines.MAX_VALUE_PID_NENNER; nenner++)
                        {
                            // Division is in double because Math.Pow returns double. Zaehler 3
                            // with Nenner 1 gives 1.5, and Zaehler 6 with Nenner 2 gives 1.5 as
                            // well.
                            var realVal = zaehler / System.Math.Pow(2, nenner);
                            pidValuesTemp.Add(new PIDValue(zaehler, nenner, realVal));
                        }
                    }

                    // An ascending sort by real value puts equal values next to each other, which
                    // the single pass below relies on.
                    pidValuesTemp.Sort(ComparePIDValues);

                    // remove doubles
                    pidValues = new List<PIDValue>();
                    // An entry is kept only when its value differs from the last kept one, so of 3
                    // over 2^1 and 6 over 2^2 only one pair survives. List.Sort is not stable, so
                    // which of the equal pairs is kept is not fixed. The start value -1 lets the
                    // first entry through unless its value is -1.
                    double lastRealValue = -1;
                    for (int i = 0; i < pidValuesTemp.Count; i++)
                    {
                        if (lastRealValue != pidValuesTemp[i].RealVal)
                        {
                            pidValues.Add(pidValuesTemp[i]);
                            lastRealValue = pidValuesTemp[i].RealVal;
                        }
                    }
                    return pidValues;
                }
                else
                {
                    return pidValues;
                }
            }
        }

        private static int ComparePIDValues(PIDValue a, PIDValue b)
        {
            // The Comparison used by List.Sort orders by RealVal, ascending.
            return a.RealVal.CompareTo(b.RealVal);
        }        

        /// <summary>
        /// Returns and sets the motor brake Ta
        /// </summary>
        public uint BrakeTA
        {
            get
            {
                // The brake times use Convert.ToUInt32, so negative text throws OverflowException
                // and non-numeric text throws FormatException.
                return Convert.ToUInt32(this.tbBrakeTA.Text);
            }
            set
            {
                this.tbBrakeTA.Text = value.ToString();
            }
        }

        /// <summary>
        /// Returns and sets the motor brake Tb
        /// </summary>
        public uint BrakeTB
        {
            get
            {
                return Convert.ToUInt32(this.tbBrakeTB.Text);
            }
            set
            {
                this.tbBrakeTB.Text = value.ToString();
            }
        }

        /// <summary>
        /// Returns and sets the motor brake tc
        /// </summary>
        public uint BrakeTC
        {
            get
            {
                return Convert.ToUInt32(this.tbBrakeTC.Text);
            }
            set
            {
                this.tbBrakeTC.Text = value.ToString();
            }
        }

        protected void bSaveMotorBrake_Click(object sender, EventArgs e)
        {
            // The same GetVersion check as the wizards is made before the wait cursor is set, so
            // the early return leaves the cursor untouched.
            controller.GetVersion(controller.MotorSetting.MotorAddress);
            if (controller.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                this.ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }
            System.Windows.Forms.Cursor actCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            controller.Supportlog = ParentGui.Supportlog;

            // The unbraced nested if reports only when the save returns false with the error flag
            // set. Unlike the closed-loop save, the controls are not reloaded on failure.
            if (!controller.CommissioningSaveToMotorBrakesetting(getCommissioningTo()))
                if (controller.ErrorMessage.ErrorFlag)
                {
                    Error.createError(controller.ErrorMessage, new StackTrace(true));
                    this.ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                }

            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        protected void tbBrakeTA_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The text is parsed as UInt32 twice and checked against MIN_VALUE..MAX_VALUE. For
                // example -5 throws OverflowException and abc throws FormatException, and both are
                // caught below with a highlight and RefreshProfiles.
                if (Convert.ToUInt32(this.tbBrakeTA.Text) >= ConstantsDefines.MIN_VALUE && Convert.ToUInt32(this.tbBrakeTA.Text) <= ConstantsDefines.MAX_VALUE)
                {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().BrakeTA = this.BrakeTA;
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
                }
                else
                {
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                this.RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                this.RefreshProfiles();
            }
        }

        protected void tbBrakeTB_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The steps match tbBrakeTA_Validating, storing BrakeTB in the commissioning
                // settings.
                if (Convert.ToUInt32(this.tbBrakeTB.Text) >= ConstantsDefines.MIN_VALUE && Convert.ToUInt32(this.tbBrakeTB.Text) <= ConstantsDefines.MAX_VALUE)
                {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().BrakeTB = this.BrakeTB;
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
                }
                else
                {
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                this.RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                this.RefreshProfiles();
            }
        }

        protected void tbBrakeTC_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The steps match tbBrakeTA_Validating, storing BrakeTC in the commissioning
                // settings.
                if (Convert.ToUInt32(this.tbBrakeTC.Text) >= ConstantsDefines.MIN_VALUE && Convert.ToUInt32(this.tbBrakeTC.Text) <= ConstantsDefines.MAX_VALUE)
                {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().BrakeTC = this.BrakeTC;
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = false);
                }
                else
                {
                    HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                this.RefreshProfiles();
            }
            catch (OverflowException)
            {
                HighlightError((System.Windows.Forms.Control)sender, e.Cancel = true);
                this.RefreshProfiles();
            }
        }
        /// <summary>
        /// Returns and sets the motor brake samplerate
        /// </summary>
        public string SampleRate
        {
            get
            {
                // Reading an empty box has side effects: the box is filled with SAMPLERATE_DEFAULT
                // and scopeFunctionGuiController.CaptureTime is set to that text, so a plain read
                // changes both.
                if (tbSampleRate.Text.Equals(""))
                {
                    tbSampleRate.Text = SAMPLERATE_DEFAULT;
                    scopeFunctionGuiController.CaptureTime = tbSampleRate.Text;
                }
                return this.tbSampleRate.Text;
            }
            set
            {
                // The setter writes the text only, and an empty value is replaced by the default
                // on the next read.
                this.tbSampleRate.Text = value;
            }
        }

        public string SelectedVoltage
        {
            get
            {
                // The selected value's text is parsed by EnumPattern.Parse into a
                // Command.Constants.Voltage, and its VoltageValue is returned as text. With no
                // selection, SelectedValue is null and ToString throws.
                return ((Command.Constants.Voltage)Command.Constants.EnumPattern.Parse(typeof(Command.Constants.Voltage), this.cmbVoltage.SelectedValue.ToString())).VoltageValue.ToString();
            }
            set
            {
                // The setter selects by item, matching the trimmed string against the combo box
                // items rather than setting SelectedValue.
                cmbVoltage.SelectedItem = value.Trim();
            }
        }
    }
}
