/*
 * Handles two tabs of the motor settings form: encoder-based error correction (swing-out time,
 * tolerance width, rotation direction mode, correction record) and the up to eight outputs (edge
 * choice, manual switching, live status display). Change handlers write each edited value straight
 * into the commissioning settings held by MotorSettingsController. The save buttons first call
 * GetVersion and stop if it sets the error flag, then hand the controller a CommissioningTo built
 * from the controls, and reload the controls from controller.getCommissioningTo() if saving fails.
 * The flags refreshProfiles, refreshAutomaticErrorCorrection and refreshRotationDirectionMode let
 * handlers ignore changes made from code. Output status polling runs on timerOutputPolling, which
 * follows cbOutputPollingEnable; unchecking that box on any failed read stops it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Command.Constants;
using LanraRa.TO;
using NanoProGUI.Base;

namespace NanoProGUI.Forms
{

    /// <summary>
    /// GUI-Hauptform für die Motoreinstellungen
    /// </summary>
    public partial class MotorSettingsGui : BaseNanoGuiForm { 




        /// <summary>
        /// Boolscher Wert für ob der Motor mittels Encoder seinen Stillstand ausregelt
        /// </summary>
        public
            bool EnableAutomaticErrorCorrection
        {
            // Raises refreshAutomaticErrorCorrection around the assignment so
            // cbAutomaticErrorCorrection_CheckedChanged skips its checks and writes no
            // commissioning settings for this change. Without the flag, setting the property from
            // code would run the handler and could write values back or re-enter this setter.
            set
            {
                refreshAutomaticErrorCorrection = true;
                cbAutomaticErrorCorrection.Checked = value;
                refreshAutomaticErrorCorrection = false;
            }
            get
            {
                // The checkbox is the only storage for this value; no separate field is kept.
                return cbAutomaticErrorCorrection.Checked;
            }
        }

        /// <summary>
        /// Liste aller Verschiebungen
        /// </summary>
        public IList<LanraRa.Interface.IOperation> ErrorCorrectionRecords
        {
            // Write-only: rebuilds the combo items from the operation names in list order, so item
            // index i stands for record number i + 1.
            set
            {
                // Saved before Clear, because clearing the items resets the selection to -1.
                int tempRecord = cbErrorCorrectionRecord.SelectedIndex;

                cbErrorCorrectionRecord.Items.Clear();
                for (int i = 0; i < value.Count; i++)
                {
                    cbErrorCorrectionRecord.Items.Add(value[i].Name);
                }

                // A saved index of -1 (nothing selected) is always below Count and is restored as
                // "no selection". Example: index 3 was selected and the new list has 2 entries, so
                // the else branch selects index 1 and stores record number 2. With an empty list
                // and a saved index of 0, the else branch sets index -1 and stores number 0.
                if (tempRecord < value.Count)
                {
                    cbErrorCorrectionRecord.SelectedIndex = tempRecord;
                }
                else
                {   //Index einer Verschiebung es existiert nur einer
                    // Selects the last entry; record numbers are one-based, so value.Count is the
                    // number of that last entry.
                    cbErrorCorrectionRecord.SelectedIndex = value.Count - 1;
                    MotorSettingsController.MotorSetting.getCommissioningSettings().ErrorCorrectionRecordNumber = value.Count;
                }
            }
        }

        /// <summary>
        /// Zahlenwert der ausgesuchten Verschiebung
        /// </summary>
        public int SelectedErrorCorrectionRecordNumber
        {
            // One-based mapping to the combo index: number 1 selects index 0, and number 0 sets
            // index -1, which clears the selection.
            set
            {
                cbErrorCorrectionRecord.SelectedIndex = value - 1;
            }
            get
            {
                // Returns 0 when nothing is selected, because SelectedIndex is then -1.
                return cbErrorCorrectionRecord.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Gewähle Verschiebung
        /// </summary>
        public string SelectedErrorCorrectionRecord
        {
            // Finds the entry by the numeric value of the first two characters of its text, so "3"
            // matches an item starting with "03" because both convert to 3. Both the value and
            // those prefixes are parsed with Convert.ToInt16, so they must be numeric text. If no
            // item matches, the current selection stays as it is.
            set
            {
                for (int i = 0; i < cbErrorCorrectionRecord.Items.Count; i++)
                {
                    if (Convert.ToInt16(value) == Convert.ToInt16(cbErrorCorrectionRecord.Items[i].ToString().Substring(0, 2)))
                    {
                        cbErrorCorrectionRecord.SelectedIndex = i;
                        break;
                    }
                }
            }
            get
            {
                // While correction is enabled, the full item text of the current selection is
                // returned. Otherwise "00" is returned, whatever is selected.
                if (this.EnableAutomaticErrorCorrection)
                {
                    return cbErrorCorrectionRecord.SelectedItem.ToString();
                }
                else
                {
                    return "00";
                }

            }
        }
        /// <summary>
        /// Setzt die Einstellungen für die Motoreinstellungen bei der Fehlerkorrekturs. Liest die Commissioning Daten ein.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void bSaveMotorErrorcorection_Click(object sender, EventArgs e)
        {

            // Talks to the motor once before anything else. If that call sets the error flag, the
            // error is logged and shown, and the save stops before the cursor is changed.
            controller.GetVersion(controller.MotorSetting.MotorAddress);
            if (controller.ErrorMessage.ErrorFlag)
            {
                Command.Errors.Error.createError(controller.ErrorMessage, new System.Diagnostics.StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }

            System.Windows.Forms.Cursor currentCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            System.Windows.Forms.Application.UseWaitCursor = true;

            // Gives the controller the parent form's support log before the save call.
            controller.Supportlog = ParentGui.Supportlog;
            // getCommissioningToForErrorcorection builds a fresh snapshot of the error-correction
            // controls. If the save returns false, a message appears only when the controller set
            // its error flag. The controls are then reloaded from the controller's commissioning
            // data in either case.
            if (!controller.CommissioningSaveToMotorErrorCorrection(getCommissioningToForErrorcorection()))
            {
                if (controller.ErrorMessage.ErrorFlag)
                {
                    Command.Errors.Error.createError(controller.ErrorMessage, new System.Diagnostics.StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                }
                setCommissioningToForErrorcorection(controller.getCommissioningTo());
            }

            System.Windows.Forms.Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;

        }


        /// <summary>
        /// Prüft Änderung für Nachdrehzeit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void udSwingOutTime_Validating(object sender, CancelEventArgs e)
        {
            // Clamps negative input to 0, then rounds down to a multiple of 10 using integer
            // division. Example: 257 becomes 25 * 10 = 250, and -5 becomes 0. Because the value is
            // non-negative after the clamp, the division always rounds down.
            if (SelectedSwingOutTime < 0)
                SelectedSwingOutTime = 0;

            if (SelectedSwingOutTime % 10 != 0)
                SelectedSwingOutTime = (SelectedSwingOutTime / 10) * 10;

            // The corrected value, not the raw input, is written to the commissioning settings.
            MotorSettingsController.MotorSetting.getCommissioningSettings().SwingOutTimeValue = SelectedSwingOutTime;
            // The assignment inside the argument sets e.Cancel to false and passes false on, so
            // validation is never cancelled here.
            HighlightError(sender, e.Cancel = false);
        }

        /// <summary>
        /// Prüft Änderung für Toleranzbreite
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void udToleranceWidth_Validating(object sender, CancelEventArgs e)
        {
            // No clamping or rounding is applied here; the control's value is copied to the
            // commissioning settings as it stands.
            MotorSettingsController.MotorSetting.getCommissioningSettings().ToleranceWidthValue = SelectedToleranceWidth;
            HighlightError(sender, e.Cancel = false);
        }

        /// <summary>
        ///  Prüft die Änderung der Geschwindigkeitsüberwachung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbEnableSpeedMonitoring_CheckedChanged(object sender, EventArgs e)
        {
            // The swing-out time can be edited only while speed monitoring is checked.
            if (!this.cbEnableSpeedMonitoring.Checked)
            {
                udSwingOutTime.Enabled = false;
            }
            else
            {
                udSwingOutTime.Enabled = true;
            }
        }

        /// <summary>
        /// Prüft Werte bei der geänderten Fehlerkorrektur
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAutomaticErrorCorrection_CheckedChanged(object sender, EventArgs e)
        {
            // Does nothing during a profile refresh or when EnableAutomaticErrorCorrection was set
            // from code, because that setter raises refreshAutomaticErrorCorrection.
            if (!refreshProfiles && !refreshAutomaticErrorCorrection)
            {
                if (EnableAutomaticErrorCorrection)
                {
                    // The encoder mode combo's SelectedValue string is parsed into
                    // RotationDirectionMode with the inherited Enum.Parse. Error correction can be
                    // switched on only when that mode is not Disable.
                    if ((RotationDirectionMode)RotationDirectionMode.Parse(typeof(RotationDirectionMode), cbEncoderMode.SelectedValue.ToString()) != RotationDirectionMode.Disable)
                    {
                        this.lCorrection.Enabled = true;
                        this.cbErrorCorrectionRecord.Enabled = true;

                        MotorSettingsController.MotorSetting.getCommissioningSettings().EnableAutomaticErrorCorrection = EnableAutomaticErrorCorrection;

                        // If no record is selected yet, the first record is chosen and number 1 is
                        // stored. Setting SelectedIndex also fires
                        // cbErrorCorrectionRecord_SelectedIndexChanged, which stores the same
                        // number unless a profile refresh is running.
                        if (this.cbErrorCorrectionRecord.SelectedIndex < 0)
                        {
                            this.cbErrorCorrectionRecord.SelectedIndex = 0;
                            MotorSettingsController.MotorSetting.getCommissioningSettings().ErrorCorrectionRecordNumber = SelectedErrorCorrectionRecordNumber;
                        }
                    }
                    else
                    {
                        // In Disable mode the tick is taken back through the property setter, so
                        // this handler does not run again for the change and the commissioning
                        // settings are not updated here.
                        this.EnableAutomaticErrorCorrection = false;
                    }
                }
                else
                {
                    this.lCorrection.Enabled = false;
                    this.cbErrorCorrectionRecord.Enabled = false;
                    // Clearing the selection makes SelectedErrorCorrectionRecordNumber return 0,
                    // which is then stored as the record number together with the disabled flag.
                    this.cbErrorCorrectionRecord.SelectedIndex = -1;
                    MotorSettingsController.MotorSetting.getCommissioningSettings().EnableAutomaticErrorCorrection = EnableAutomaticErrorCorrection;
                    MotorSettingsController.MotorSetting.getCommissioningSettings().ErrorCorrectionRecordNumber = SelectedErrorCorrectionRecordNumber;
                }
            }
        }

        /// <summary>
        /// Prüft auf die Änderung des Drehrichtungsmode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbEncoderMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made during a profile refresh or a rotation-mode refresh skip the enabling
            // logic, but still reach the correction-record block below.
            if (!this.refreshProfiles && !this.refreshRotationDirectionMode)
            {
                // The combo's SelectedValue is compared as a string with the enum member name
                // Disable.
                if (this.cbEncoderMode.SelectedValue.ToString() == Command.Constants.RotationDirectionMode.Disable.ToString())
                {
                    this.cbEncoderMode.SelectedValue = Command.Constants.RotationDirectionMode.Disable.ToString();
                    // With the encoder disabled, every error-correction control is greyed out and
                    // the correction flag is cleared. Clearing the flag through the setter
                    // suppresses the checkbox handler, so the commissioning flag is not written
                    // here.
                    this.lSOTUnit.Enabled = false;
                    this.lTWUnit.Enabled = false;
                    this.lSwingOutTime.Enabled = false;
                    this.lToleranceWidth.Enabled = false;
                    this.udSwingOutTime.Enabled = false;
                    this.udToleranceWidth.Enabled = false;
                    this.cbAutomaticErrorCorrection.Enabled = false;
                    this.EnableAutomaticErrorCorrection = false;
                }
                else
                {
                    // Any mode other than Disable enables the swing-out, tolerance and correction
                    // controls again.
                    this.lSOTUnit.Enabled = true;
                    this.lTWUnit.Enabled = true;
                    this.lSwingOutTime.Enabled = true;
                    this.lToleranceWidth.Enabled = true;
                    this.udSwingOutTime.Enabled = true;
                    this.udToleranceWidth.Enabled = true;
                    this.cbAutomaticErrorCorrection.Enabled = true;

                    // A swing-out time of 0 is replaced by 10, and the range is set to 0..2500
                    // first so that 10 falls inside it. SetValue is then called on the control.
                    if (udSwingOutTime.Value == 0)
                    {
                        udSwingOutTime.Minimum = 0;
                        udSwingOutTime.Maximum = 2500;
                        udSwingOutTime.Value = 10;
                        udSwingOutTime.SetValue();
                    }

                    // For a tolerance width of 0, the maximum becomes 256 and the value stays 0.
                    // SetValue is called after each of the two assignments.
                    if (this.udToleranceWidth.Value == 0)
                    {
                        this.udToleranceWidth.Maximum = 256;
                        this.udToleranceWidth.SetValue();
                        this.udToleranceWidth.Value = 0;
                        this.udToleranceWidth.SetValue();
                    }

                    // The mode is stored in the commissioning settings only when a controller is
                    // present. SelectedRotationDirectionMode is parsed from its string into the
                    // enum.
                    if (this.controller != null)
                    {
                        controller.MotorSetting.getCommissioningSettings().RotationDirectionMode = (RotationDirectionMode)RotationDirectionMode.Parse(typeof(RotationDirectionMode), this.SelectedRotationDirectionMode);
                    }
                }
            }

            // Runs even when the guard above skipped its work, so the correction-record controls
            // always follow the checkbox after any encoder mode change.
            if (this.EnableAutomaticErrorCorrection)
            {
                this.lCorrection.Enabled = true;
                this.cbErrorCorrectionRecord.Enabled = true;
            }
            else
            {
                this.lCorrection.Enabled = false;
                this.cbErrorCorrectionRecord.Enabled = false;
            }
        }

        /// <summary>
        /// Prüft welche Art der Verschiebung ausgewählt ist
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbErrorCorrectionRecord_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the one-based record number on each user selection; an empty selection stores
            // 0. The update is skipped during profile refresh and while no controller is present.
            if (!this.refreshProfiles)
            {
                if (MotorSettingsController != null)
                {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().ErrorCorrectionRecordNumber = SelectedErrorCorrectionRecordNumber;
                }
            }
        }

        /// <summary>
        /// Commissioning-Daten für die FehlerKorrekturs-Einstellungen werden eingelesen
        /// </summary>
        /// <param name="commissioningTo"></param>
        private void setCommissioningToForErrorcorection(CommissioningTo commissioningTo)
        {
            // Copies the commissioning data into the error-correction controls, the reverse of
            // getCommissioningToForErrorcorection. The limits are assigned before the selected
            // values.
            this.SwingOutTimeInterval = commissioningTo.SwingOutTimeInterval;
            this.SwingOutTimeMaximum = commissioningTo.SwingOutTimeMaximum;
            this.SwingOutTimeMinimum = commissioningTo.SwingOutTimeMinimum;

            this.ToleranceWidthMaximum = commissioningTo.ToleranceWidthMaximum;            
            this.ToleranceWidthMinimum = commissioningTo.ToleranceWidthMinimum;

            this.SelectedSwingOutTime = commissioningTo.SwingOutTime;
            this.SelectedToleranceWidth = commissioningTo.ToleranceWidth;

            this.SelectedRotationDirectionMode = commissioningTo.RotationDirectionMode;
            // The setter raises refreshAutomaticErrorCorrection, so loading this flag does not run
            // the checkbox handler's logic.
            this.EnableAutomaticErrorCorrection = commissioningTo.EnableAutomaticErrorCorrection;

            // If the stored record number is below Operations.Count, the stored record is
            // selected. Otherwise the last operation is used. Example: Count 4 and stored number 5
            // give record text "3" and number 4. The number is assigned last, so it decides the
            // final combo selection.
            if (Operations.Count > commissioningTo.ErrorCorrectionRecordNumber)
            {
                this.SelectedErrorCorrectionRecord = commissioningTo.ErrorCorrectionRecord;
                this.SelectedErrorCorrectionRecordNumber = commissioningTo.ErrorCorrectionRecordNumber;
            }
            else
            {
                this.SelectedErrorCorrectionRecord = Convert.ToString(Operations.Count - 1);
                this.SelectedErrorCorrectionRecordNumber = Operations.Count;
            }

            this.EnableSpeedMonitoring = commissioningTo.EnableSpeedMonitoring;
            this.SelectedRotationIncrement = commissioningTo.RotencInc;
        }

        /// <summary>
        /// Commissioning-Daten der Einstellungen werden für die FehlerKorrekturs-Einstellungen eingelesen
        /// </summary>
        /// <returns></returns>
        private CommissioningTo getCommissioningToForErrorcorection()
        {
            // Builds a new transfer object from the current control values, field by field,
            // matching what setCommissioningToForErrorcorection reads.
            CommissioningTo commissioningTo = new CommissioningTo();

            commissioningTo.SwingOutTimeInterval = this.SwingOutTimeInterval;

            commissioningTo.SwingOutTimeMaximum = this.SwingOutTimeMaximum;

            commissioningTo.SwingOutTimeMinimum = this.SwingOutTimeMinimum;


            commissioningTo.ToleranceWidthMaximum = this.ToleranceWidthMaximum;

            commissioningTo.ToleranceWidthMinimum = this.ToleranceWidthMinimum;


            commissioningTo.SwingOutTime = this.SelectedSwingOutTime;

            commissioningTo.ToleranceWidth = this.SelectedToleranceWidth;


            commissioningTo.RotationDirectionMode = this.SelectedRotationDirectionMode;

            commissioningTo.EnableAutomaticErrorCorrection = this.EnableAutomaticErrorCorrection;

            // This is "00" whenever automatic correction is off, as returned by the
            // SelectedErrorCorrectionRecord getter.
            commissioningTo.ErrorCorrectionRecord = this.SelectedErrorCorrectionRecord;

            // One-based, or 0 when no record is selected.
            commissioningTo.ErrorCorrectionRecordNumber = this.SelectedErrorCorrectionRecordNumber;


            commissioningTo.EnableSpeedMonitoring = this.EnableSpeedMonitoring;

            commissioningTo.RotencInc = this.SelectedRotationIncrement;

            return commissioningTo;
        }








        /// <summary>
        /// Flag bei fallender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang1Fallend {
            // Each falling-edge flag reads and writes its radio button's Checked state directly;
            // no value is cached.
            get {
                return this.rbAusgang1FallendIO.Checked;
            }
            set {
                this.rbAusgang1FallendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei fallender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang2Fallend {
            get {
                return this.rbAusgang2FallendIO.Checked;
            }
            set {
                this.rbAusgang2FallendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei fallender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang3Fallend {
            get {
                return this.rbAusgang3FallendIO.Checked;
            }
            set {
                this.rbAusgang3FallendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei fallender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang4Fallend {
            get {
                return this.rbAusgang4FallendIO.Checked;
            }
            set {
                this.rbAusgang4FallendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei fallender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang5Fallend {
            get {
                return this.rbAusgang5FallendIO.Checked;
            }
            set {
                this.rbAusgang5FallendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei fallender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang6Fallend {
            get {
                return this.rbAusgang6FallendIO.Checked;
            }
            set {
                this.rbAusgang6FallendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei fallender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang7Fallend {
            get {
                return this.rbAusgang7FallendIO.Checked;
            }
            set {
                this.rbAusgang7FallendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei fallender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang8Fallend {
            get {
                return this.rbAusgang8FallendIO.Checked;
            }
            set {
                this.rbAusgang8FallendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei steigender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang1Steigend {
            // Each rising-edge flag maps to a rising-edge radio button. getOutputMaskEdge reads
            // these buttons through rbAusgangSteigendList, so true in the edge mask means rising.
            get {
                return this.rbAusgang1SteigendIO.Checked;
            }
            set {
                this.rbAusgang1SteigendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei steigender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang2Steigend {
            get {
                return this.rbAusgang2SteigendIO.Checked;
            }
            set {
                this.rbAusgang2SteigendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei steigender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang3Steigend {
            get {
                return this.rbAusgang3SteigendIO.Checked;
            }
            set {
                this.rbAusgang3SteigendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei steigender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang4Steigend {
            get {
                return this.rbAusgang4SteigendIO.Checked;
            }
            set {
                this.rbAusgang4SteigendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei steigender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang5Steigend {
            get {
                return this.rbAusgang5SteigendIO.Checked;
            }
            set {
                this.rbAusgang5SteigendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei steigender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang6Steigend {
            get {
                return this.rbAusgang6SteigendIO.Checked;
            }
            set {
                this.rbAusgang6SteigendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei steigender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang7Steigend {
            get {
                return this.rbAusgang7SteigendIO.Checked;
            }
            set {
                this.rbAusgang7SteigendIO.Checked = value;
            }
        }

        /// <summary>
        /// Flag bei steigender Flanke der Ruhelage
        /// </summary>
        public bool Ausgang8Steigend {
            get {
                return this.rbAusgang8SteigendIO.Checked;
            }
            set {
                this.rbAusgang8SteigendIO.Checked = value;
            }
        }

        /// <summary>
        /// Speichert die Motorsettings aus den Reitern Wartezeit und Ausgänge
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void bSaveMotorOutput_Click(object sender, EventArgs e) {

            // Saves in two steps: the limit switch settings first, then the IO commissioning data.
            // Both steps run only after the GetVersion check passes.
            controller.GetVersion(controller.MotorSetting.MotorAddress);
            if (controller.ErrorMessage.ErrorFlag) {
                Command.Errors.Error.createError(controller.ErrorMessage, new System.Diagnostics.StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }

            System.Windows.Forms.Cursor currentCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            System.Windows.Forms.Application.UseWaitCursor = true;

            controller.Supportlog = ParentGui.Supportlog;
            // A failed first step reloads the controls with setCommissioningTo, resets the cursor
            // and returns, so the IO save is never attempted.
            if (!controller.LimitSwitchSettingSaveToMotor(getLimitSwitchSettingsTo())) {
                if (controller.ErrorMessage.ErrorFlag) {
                    Command.Errors.Error.createError(controller.ErrorMessage, new System.Diagnostics.StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                }
                setCommissioningTo(controller.getCommissioningTo());
                System.Windows.Forms.Application.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
                return;
            }

            // Same failure handling as the limit switch step: show the error only if the flag is
            // set, reload the controls, reset the cursor and return early.
            if (!controller.CommissioningSaveToMotorIO(getCommissioningTo())) {
                if (controller.ErrorMessage.ErrorFlag) {
                    Command.Errors.Error.createError(controller.ErrorMessage, new System.Diagnostics.StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                }
                setCommissioningTo(controller.getCommissioningTo());
                System.Windows.Forms.Application.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
                return;
            }
            // After both saves succeed, each manual switch checkbox is enabled only if its output
            // is set to None. Example: output 3 set to any other function greys out
            // cbCheckAusgang3IO.
            if (OutputSelection.getOutputSelection(this.SelectedOutput1SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang1IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang1IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput2SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang2IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang2IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput3SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang3IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang3IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput4SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang4IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang4IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput5SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang5IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang5IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput6SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang6IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang6IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput7SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang7IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang7IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput8SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang8IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang8IO.Enabled = true;
            }

            System.Windows.Forms.Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;

        }
        /// <summary>
        /// Zeigt Flanken und Status der Ausgänge auf dem Gui an
        /// </summary>
        /// <param name="outputMask"></param>
        /// <param name="outputMaskEdge"></param>
        /// <param name="output"></param>
        private
            void showOutput_Mask(bool[] outputMask, bool[] outputMaskEdge, bool[] output) {
            // The controller's output count limits how many outputs the helper calls treat as
            // present. checkAusgangIO greys out the status image and the manual checkbox of every
            // output at or above that count.
            int outputcount = controller.MotorSetting.getControllerSetting().Output;

            checkRadioButtonControls(this.rbAusgangSteigendList, this.rbAusgangFallendList, outputMaskEdge, outputcount);
            checkImmageControls(this.pbAusgangStatusIOList, output, outputcount);
            checkAusgangIO(this.cmbOutputList, this.pbAusgangStatusIOList, output, outputcount);
        }

        /// <summary>
        /// Liefert ein Array, wie die Ausgänge geschaltet werden müssen
        /// </summary>
        /// <returns>bool[]</returns>
        private bool[] getOutputMaskEdge() {
            // One entry per rising-edge button, so index i stands for output i + 1. An entry is
            // true only when that output's rising button is checked.
            bool[] outputMaskEdge = new bool[rbAusgangSteigendList.Count];

            for (int i = 0; i < rbAusgangSteigendList.Count; i++) {
                outputMaskEdge[i] = rbAusgangSteigendList[i].Checked;
            }

            return outputMaskEdge;
        }
        /// <summary>
        /// Liefert ein bool-Array zurück welche der Ausgänge ein oder aus geschaltet werden sollen
        /// </summary>
        /// <returns>bool[]</returns>
        private bool[] getOutput() {
            // One entry per manual switch checkbox: true means output i + 1 is ticked to be
            // switched on.
            bool[] output = new bool[cbCheckAusgangList.Count];

            for (int i = 0; i < cbCheckAusgangList.Count; i++) {
                output[i] = cbCheckAusgangList[i].Checked;
            }

            return output;
        }

        /// <summary>
        /// Prüft wieviele Ausgänge der Motor besitzt und setzt entsprechend die Ausgänge die nicht vorhanden sind auf "nicht-sichtbar"
        /// </summary>
        private void checkOutputs() {
            // Shows all controls for the first outputcount outputs and hides the rest up to the
            // fixed total of 8. Example: 4 outputs leave indices 0-3 visible and hide 4-7; 0 hides
            // all eight. Each control list must hold 8 entries for the second loop.
            int outputcount = controller.MotorSetting.getControllerSetting().Output;

            for (int i = 0; i < outputcount; i++) {
                this.lblAusgangList[i].Visible = true;
                this.gbRadioButtonAusgangList[i].Visible = true;
                this.rbAusgangFallendList[i].Visible = true;
                this.rbAusgangSteigendList[i].Visible = true;
                this.pbAusgangStatusIOList[i].Visible = true;
                this.cbCheckAusgangList[i].Visible = true;
                this.cmbOutputList[i].Visible = true;
            }

            for (int i = outputcount; i < 8; i++) {
                this.lblAusgangList[i].Visible = false;
                this.gbRadioButtonAusgangList[i].Visible = false;
                this.rbAusgangFallendList[i].Visible = false;
                this.rbAusgangSteigendList[i].Visible = false;
                this.pbAusgangStatusIOList[i].Visible = false;
                this.cbCheckAusgangList[i].Visible = false;
                this.cmbOutputList[i].Visible = false;
            }
        }
        /// <summary>
        /// Fragt von der Maske welche Ausgänge aktiv sind und zeigt den Status auf dem Gui an
        /// Prüft auch noch zusätzlich ob an den Ausgängen Bit-Status bzw. moter-Werte gejagt werden.
        /// </summary>
        private bool showOutputStatus() {
            // All motor queries run first, and only the PositionController error flag is checked
            // afterwards. A failure in any of them therefore shows up only there.
            bool[] outputMask = controller.PositionController.ReadOutputMask();
            int motorAddress = MotorSettingsController.MotorSetting.MotorAddress;

            bool isMotorReady = controller.IsMotorReady(motorAddress);
            bool isMotorRunning = controller.IsMotorRunning(motorAddress);
            bool isAtReferencePosition = controller.IsAtReferencePosition(motorAddress);
            bool hasPositionError = controller.HasPositionError(motorAddress);
            bool hasEncoderError = controller.HasPositionError(motorAddress);

            // On a read error, unchecking the box stops the timer through
            // cbOutputPollingEnable_CheckedChanged. readyForCommunication is cleared, and the
            // false return tells timerOutputPolling_Tick that polling failed.
            if (controller.PositionController.ErrorMessage.ErrorFlag)
            {
                if (cbOutputPollingEnable.Checked)
                {
                    cbOutputPollingEnable.Checked = false;
                }
                Command.Errors.Error.createError(controller.PositionController.ErrorMessage, new System.Diagnostics.StackTrace(true));
                ErrorMessage(controller.PositionController.ErrorMessage.ErrorMessage, Messages.ErrorText);
                readyForCommunication = false;

                return false;
            }

            // A missing mask also stops polling, without showing a message.
            if (outputMask == null)
            {
                cbOutputPollingEnable.Checked = false;
                return false;
            }

            int outputcount = controller.MotorSetting.getControllerSetting().Output;

            OutputSelection[] outputSelectionArray = getOutputSelectionArray();
            bool[] output = new bool[8];

            // Computes the shown state of all 8 outputs from their assigned function. Ready is lit
            // only when the motor is ready, not running, and neither error value is set. Running
            // is lit when the motor is running but not ready, or ready and at the reference
            // position, again with no errors. Example: ready, not running and at reference lights
            // both Ready and Running outputs. None shows the raw mask bit, so the mask must hold
            // at least 8 entries. Any other function is shown as off.
            for (int i = 0; i < 8; i++) {
                if (outputSelectionArray[i] == OutputSelection.Ready) {
                    if (isMotorReady && !isMotorRunning && !hasPositionError && !hasEncoderError) {
                        output[i] = true;
                    } else {
                        output[i] = false;
                    }
                }
                else if (
                    outputSelectionArray[i] == OutputSelection.Running) {

                    if (((!isMotorReady && isMotorRunning) || (isMotorReady && isAtReferencePosition)) && !hasPositionError && !hasEncoderError) {
                        output[i] = true;
                    }
                    else {
                        output[i] = false;
                    }
                }
                else if (outputSelectionArray[i] == OutputSelection.None) {
                    output[i] = outputMask[i];
                }
                else {
                    output[i] = false;
                }
            }

            // Only this derived array is drawn; the raw mask is used just for outputs set to None.
            checkImmageControls(this.pbAusgangStatusIOList, output, outputcount);


            return true;
        }
        /// <summary>
        /// Liefert ein Array mit den Ausgangswerten (EVENT_TARGET_POSITION_REACHED, EVENT_READY, EVENT_RUNNING, usw)
        /// </summary>
        /// <returns>OutputSelection[]</returns>
        private OutputSelection[] getOutputSelectionArray() {
            // Fixed at 8 entries: index i holds the parsed function of output i + 1, read from its
            // selection combo.
            OutputSelection[] outputSelectionArray = new OutputSelection[8];

            outputSelectionArray[0] = OutputSelection.getOutputSelection(SelectedOutput1SelectionValue);
            outputSelectionArray[1] = OutputSelection.getOutputSelection(SelectedOutput2SelectionValue);
            outputSelectionArray[2] = OutputSelection.getOutputSelection(SelectedOutput3SelectionValue);
            outputSelectionArray[3] = OutputSelection.getOutputSelection(SelectedOutput4SelectionValue);
            outputSelectionArray[4] = OutputSelection.getOutputSelection(SelectedOutput5SelectionValue);
            outputSelectionArray[5] = OutputSelection.getOutputSelection(SelectedOutput6SelectionValue);
            outputSelectionArray[6] = OutputSelection.getOutputSelection(SelectedOutput7SelectionValue);
            outputSelectionArray[7] = OutputSelection.getOutputSelection(SelectedOutput8SelectionValue);

            return outputSelectionArray;
        }
        /// <summary>
        /// Prüft die Änderung der Option die Ausgänge vom Motor abzufragen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbOutputPollingEnable_CheckedChanged(object sender, EventArgs e) {
            //wenn gerade etwas gezeichnet wurde, wird dieses noch zu erst ausgeführt bis wieder gewartet wird
            this.Refresh();

            // When polling is switched on, the motor is queried first. On error the box is
            // unchecked, which runs this handler again with Checked false, stopping the timer and
            // updating the checkboxes before this call returns.
            if (cbOutputPollingEnable.Checked) {
                controller.GetVersion(controller.MotorSetting.MotorAddress);

                if (controller.ErrorMessage.ErrorFlag) {
                    cbOutputPollingEnable.Checked = false;
                    Command.Errors.Error.createError(controller.ErrorMessage, new System.Diagnostics.StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                    return;
                }
            }

            // The timer simply follows the checkbox, so unchecking the box from anywhere stops
            // polling.
            timerOutputPolling.Enabled = cbOutputPollingEnable.Checked;

            // Same enabling rule as after a successful output save: manual switching is allowed
            // only for outputs set to None.
            if (OutputSelection.getOutputSelection(this.SelectedOutput1SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang1IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang1IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput2SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang2IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang2IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput3SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang3IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang3IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput4SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang4IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang4IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput5SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang5IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang5IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput6SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang6IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang6IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput7SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang7IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang7IO.Enabled = true;
            }

            if (OutputSelection.getOutputSelection(this.SelectedOutput8SelectionValue) != OutputSelection.None) {
                this.cbCheckAusgang8IO.Enabled = false;
            }
            else {
                this.cbCheckAusgang8IO.Enabled = true;
            }
        }
        /// <summary>
        /// Definiert die Anzeigerate der Ausgänge
        /// Ruft die Methode showOutputStatus auf
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerOutputPolling_Tick(object sender, EventArgs e) {
            // A failed read unchecks the box, which disables the timer through the CheckedChanged
            // handler. A tick that arrives after the box was unchecked turns the timer off
            // directly.
            if (cbOutputPollingEnable.Checked) {
                if (!showOutputStatus()) {
                    cbOutputPollingEnable.Checked = false;
                    return;
                }
            }
            else {
                timerOutputPolling.Enabled = false;
            }
        }
        /// <summary>
        /// Schaltet das polling aus wenn der Reiter gewechselt wird
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPageOutput_Leave(object sender, EventArgs e) {
            // Unchecking here stops the timer through cbOutputPollingEnable_CheckedChanged, so
            // polling never runs while the output tab is not shown.
            cbOutputPollingEnable.Checked = false;
        }
        /// <summary>
        /// Tut was wenn einer der Radiobuttons gecheckt ist Ausgang 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbAusgang1FallendIO_CheckedChange(object sender, EventArgs e) {
            // Wired to the falling-edge button of output 1. The zero-based index 0 and cmbOutput1
            // tell checkRadioButton which output's status image to update.
            checkRadioButton(0, this.cmbOutput1);
        }
        /// <summary>
        /// Tut was wenn einer der Radiobuttons gecheckt ist Ausgang 2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbAusgang2FallendIO_CheckedChange(object sender, EventArgs e) {
            checkRadioButton(1, this.cmbOutput2);
        }
        /// <summary>
        /// Tut was wenn einer der Radiobuttons gecheckt ist Ausgang 3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbAusgang3FallendIO_CheckedChange(object sender, EventArgs e) {
            checkRadioButton(2, this.cmbOutput3);
        }
        /// <summary>
        /// Tut was wenn einer der Radiobuttons gecheckt ist Ausgang 4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbAusgang4FallendIO_CheckedChange(object sender, EventArgs e) {
            checkRadioButton(3, this.cmbOutput4);
        }
        /// <summary>
        /// Tut was wenn einer der Radiobuttons gecheckt ist Ausgang 5
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbAusgang5FallendIO_CheckedChange(object sender, EventArgs e) {
            checkRadioButton(4, this.cmbOutput5);
        }
        /// <summary>
        /// Tut was wenn einer der Radiobuttons gecheckt ist Ausgang 6
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbAusgang6FallendIO_CheckedChange(object sender, EventArgs e) {
            checkRadioButton(5, this.cmbOutput6);
        }
        /// <summary>
        /// Tut was wenn einer der Radiobuttons gecheckt ist Ausgang 7
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbAusgang7FallendIO_CheckedChange(object sender, EventArgs e) {
            checkRadioButton(6, this.cmbOutput7);
        }
        /// <summary>
        /// Tut was wenn einer der Radiobuttons gecheckt ist Ausgang 8
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbAusgang8FallendIO_CheckedChange(object sender, EventArgs e) {
            checkRadioButton(7, this.cmbOutput8);
        }
        /// <summary>
        /// Prüft was bei einm Radiobutton passieren soll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCheckAusgang1IO_CheckedChanged(object sender, EventArgs e) {
            // Each manual switch change is sent to the motor at once through saveToIOs, without
            // pressing a save button. The same holds for the seven handlers below.
            saveToIOs();
        }
        /// <summary>
        /// Prüft was bei einm Radiobutton passieren soll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCheckAusgang2IO_CheckedChanged(object sender, EventArgs e) {
            saveToIOs();
        }
        /// <summary>
        /// Prüft was bei einm Radiobutton passieren soll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCheckAusgang3IO_CheckedChanged(object sender, EventArgs e) {
            saveToIOs();
        }
        /// <summary>
        /// Prüft was bei einm Radiobutton passieren soll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCheckAusgang4IO_CheckedChanged(object sender, EventArgs e) {
            saveToIOs();
        }
        /// <summary>
        /// Prüft was bei einm Radiobutton passieren soll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCheckAusgang5IO_CheckedChanged(object sender, EventArgs e) {
            saveToIOs();
        }
        /// <summary>
        /// Prüft was bei einm Radiobutton passieren soll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCheckAusgang6IO_CheckedChanged(object sender, EventArgs e) {
            saveToIOs();
        }
        /// <summary>
        /// Prüft was bei einm Radiobutton passieren soll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCheckAusgang7IO_CheckedChanged(object sender, EventArgs e) {
            saveToIOs();
        }
        /// <summary>
        /// Prüft was bei einm Radiobutton passieren soll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCheckAusgang8IO_CheckedChanged(object sender, EventArgs e) {
            saveToIOs();
        }
        /// <summary>
        /// Prüft was ausgeführt wird wenn man ein Radiobutton auswählt
        /// </summary>
        /// <param name="index"></param>
        /// <param name="field"></param>
        private void checkRadioButton(int index, ComboBox field) {

            // Rebuilds the whole edge mask from all rising-edge buttons, not just the given index,
            // and stores it in the commissioning settings.
            MotorSettingsController.MotorSetting.getCommissioningSettings().OutputMaskEdge = getOutputMaskEdge();

            // Only an output set to None shows its own state, taken from the stored commissioning
            // Output. Outputs with another function get the grey image.
            if (field.SelectedValue.ToString() == OutputSelection.getOutputSelectionAsString(OutputSelection.None)) {
                checkImageControls(index, this.pbAusgangStatusIOList[index], MotorSettingsController.MotorSetting.getCommissioningSettings().Output);
            }
            else {
                pbAusgangStatusIOList[index].Image = NanoProGUI.Properties.Resources.RedGrey;
                pbAusgangStatusIOList[index].Text = "redgey";
            }
        }
        /// <summary>
        /// Speichert die eingestellten IO-Parametrierungen der Ausgänge in den Motor
        /// </summary>
        private void saveToIOs() {
            // Sends the full commissioning snapshot. On failure the controls are reloaded from the
            // controller's data, and a message appears only if the error flag is set.
            if (!controller.CommissioningSaveOutputs(getCommissioningTo())) {
                if (controller.ErrorMessage.ErrorFlag) {
                    Command.Errors.Error.createError(controller.ErrorMessage, new System.Diagnostics.StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                }
                setCommissioningTo(controller.getCommissioningTo());
            }
        }
        /// <summary>
        /// Prüft welche Checkboxen ausgegraut sein müssen, wenn ein Ausgang schon über die ControlMask und dessen Ausgänge belegt ist.
        /// </summary>
        private void checkAusgangIO(
            IList<ComboBox> fieldListe
            , IList<PictureBox> pictureBoxList
            , bool[] output
            , int size) {

            // Iterates over every combo, not only the first size entries. Output i keeps a live
            // image and an enabled checkbox only when it is set to None and i is below size.
            // Example: with size 4, outputs 5-8 are always greyed and disabled.
            for (int i = 0; i < fieldListe.Count; i++) {
                if (fieldListe[i].SelectedValue.ToString() == OutputSelection.getOutputSelectionAsString(OutputSelection.None)
                    && i < size) {
                    checkImageControls(i, pictureBoxList[i], output);
                    this.cbCheckAusgangList[i].Enabled = true;
                }
                else {
                    pictureBoxList[i].Image = NanoProGUI.Properties.Resources.RedGrey;
                    pictureBoxList[i].Text = "redgrey";
                    this.cbCheckAusgangList[i].Enabled = false;
                }
            }
        }
        /// <summary>
        /// Prüft, ob der Wert der Combobox "cmbOutput1" sich ändert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbOutput1_SelectedIndexChanged(object sender, EventArgs e) {
            // Skips the update while the combo has no selected value or no controller is present.
            // Otherwise the parsed selection is stored as output 1's function in the commissioning
            // settings; the handlers below do the same for their outputs.
            if (cmbOutput1.SelectedValue != null) {
                if (MotorSettingsController != null) {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().Output1SelectionValue = OutputSelection.getOutputSelection(SelectedOutput1SelectionValue);
                }
            }
        }
        /// <summary>
        /// Prüft, ob der Wert der Combobox "cmbOutput2" sich ändert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbOutput2_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbOutput2.SelectedValue != null) {
                if (MotorSettingsController != null) {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().Output2SelectionValue = OutputSelection.getOutputSelection(SelectedOutput2SelectionValue);
                }
            }
        }
        /// <summary>
        /// Prüft, ob der Wert der Combobox "cmbOutput3" sich ändert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbOutput3_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbOutput3.SelectedValue != null) {
                if (MotorSettingsController != null) {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().Output3SelectionValue = OutputSelection.getOutputSelection(SelectedOutput3SelectionValue);
                }
            }
        }
        /// <summary>
        /// Prüft, ob der Wert der Combobox "cmbOutput4" sich ändert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbOutput4_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbOutput4.SelectedValue != null) {
                if (MotorSettingsController != null) {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().Output4SelectionValue = OutputSelection.getOutputSelection(SelectedOutput4SelectionValue);
                }
            }
        }
        /// <summary>
        /// Prüft, ob der Wert der Combobox "cmbOutput5" sich ändert.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbOutput5_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbOutput5.SelectedValue != null) {
                if (MotorSettingsController != null) {
                    MotorSettingsController.MotorSetting.getCommissioningSettings().Output5SelectionValue = OutputSelection.getOutputSelection(SelectedOutput5SelectionValue);
                }
            }


        }

    }
}
