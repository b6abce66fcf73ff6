/*
 * Connects the motor settings window to its motor controller. Form events stop polling and timers.
 * Buttons read, save or probe the device through the controller and report failures with
 * Error.createError and ErrorMessage. Change handlers copy edited values back into the
 * controller's settings. RefreshProfiles is the central path from controller to screen: it pulls
 * operation, commissioning, closed-loop, display, limit-switch and communication data and pushes
 * it into the controls, and while it runs the shared refreshProfiles flag is true so that change
 * handlers fired by those updates do not write the values straight back. The tab page order used
 * by the language and tab selection helpers is the same one that makes 10 the index behind
 * TAB_PAGE_SCOPEFUNKTION.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using NanoProGUI.Controls;
using NanoProGUI.Base;
using LanraRa.Interface;
using LanraRa.TO;
using Command.Constants;
using Command.Errors;

namespace NanoProGUI.Forms {
    public partial class MotorSettingsGui : BaseNanoGuiForm {

        #region Unit constants
        /// <summary>
        /// Display suffixes, each with a leading space so it can follow a number directly;
        /// COEFFICIENTUNIT is empty, so a coefficient gets no suffix at all.
        /// </summary>
        private const string SPOSUNIT = " Inc";
        private const string IPOSUNIT = " Inc";
        private const string SCURRUNIT = " A";
        private const string IVOLTUNIT = " V";
        private const string IANALOGUNIT = " V";
        private const string IBUSUNIT = " A";
        private const string LTEMPUNIT = " °C";
        private const string LFOLLOWUNIT = " Inc";
        private const string PERFORMANCEUNIT = " W";
        private const string COEFFICIENTUNIT = "";
        private const string CURRENTDRAINUNIT = " A";
        private const string CAPTURETIMEUNIT = " ms";
        #endregion

        /// <summary>
        /// Index des Scope-Tabs in der Reihenfolge des Designers
        /// </summary>
        public const int TAB_PAGE_SCOPEFUNKTION = 10;

        #region Properties

        /// <summary>
        /// Reads and replaces the position control held in column 0, row 2 of tableLayoutPanel4.
        /// The getter casts whatever sits in that cell, so it returns null for an empty cell and
        /// throws InvalidCastException if another control type is there. The setter needs a
        /// non-null value, since it sets Dock on it before adding it to the cell.
        /// </summary>
        public PositionControl PositionControlGui {
            get {
                return (PositionControl)this.tableLayoutPanel4.GetControlFromPosition(0, 2);
            }
            set {
                // das alte control wird darüber entfernt. sonst wird es behalten, wenn die neue liste nur teilweise gleich ist
                if (this.tableLayoutPanel4.Controls.Contains(this.PositionControlGui)) {
                    this.tableLayoutPanel4.Controls.Remove(this.PositionControlGui);
                }
                // damit wird die gesamte fläche ausgefüllt
                value.Dock = DockStyle.Fill;
                this.tableLayoutPanel4.Controls.Add(value, 0, 2);
            }
        }

        #endregion

        #region Form events

        /// <summary>
        /// Runs when the form loads. The two limit switch boxes get their texts first, then
        /// RefreshProfiles fills every control from the controller. The controller type handler is
        /// then invoked by hand, so its work for the now-selected type also runs at load and not
        /// only after a user change.
        /// </summary>
        private void MotorSettingsGui_FormLoading(object sender, EventArgs e) {
            this.gblimitSwitchControlExternal.SetLanguage();
            this.gblimitSwitchControlInternal.SetLanguage();
            this.RefreshProfiles();
            this.cbControllerType_SelectedIndexChanged(this, e);
        }

        /// <summary>
        /// Tells the main window which motor is active, using this form's Text as the identifier;
        /// skipped while the parent or the controller is not set yet.
        /// </summary>
        private void MotorSettingsGui_Activated(object sender, EventArgs e) {
            if (this.ParentGui != null && this.controller != null) {
                this.ParentGui.SelectedMotor = this.Text;
            }
        }

        /// <summary>
        /// Public so that FormClosing can reuse it. All four polling boxes are unchecked and the
        /// stop button handler is run with this event's arguments, so leaving the window ends
        /// polling before anything else happens.
        /// </summary>
        public void MotorSettingsGui_Deactivate(object sender, EventArgs e) {
            this.cbPollingEnable.Checked = false;
            this.cbInputPollingEnable.Checked = false;
            this.cbOutputPollingEnable.Checked = false;
            this.cbProgrammingLanguageActivatePolling.Checked = false;
            this.bStop_Click(sender, e);
        }

        private void MotorSettingsGui_FormClosing(object sender, FormClosingEventArgs e) {
            this.MotorSettingsGui_Deactivate(sender, e);
            // Closing also switches off the motor-running timer of the communication control,
            // which the deactivate handler alone leaves untouched.
            this.CommunicationControlGui.timerMotorRunning.Enabled = false;
        }

        private void MotorSettingsGui_SizeChanged(object sender, EventArgs e) {
            // Repaints the whole form after a resize so that drawn content follows the new size.
            this.Refresh();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            // Repaints after a tab switch so that the newly shown page is drawn completely.
            this.Refresh();
        }

        private void tabPageMovementMode_Enter(object sender, EventArgs e) {
            // Entering the movement tab reloads every value from the controller, so changes made
            // on other tabs are visible there.
            this.RefreshProfiles();
        }

        private void tabPageMovementMode_Leave(object sender, EventArgs e) {
            // The motor-running timer is switched off whenever the movement tab is left.
            this.CommunicationControlGui.timerMotorRunning.Enabled = false;
        }

        private void toolStripButtonOffline_Click(object sender, EventArgs e) {
            this.ParentGui.MainWindowController.SetOffLineMode(false);
        }

        #endregion

        #region Read and save all values

        /// <summary>
        /// Reads every setting from the motor through the controller and redisplays them. An error
        /// dialog appears only when the read returns false and the controller's error flag is set;
        /// a false result without the flag passes silently. Both the form cursor and
        /// Application.UseWaitCursor are set and reset at the end, so the whole application shows
        /// busy during the transfer.
        /// </summary>
        public void bReadAllDataValues_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;
            // The support log is taken from the parent window on every transfer, so a log switched
            // in the main window applies to the next call.
            controller.Supportlog = ParentGui.Supportlog;
            if (!controller.ReadAllDataValues() && controller.ErrorMessage.ErrorFlag) {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
            }
            // Motortyp und -name folgen der gelesenen Motor-ID, wenn MotorType.xml sie kennt
            int readMotorID = controller.MotorSetting.getCommissioningSettings().MotorID;
            // The motor ID comes from the commissioning settings even after a failed read, so it
            // may be the value loaded earlier. If MotorTypeFile has no entry for it and the
            // indexer yields null, SelectedMotorID keeps its previous value.
            if (controller.MotorTypeFile[readMotorID] != null) {
                this.SelectedMotorID = readMotorID;
            }
            this.VersionText = controller.VersionText;
            this.RefreshProfiles();
            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes all settings to the motor and then redisplays what the controller holds. The
        /// error rule is the same as for reading: a dialog only for a false result together with a
        /// set error flag.
        /// </summary>
        public void bSaveAllDataValues_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;
            controller.Supportlog = ParentGui.Supportlog;
            // die Ein- und Ausgänge und der Autostart stehen bis zum Lesen oder Speichern nur in der Oberfläche
            controller.MotorSetting.getCommissioningSettings().InputMaskEdge = this.getInputMaskEdge();
            controller.MotorSetting.getCommissioningSettings().Input = this.getInput();
            controller.MotorSetting.getCommissioningSettings().OutputMaskEdge = this.getOutputMaskEdge();
            controller.MotorSetting.getCommissioningSettings().Output = this.getOutput();
            controller.MotorSetting.getCommissioningSettings().AutoStartProgrammingLanguage = this.AutostartProgrammingLanguage;
            // The five assignments above come first so that the save sees the input/output edge
            // masks, inputs, outputs and autostart value currently set in the controls.
            if (!controller.SaveAllDataValues() && controller.ErrorMessage.ErrorFlag) {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
            }
            this.RefreshProfiles();
            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region Communication

        /// <summary>
        /// Liest die Kommunikationseinstellungen aus der Oberfläche
        /// </summary>
        private CommunicationTo getCommunicationTo() {
            // Starts from the controller's current communication object, so fields this tab does
            // not show keep their stored values, and overwrites only the ones the tab does show.
            // Both baud rate boxes need a selected value, because ToString() is called on
            // SelectedValue, and the timeout boxes must hold integers for Convert.ToInt32.
            CommunicationTo communicationTo = controller.getCommunicationTo();
            communicationTo.PortName = (string)this.cmbCommunicationPort.SelectedItem;
            communicationTo.SERBaudRate = this.cbSERBaudrate.SelectedValue.ToString();
            communicationTo.MotorBaudRate = this.cbMotorBaudrate.SelectedValue.ToString();
            communicationTo.UseCRC = this.cbUseCRC.Checked;
            communicationTo.ReadTimeout = Convert.ToInt32(this.tbReadTimeout.Text);
            communicationTo.WriteTimeout = Convert.ToInt32(this.tbWriteTimeout.Text);
            return communicationTo;
        }

        /// <summary>
        /// Zeigt die Kommunikationseinstellungen an
        /// </summary>
        private void setCommunicationTo(CommunicationTo communicationTo) {
            // Fills the communication controls from the given object, except the motor address,
            // which comes from the controller's MotorSetting. Setting SelectedItem or
            // SelectedValue can fire the boxes' change handlers; during RefreshProfiles the
            // refreshProfiles flag makes those handlers do nothing.
            this.cmbCommunicationPort.SelectedItem = communicationTo.PortName;
            this.cbSERBaudrate.SelectedValue = communicationTo.SERBaudRate;
            this.cbMotorBaudrate.SelectedValue = communicationTo.MotorBaudRate;
            this.cbUseCRC.Checked = communicationTo.UseCRC;
            this.tbReadTimeout.Text = communicationTo.ReadTimeout.ToString();
            this.tbWriteTimeout.Text = communicationTo.WriteTimeout.ToString();
            this.cbMotorAddress.SelectedItem = controller.MotorSetting.MotorAddress;
        }

        /// <summary>
        /// Übernimmt die Einstellungen der PC-Schnittstelle in den Motor-Controller
        /// </summary>
        private void changeCommunication() {
            // Pushes the tab's settings into the controller and then calls NewMotorCommands.
            // Ignored while refreshProfiles is true, so values that are only being displayed are
            // not echoed back, and while there is no controller.
            if (!refreshProfiles && controller != null) {
                controller.setCommunicationTo(getCommunicationTo());
                controller.NewMotorCommands();
            }
        }

        /// <summary>
        /// Port changes go through changeCommunication and therefore also call NewMotorCommands.
        /// </summary>
        private void cbCommunicationPort_SelectedIndexChanged(object sender, EventArgs e) {
            changeCommunication();
        }

        /// <summary>
        /// SER baud rate changes take the same path as port changes, including NewMotorCommands.
        /// </summary>
        private void cbSERBaudrate_SelectedIndexChanged(object sender, EventArgs e) {
            changeCommunication();
        }

        private void cbMotorBaudrate_SelectedIndexChanged(object sender, EventArgs e) {
            // Motor baud rate changes only update the stored communication settings; unlike port
            // and SER baud rate they do not call NewMotorCommands.
            if (!refreshProfiles && controller != null) {
                controller.setCommunicationTo(getCommunicationTo());
            }
        }

        private void cbUseCRC_CheckedChanged(object sender, EventArgs e) {
            // CRC changes, like motor baud rate changes, only update the stored settings, with the
            // same refresh and controller guard.
            if (!refreshProfiles && controller != null) {
                controller.setCommunicationTo(getCommunicationTo());
            }
        }

        private void tbReadTimeout_Validating(object sender, CancelEventArgs e) {
            validateTimeout(sender, e);
        }

        private void tbWriteTimeout_Validating(object sender, CancelEventArgs e) {
            validateTimeout(sender, e);
        }

        /// <summary>
        /// Shared Validating check for both timeout boxes: the text must parse as an Int32 greater
        /// than zero. Example: "500" is accepted, applied through changeCommunication, and the box
        /// returns to white on black. "0" fails the range check, "abc" throws FormatException and
        /// "3000000000" throws OverflowException because it exceeds Int32.MaxValue. Each of these
        /// sets e.Cancel, which keeps focus in the box, and turns it red with yellow text.
        /// </summary>
        private void validateTimeout(object sender, CancelEventArgs e) {
            try {
                if (Int32.Parse(((Control)sender).Text) > 0) {
                    changeCommunication();
                    // The assignment inside the call sets e.Cancel and also passes the same value
                    // as the highlight flag, so the cancel state and the colour always agree.
                    HighlightError(sender, e.Cancel = false);
                }
                else {
                    HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException) {
                HighlightError(sender, e.Cancel = true);
            }
            catch (OverflowException) {
                HighlightError(sender, e.Cancel = true);
            }
        }

        private void tabPageCommunication_Leave(object sender, EventArgs e) {
            // jedes Feld übernimmt seinen Wert selbst; Leave kommt vor Validating, ein ungültiger Timeout darf hier nicht gelesen werden
        }

        /// <summary>
        /// Asks the motor at the current address for its version string and passes the answer to
        /// SetVersion. Failure is either the error flag from the query or SetVersion returning
        /// false, and both cases are reported through the controller's ErrorMessage. On success the
        /// controls are refilled and the controller type handler runs again, as on form load.
        /// </summary>
        private void bSearchController_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;
            controller.Supportlog = ParentGui.Supportlog;
            string version = controller.GetVersion(controller.MotorSetting.MotorAddress);
            if (controller.ErrorMessage.ErrorFlag || !controller.SetVersion(version)) {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
            }
            else {
                this.VersionText = controller.VersionText;
                this.RefreshProfiles();
                this.cbControllerType_SelectedIndexChanged(this, e);
            }
            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the address the connected motor reports and selects it in the address box; on
        /// error the method returns and the box keeps its previous selection. The returned int must
        /// match one of the box's items, which the other address handlers cast to int.
        /// </summary>
        private void bSearchMotorAddress_Click(object sender, EventArgs e) {
            controller.Supportlog = ParentGui.Supportlog;
            int motorAddress = controller.ReadMotorAddress();
            if (controller.ErrorMessage.ErrorFlag) {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }
            this.cbMotorAddress.SelectedItem = motorAddress;
        }

        /// <summary>
        /// Moves the motor from its current address to the one selected in the box. On success the
        /// choose handler switches this window to the new address. On failure the method returns,
        /// and a dialog appears only if the error flag is set.
        /// </summary>
        private void bChangeMotorAddress_Click(object sender, EventArgs e) {
            controller.Supportlog = ParentGui.Supportlog;
            int motorAddress = (int)this.cbMotorAddress.SelectedItem;
            if (!controller.SetMotorAddress(controller.MotorSetting.MotorAddress, motorAddress)) {
                if (controller.ErrorMessage.ErrorFlag) {
                    Error.createError(controller.ErrorMessage, new StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                }
                return;
            }
            this.bChooseMotorAddress_Click(sender, e);
        }

        /// <summary>
        /// Queries the version at the address selected in the box rather than the current one and
        /// shows the answer as information, so an address can be probed before switching to it.
        /// </summary>
        private void bCheckMotorAddress_Click(object sender, EventArgs e) {
            controller.Supportlog = ParentGui.Supportlog;
            string version = controller.GetVersion((int)this.cbMotorAddress.SelectedItem);
            if (controller.ErrorMessage.ErrorFlag) {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }
            InformationMessage(version, Messages.infoText);
        }

        private void bChooseMotorAddress_Click(object sender, EventArgs e) {
            // The switch itself is done by the main window controller, which receives this form
            // and the selected address.
            this.ParentGui.MainWindowController.ChangeMotorAddress(this, (int)this.cbMotorAddress.SelectedItem);
        }

        /// <summary>
        /// Writes the tab's communication settings into the motor. A version query at the current
        /// address runs first, and the handler returns on its error, so nothing is written when
        /// that query fails.
        /// </summary>
        private void bSaveMotorCommSettings_Click(object sender, EventArgs e) {
            controller.GetVersion(controller.MotorSetting.MotorAddress);
            if (controller.ErrorMessage.ErrorFlag) {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }
            controller.Supportlog = ParentGui.Supportlog;
            // As elsewhere, a false result produces a dialog only when the error flag is set.
            if (!controller.CommissioningSaveToMotorCommunication(getCommunicationTo()) && controller.ErrorMessage.ErrorFlag) {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
            }
        }

        #endregion

        #region Limit switch

        /// <summary>
        /// Stores the chosen normal-run behaviour of the external limit switch. The selected text
        /// is parsed against ExternalNormalRunBehaviors and cast to the shared NormalRunBehaviors
        /// type. Skipped while refreshLimitSwitchType is set, without a settings controller, or
        /// when nothing is selected.
        /// </summary>
        private void cmbNormalRunBehaviorExternal_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refreshLimitSwitchType && MotorSettingsController != null && gblimitSwitchControlExternal.SelectedNormalRunBehavior != null) {
                MotorSettingsController.MotorSetting.getExternalLimitSwitchSettings().NormalRunBehavior = (NormalRunBehaviors)EnumPattern.Parse(typeof(ExternalNormalRunBehaviors), gblimitSwitchControlExternal.SelectedNormalRunBehavior);
            }
        }

        /// <summary>
        /// Same as the external normal-run handler, but the text is parsed against
        /// InternalNormalRunBehaviors and stored in the internal limit switch settings.
        /// </summary>
        private void cmbNormalRunBehaviorInternal_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refreshLimitSwitchType && MotorSettingsController != null && gblimitSwitchControlInternal.SelectedNormalRunBehavior != null) {
                MotorSettingsController.MotorSetting.getInternalLimitSwitchSettings().NormalRunBehavior = (NormalRunBehaviors)EnumPattern.Parse(typeof(InternalNormalRunBehaviors), gblimitSwitchControlInternal.SelectedNormalRunBehavior);
            }
        }

        /// <summary>
        /// Reference-run counterpart for the external switch: parsed against
        /// ExternalReferenceRunBehaviors and stored as the shared ReferenceRunBehaviors type, with
        /// the same three guards.
        /// </summary>
        private void cmbReferenceRunBehaviorExternal_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refreshLimitSwitchType && MotorSettingsController != null && gblimitSwitchControlExternal.SelectedReferenceRunBehavior != null) {
                MotorSettingsController.MotorSetting.getExternalLimitSwitchSettings().ReferenceRunBehavior = (ReferenceRunBehaviors)EnumPattern.Parse(typeof(ExternalReferenceRunBehaviors), gblimitSwitchControlExternal.SelectedReferenceRunBehavior);
            }
        }

        /// <summary>
        /// Reference-run counterpart for the internal switch, parsed against
        /// InternalReferenceRunBehaviors.
        /// </summary>
        private void cmbReferenceRunBehaviorInternal_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refreshLimitSwitchType && MotorSettingsController != null && gblimitSwitchControlInternal.SelectedReferenceRunBehavior != null) {
                MotorSettingsController.MotorSetting.getInternalLimitSwitchSettings().ReferenceRunBehavior = (ReferenceRunBehaviors)EnumPattern.Parse(typeof(InternalReferenceRunBehaviors), gblimitSwitchControlInternal.SelectedReferenceRunBehavior);
            }
        }

        #endregion

        #region Movement mode

        /// <summary>
        /// Makes the chosen entry the controller's active operation and redisplays everything.
        /// RefreshProfiles itself sets SelectedOperation, which raises this event again; the
        /// refreshProfiles check stops that from recursing.
        /// </summary>
        private void lbMotorTravelProfiles_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refreshProfiles && this.SelectedOperation != null) {
                controller.SelectOperation(this.SelectedOperation);
                this.RefreshProfiles();
            }
        }

        private void UnitChange_Click() {
            this.tabControl1.SelectedTab = this.tabPageGeneric;
        }

        /// <summary>
        /// Collects the values for a motion. The movement control supplies the base object, and the
        /// operation list, the position control's motion info and the controller's offline mode are
        /// added to it. PositionControlGui must hold a PositionControl at this point, because its
        /// MotionInfo is read.
        /// </summary>
        public OperationTo getOperationTo() {
            OperationTo operationTo = this.MovementModeGui.GetNewValues();
            operationTo.Operations = this.Operations;
            operationTo.MotionInfo = this.PositionControlGui.MotionInfo;
            operationTo.OffLineMode = controller.OffLineMode;
            return operationTo;
        }

        /// <summary>
        /// Zeigt alle Werte des Motor-Controllers neu an
        /// </summary>
        public void RefreshProfiles() {
            // From here until the reset at the end, every change handler that checks
            // refreshProfiles treats control updates as display only.
            this.refreshProfiles = true;

            OperationTo operationTo = controller.getOperationTO();

            this.AvailableControllerType = operationTo.AvailableControllerType;
            // The type and interface names are joined with a space and then trimmed, so an empty
            // interface yields just the type. Example: "ABC" and "" give "ABC ", which becomes
            // "ABC". Only a name contained in AvailableControllerType is selected; otherwise the
            // previous selection stays.
            string controllerType = (operationTo.ControllerType.ControllerType + " " + operationTo.ControllerType.Schnittstelle).Trim();
            // Mono deselects on an unknown item (e.g. "Default"), .NET keeps the selection
            if (this.AvailableControllerType.Contains(controllerType)) {
                this.SelectedControllerType = controllerType;
            }
            this.AvailableMotorType = operationTo.AvailableMotorType;
            this.AvailableMotorBezeichnungen = operationTo.AvailableMotorBezeichnung;
            this.SelectedMotorDesign = operationTo.MotorType.Design;
            this.SelectedMotorType = operationTo.MotorType.MotorType;
            this.SelectedMotorName = operationTo.MotorType.MotorBezeichnung;
            this.VersionText = controller.VersionText;

            // The display member and the list are set before SelectedOperation, so the operation
            // is already among the items when it is selected.
            this.OperationDisplayMember = operationTo.OperationDisplayMember;
            this.Operations = operationTo.Operations;
            this.SelectedOperation = operationTo.Operation;
            // The movement control, graphic, motor information and position control all read from
            // the same operationTo snapshot taken above.
            this.MovementModeGui.SetNewValues(operationTo);
            this.GraphicsGuiOperation.GraphicDescription = operationTo.GetGraphicDescription;
            this.GraphicsGuiOperation.Plot();
            this.MotorInformationGui.MotorInformation = operationTo.MotorInformation;
            this.PositionControlGui.MotionInfo = operationTo.MotionInfo;
            this.PositionControlGui.PositionUnit = operationTo.PositionUnit;
            this.CommunicationControlGui.RefreshProfiles();

            // Each settings tab is then filled from its own controller object. setCommissioningTo
            // leaves refreshProfiles true on return, because it restores the value it found.
            this.setCommissioningTo(controller.getCommissioningTo());
            this.setClosedLoopTo(controller.getClosedLoopTo());
            this.setDisplaySettingTo(controller.getDisplaySetting());
            this.setLimitSwitchSettingsTo(controller.getLimitSwitchSettingTo());
            this.setCommunicationTo(controller.getCommunicationTo());

            this.refreshProfiles = false;
        }

        #endregion

        #region Commissioning

        /// <summary>
        /// Liefert die Commissioning-Daten der Oberfläche
        /// </summary>
        public CommissioningTo getCommissioningTo() {
            // Builds commissioning data from the controls, on top of the error-correction values
            // already filled in by getCommissioningToForErrorcorection.
            CommissioningTo commissioningTo = getCommissioningToForErrorcorection();

            commissioningTo.StepModeAsString = this.SelectedStepMode;
            commissioningTo.PhaseCurrent = this.SelectedPhaseCurrent;
            commissioningTo.PhaseCurrentStop = this.SelectedPhaseCurrentStop;
            commissioningTo.CurrentPeak = this.SelectedCurrentPeak;
            commissioningTo.CurrentTime = this.CurrentTime;
            commissioningTo.ReverseClearance = this.ReverseClearance;
            commissioningTo.ReverseEncoderRotatingDirection = this.ReverseEncoderRotatingDirection;
            commissioningTo.FinalySendStatus = this.SelectedFinalySendStatus;
            // QuickStoppRamp, InputMask and OutputMask are taken from the controller's settings,
            // not from the controls, so their on-screen values do not flow back through this
            // method.
            commissioningTo.QuickStoppRamp = controller.MotorSetting.getCommissioningSettings().QuickStoppRamp;
            commissioningTo.SpeedmodeControlTypeString = this.SelectedSpeedmodeControlType;
            commissioningTo.Encodertype = this.SelectedEncoderType;
            commissioningTo.motorDesign = this.SelectedMotorDesign;
            commissioningTo.WiringType = this.SelectedWiring;
            // Uses the motorID field, which setCommissioningTo assigns from the loaded data.
            commissioningTo.MotorID = this.motorID;
            commissioningTo.PolePairs = this.PolePairs;
            commissioningTo.FeedConstNum = this.FeedConstNum;
            commissioningTo.FeedConstDenum = this.FeedConstDenum;
            commissioningTo.GearNum = this.GearNum;
            commissioningTo.GearDenum = this.GearDenum;

            commissioningTo.BrakeTA = this.BrakeTA;
            commissioningTo.BrakeTB = this.BrakeTB;
            commissioningTo.BrakeTC = this.BrakeTC;

            commissioningTo.Filter = this.Filter;
            commissioningTo.DebounceTime = this.DebounceTime;
            commissioningTo.LowerBarrier = this.LowerBarrier;
            commissioningTo.UpperBarrier = this.UpperBarrier;
            commissioningTo.Play = this.Play;
            commissioningTo.InputMask = controller.MotorSetting.getCommissioningSettings().InputMask;
            // Edge masks, inputs and outputs come from the same get helpers that
            // bSaveAllDataValues_Click uses.
            commissioningTo.InputMaskEdge = this.getInputMaskEdge();
            commissioningTo.Input = this.getInput();
            commissioningTo.OutputMask = controller.MotorSetting.getCommissioningSettings().OutputMask;
            commissioningTo.OutputMaskEdge = this.getOutputMaskEdge();
            commissioningTo.Output = this.getOutput();
            commissioningTo.Input1SelectionValueString = this.SelectedInput1SelectionValue;
            commissioningTo.Input2SelectionValueString = this.SelectedInput2SelectionValue;
            commissioningTo.Input3SelectionValueString = this.SelectedInput3SelectionValue;
            commissioningTo.Input4SelectionValueString = this.SelectedInput4SelectionValue;
            commissioningTo.Input5SelectionValueString = this.SelectedInput5SelectionValue;
            commissioningTo.Input6SelectionValueString = this.SelectedInput6SelectionValue;
            commissioningTo.Input7SelectionValueString = this.SelectedInput7SelectionValue;
            commissioningTo.Input8SelectionValueString = this.SelectedInput8SelectionValue;
            commissioningTo.Output1SelectionValueString = this.SelectedOutput1SelectionValue;
            commissioningTo.Output2SelectionValueString = this.SelectedOutput2SelectionValue;
            commissioningTo.Output3SelectionValueString = this.SelectedOutput3SelectionValue;
            commissioningTo.Output4SelectionValueString = this.SelectedOutput4SelectionValue;
            commissioningTo.Output5SelectionValueString = this.SelectedOutput5SelectionValue;
            commissioningTo.Output6SelectionValueString = this.SelectedOutput6SelectionValue;
            commissioningTo.Output7SelectionValueString = this.SelectedOutput7SelectionValue;
            commissioningTo.Output8SelectionValueString = this.SelectedOutput8SelectionValue;

            commissioningTo.PLow = this.PLow;
            commissioningTo.PHigh = this.PHigh;
            commissioningTo.PScale = this.PScale;
            commissioningTo.ILow = this.ILow;
            commissioningTo.IHigh = this.IHigh;
            commissioningTo.IScale = this.IScale;
            // The hall mode is packed from the controls by encodeHallMode; decodeHallMode in
            // setCommissioningTo spreads it back over them.
            commissioningTo.HallMode = this.encodeHallMode();
            commissioningTo.ClockInterpolated = this.ClockmodeInterpolationGradient;
            commissioningTo.LoadAngle = this.LoadAngle;
            commissioningTo.NodeDistance = this.NodeDistance;
            commissioningTo.PosCNTOffset = this.PosCNTOffset;
            commissioningTo.CascStart = this.CascadeStart;
            commissioningTo.CascStop = this.CascadeStop;
            commissioningTo.AnalogOffset = this.AnalogOffset;
            commissioningTo.AnalogAmplitude = this.AnalogAmplitude;

            commissioningTo.AutoStartProgrammingLanguage = this.AutostartProgrammingLanguage;

            return commissioningTo;
        }

        /// <summary>
        /// Zeigt die Commissioning-Daten auf der Oberfläche an
        /// </summary>
        public void setCommissioningTo(CommissioningTo commissioningTo) {
            // Saves refreshProfiles and restores it at the end instead of clearing it. A call from
            // inside RefreshProfiles therefore leaves the flag set for the rest of that refresh,
            // while a direct call returns it to its prior value.
            bool oldRefreshProfiles = this.refreshProfiles;
            this.refreshProfiles = true;

            // The step mode string goes to the step mode box and to the three current controls
            // before their current values are assigned.
            this.SelectedStepMode = commissioningTo.StepModeAsString;
            this.PhaseCurrentStepMode = commissioningTo.StepModeAsString;
            this.PhaseCurrentStopStepMode = commissioningTo.StepModeAsString;
            this.CurrentPeakStepMode = commissioningTo.StepModeAsString;
            this.SelectedPhaseCurrent = commissioningTo.PhaseCurrent;
            this.SelectedPhaseCurrentStop = commissioningTo.PhaseCurrentStop;
            this.SelectedCurrentPeak = commissioningTo.CurrentPeak;
            this.CurrentTime = commissioningTo.CurrentTime;
            this.ReverseClearance = commissioningTo.ReverseClearance;
            this.ReverseEncoderRotatingDirection = commissioningTo.ReverseEncoderRotatingDirection;
            this.SelectedFinalySendStatus = commissioningTo.FinalySendStatus;
            // The stored quick-stop ramp is a motor value that TrapezRampType converts for
            // display; getCommissioningTo returns the stored motor value, not the displayed one.
            this.QuickStoppRamp = new LanraRa.RampType.TrapezRampType().convertRampFromMotorValue(commissioningTo.QuickStoppRamp);
            this.SelectedSpeedmodeControlType = commissioningTo.SpeedmodeControlTypeString;
            this.SelectedEncoderType = commissioningTo.Encodertype;
            this.SelectedWiring = commissioningTo.WiringType;
            this.motorID = commissioningTo.MotorID;
            this.PolePairs = commissioningTo.PolePairs;
            // The pole pair count feeds both PolePairs and the step angle selection.
            this.SelectedStepAngle = commissioningTo.PolePairs;
            this.FeedConstNum = commissioningTo.FeedConstNum;
            this.FeedConstDenum = commissioningTo.FeedConstDenum;
            this.GearNum = commissioningTo.GearNum;
            this.GearDenum = commissioningTo.GearDenum;

            this.BrakeTA = commissioningTo.BrakeTA;
            this.BrakeTB = commissioningTo.BrakeTB;
            this.BrakeTC = commissioningTo.BrakeTC;

            this.Filter = commissioningTo.Filter;
            this.DebounceTime = commissioningTo.DebounceTime;
            this.LowerBarrier = commissioningTo.LowerBarrier;
            this.UpperBarrier = commissioningTo.UpperBarrier;
            this.Play = commissioningTo.Play;
            this.SelectedInput1SelectionValue = commissioningTo.Input1SelectionValueString;
            this.SelectedInput2SelectionValue = commissioningTo.Input2SelectionValueString;
            this.SelectedInput3SelectionValue = commissioningTo.Input3SelectionValueString;
            this.SelectedInput4SelectionValue = commissioningTo.Input4SelectionValueString;
            this.SelectedInput5SelectionValue = commissioningTo.Input5SelectionValueString;
            this.SelectedInput6SelectionValue = commissioningTo.Input6SelectionValueString;
            this.SelectedInput7SelectionValue = commissioningTo.Input7SelectionValueString;
            this.SelectedInput8SelectionValue = commissioningTo.Input8SelectionValueString;
            this.SelectedOutput1SelectionValue = commissioningTo.Output1SelectionValueString;
            this.SelectedOutput2SelectionValue = commissioningTo.Output2SelectionValueString;
            this.SelectedOutput3SelectionValue = commissioningTo.Output3SelectionValueString;
            this.SelectedOutput4SelectionValue = commissioningTo.Output4SelectionValueString;
            this.SelectedOutput5SelectionValue = commissioningTo.Output5SelectionValueString;
            this.SelectedOutput6SelectionValue = commissioningTo.Output6SelectionValueString;
            this.SelectedOutput7SelectionValue = commissioningTo.Output7SelectionValueString;
            this.SelectedOutput8SelectionValue = commissioningTo.Output8SelectionValueString;
            // checkInputs runs before the input mask is shown and checkOutputs before the output
            // mask. The output display also receives OutputMask, while the input display gets only
            // the edge mask and the inputs.
            this.checkInputs();
            this.showInput_Mask(commissioningTo.InputMaskEdge, commissioningTo.Input);
            this.checkOutputs();
            this.showOutput_Mask(commissioningTo.OutputMask, commissioningTo.OutputMaskEdge, commissioningTo.Output);

            this.PLow = commissioningTo.PLow;
            this.PHigh = commissioningTo.PHigh;
            this.PScale = commissioningTo.PScale;
            this.ILow = commissioningTo.ILow;
            this.IHigh = commissioningTo.IHigh;
            this.IScale = commissioningTo.IScale;
            this.decodeHallMode(commissioningTo.HallMode);
            this.ClockmodeInterpolationGradient = commissioningTo.ClockInterpolated;
            this.LoadAngle = commissioningTo.LoadAngle;
            this.NodeDistance = commissioningTo.NodeDistance;
            this.PosCNTOffset = commissioningTo.PosCNTOffset;
            this.CascadeStart = commissioningTo.CascStart;
            this.CascadeStop = commissioningTo.CascStop;
            this.AnalogOffset = commissioningTo.AnalogOffset;
            this.AnalogAmplitude = commissioningTo.AnalogAmplitude;

            this.AutostartProgrammingLanguage = commissioningTo.AutoStartProgrammingLanguage;

            // ErrorCorrectionRecords receives the current operation list before the
            // error-correction values are shown.
            this.ErrorCorrectionRecords = this.Operations;
            this.setCommissioningToForErrorcorection(commissioningTo);

            this.refreshProfiles = oldRefreshProfiles;
        }

        /// <summary>
        /// Nach dem Speichern eines neuen Schrittmodus werden die abhängigen Anzeigen erneuert
        /// </summary>
        private void processStepmodeChange() {
            // Copies StepMode into OldStepMode so that both hold the saved mode, then refreshes
            // every display.
            controller.MotorSetting.getCommissioningSettings().OldStepMode = controller.MotorSetting.getCommissioningSettings().StepMode;
            this.RefreshProfiles();
        }

        public void checkFirmwareUpdate() {
            // Starts a firmware check for this motor at most once for each time firmwareUpdate is
            // raised, and only when automatic checking is enabled in the main window. The flag is
            // cleared before the check starts, and the form's Text names the motor.
            if (this.firmwareUpdate && this.ParentGui.FirmwareCheckAutomatik) {
                this.firmwareUpdate = false;
                this.ParentGui.MainWindowController.FirmwareCheck(this.Text, true);
            }
        }

        #endregion

        #region Helper

        /// <summary>
        /// Marks a control invalid with a red background and yellow text, or resets it to white and
        /// black. The reset uses these fixed colours, not the control's earlier ones, and sender
        /// must be a Control for the cast to succeed.
        /// </summary>
        private void HighlightError(object sender, bool highlight) {
            Control control = (Control)sender;
            if (highlight) {
                control.BackColor = Color.Red;
                control.ForeColor = Color.Yellow;
            }
            else {
                control.BackColor = Color.White;
                control.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Fills the per-channel lists in channel order, so index 0 in every list belongs to
        /// channel 1 and index 7 to channel 8, and one index addresses the same channel in all of
        /// them.
        /// </summary>
        private void InitInputOutputList() {
            this.cmbInputList.AddRange(new ComboBox[] { cmbInput1, cmbInput2, cmbInput3, cmbInput4, cmbInput5, cmbInput6, cmbInput7, cmbInput8 });
            this.lHallList.AddRange(new Label[] { lHall1, lHall2, lHall3, lHall4, lHall5, lHall6, lHall7, lHall8 });
            this.cmbOutputList.AddRange(new ComboBox[] { cmbOutput1, cmbOutput2, cmbOutput3, cmbOutput4, cmbOutput5, cmbOutput6, cmbOutput7, cmbOutput8 });
            this.cbCheckAusgangList.AddRange(new CheckBox[] { cbCheckAusgang1IO, cbCheckAusgang2IO, cbCheckAusgang3IO, cbCheckAusgang4IO, cbCheckAusgang5IO, cbCheckAusgang6IO, cbCheckAusgang7IO, cbCheckAusgang8IO });
            this.pbEingangStatusIOList.AddRange(new PictureBox[] { pbEingang1StatusIO, pbEingang2StatusIO, pbEingang3StatusIO, pbEingang4StatusIO, pbEingang5StatusIO, pbEingang6StatusIO, pbEingang7StatusIO, pbEingang8StatusIO });
            this.pbAusgangStatusIOList.AddRange(new PictureBox[] { pbAusgang1StatusIO, pbAusgang2StatusIO, pbAusgang3StatusIO, pbAusgang4StatusIO, pbAusgang5StatusIO, pbAusgang6StatusIO, pbAusgang7StatusIO, pbAusgang8StatusIO });
            this.lblEingangList.AddRange(new Label[] { lblInput1, lblInput2, lblInput3, lblInput4, lblInput5, lblInput6, lblInput7, lblInput8 });
            this.lblAusgangList.AddRange(new Label[] { lblOutput1, lblOutput2, lblOutput3, lblOutput4, lblOutput5, lblOutput6, lblOutput7, lblOutput8 });
            this.gbRadioButtonEingangList.AddRange(new GroupBox[] { gbEingang1IO, gbEingang2IO, gbEingang3IO, gbEingang4IO, gbEingang5IO, gbEingang6IO, gbEingang7IO, gbEingang8IO });
            this.rbEingangFallendList.AddRange(new RadioButton[] { rbEingang1FallendIO, rbEingang2FallendIO, rbEingang3FallendIO, rbEingang4FallendIO, rbEingang5FallendIO, rbEingang6FallendIO, rbEingang7FallendIO, rbEingang8FallendIO });
            this.rbEingangSteigendList.AddRange(new RadioButton[] { rbEingang1SteigendIO, rbEingang2SteigendIO, rbEingang3SteigendIO, rbEingang4SteigendIO, rbEingang5SteigendIO, rbEingang6SteigendIO, rbEingang7SteigendIO, rbEingang8SteigendIO });
            this.gbRadioButtonAusgangList.AddRange(new GroupBox[] { gbAusgang1IO, gbAusgang2IO, gbAusgang3IO, gbAusgang4IO, gbAusgang5IO, gbAusgang6IO, gbAusgang7IO, gbAusgang8IO });
            this.rbAusgangFallendList.AddRange(new RadioButton[] { rbAusgang1FallendIO, rbAusgang2FallendIO, rbAusgang3FallendIO, rbAusgang4FallendIO, rbAusgang5FallendIO, rbAusgang6FallendIO, rbAusgang7FallendIO, rbAusgang8FallendIO });
            this.rbAusgangSteigendList.AddRange(new RadioButton[] { rbAusgang1SteigendIO, rbAusgang2SteigendIO, rbAusgang3SteigendIO, rbAusgang4SteigendIO, rbAusgang5SteigendIO, rbAusgang6SteigendIO, rbAusgang7SteigendIO, rbAusgang8SteigendIO });
        }

        public void setTabPageToSelect(int tabPage) {
            // The array repeats the designer's tab order: index 10 is tabPageScopeFunktion,
            // matching TAB_PAGE_SCOPEFUNKTION, and 11 is the expert tab. An index outside 0 to 11
            // throws IndexOutOfRangeException.
            TabPage[] tabPages = new TabPage[] { tabPageMovementMode, tabPageMotorSetting, tabPageBrake, tabPageGeneric, tabPageErrorCorrection, tabPageInput, tabPageOutput, tabPageCommunication, tabPageStatus, tabPageCLParameter, tabPageScopeFunktion, tabPageExpert };
            this.tabControl1.SelectedTab = tabPages[tabPage];
        }

        public void showExpertTab(bool show) {
            // Adding puts the expert tab at the end of the tab strip, and the Contains check keeps
            // it from being added twice.
            if (show && !this.tabControl1.TabPages.Contains(this.tabPageExpert)) {
                this.tabControl1.TabPages.Add(this.tabPageExpert);
            }
            else if (!show) {
                this.tabControl1.TabPages.Remove(this.tabPageExpert);
            }
        }

        #endregion

        #region Language

        /// <summary>
        /// Setzt die Texte aller Controls in der aktuellen Sprache
        /// </summary>
        public void SetLanguage() {
            // Layout is suspended while all texts change and is resumed at the end.
            this.SuspendLayout();
            // All texts come from the resources of this form's own type.
            ResourceManager resourceManager = createResourceManager(this.GetType());
            setLanguage(this.Controls, resourceManager);
            foreach (TabPage tabPage in new TabPage[] { tabPageMovementMode, tabPageMotorSetting, tabPageBrake, tabPageGeneric, tabPageErrorCorrection, tabPageInput, tabPageOutput, tabPageCommunication, tabPageStatus, tabPageCLParameter, tabPageScopeFunktion, tabPageExpert }) {
                // Each tab title is looked up under the tab's Name plus ".Text";
                // ResourceManager.GetString returns null for a missing key.
                tabPage.Text = resourceManager.GetString(tabPage.Name + ".Text");
                // auch die Reiter, die gerade ausgeblendet sind
                setLanguage(tabPage.Controls, resourceManager);
            }
            // The custom controls skipped by the recursive pass translate themselves here, and
            // RefreshProfiles then refills the displayed values once the texts have changed.
            this.MovementModeGui.SetLanguage();
            this.CommunicationControlGui.SetLanguage();
            this.PositionControlGui.SetLanguage();
            this.MotorInformationGui.SetLanguage();
            this.GraphicsGuiOperation.SetLanguage();
            this.gblimitSwitchControlExternal.SetLanguage();
            this.gblimitSwitchControlInternal.SetLanguage();
            this.ccPhaseCurrent.SetLanguage();
            this.ccPhaseCurrentStop.SetLanguage();
            this.ccCurrentPeak.SetLanguage();
            this.graphicsControlScopeFunction.SetLanguage();
            this.RefreshProfiles();
            this.ResumeLayout();
        }

        private void setLanguage(Control.ControlCollection controls, ResourceManager resourceManager) {
            foreach (Control control in controls) {
                // Controls of these four types are skipped together with everything inside them.
                // Every other control gets its resource text, and its children are then handled
                // recursively, depth first.
                if (control is BaseNanoGuiControl || control is LimitSwitchControl || control is CurrentPercentUpDown || control is LeftRight) {
                    continue;
                }
                getResourceString(control, resourceManager);
                setLanguage(control.Controls, resourceManager);
            }
        }

        private void setLanguageCLParameter() {
            // Re-translates only the closed-loop tab, with a new resource manager for this form
            // type.
            setLanguage(this.tabPageCLParameter.Controls, createResourceManager(this.GetType()));
        }

        private void setLanguageScopeFunction() {
            // Re-translates only the scope tab, in the same way as the closed-loop tab.
            setLanguage(this.tabPageScopeFunktion.Controls, createResourceManager(this.GetType()));
        }

        #endregion

        #region Help

        private void leftRight_KI_s_HelpRequested(object sender, HelpEventArgs hlpevent) {
            // Each help handler opens the topic formed from the closed-loop help prefix plus the
            // command constant of its own field, anchored to that field.
            showHelp(leftRight_KI_s, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_KI_s_Z);
        }

        private void leftRight_KD_s_HelpRequested(object sender, HelpEventArgs hlpevent) {
            showHelp(leftRight_KD_s, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_KD_s_Z);
        }

        private void leftRight_KP_csv_HelpRequested(object sender, HelpEventArgs hlpevent) {
            showHelp(leftRight_KP_csv, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_KP_csv_Z);
        }

        private void leftRight_KI_csv_HelpRequested(object sender, HelpEventArgs hlpevent) {
            showHelp(leftRight_KI_csv, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_KI_csv_Z);
        }

        private void leftRight_KD_csv_HelpRequested(object sender, HelpEventArgs hlpevent) {
            showHelp(leftRight_KD_csv, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_KD_csv_Z);
        }

        private void leftRight_KP_css_HelpRequested(object sender, HelpEventArgs hlpevent) {
            showHelp(leftRight_KP_css, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_KP_css_Z);
        }

        private void leftRight_KI_css_HelpRequested(object sender, HelpEventArgs hlpevent) {
            showHelp(leftRight_KI_css, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_KI_css_Z);
        }

        private void leftRight_KD_css_HelpRequested(object sender, HelpEventArgs hlpevent) {
            showHelp(leftRight_KD_css, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_KD_css_Z);
        }

        private void tbPositionWindow_Help(object sender, HelpEventArgs hlpevent) {
            showHelp(tbPositionWindow, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_position_window);
        }

        private void tbPositionWindowTime_Help(object sender, HelpEventArgs hlpevent) {
            showHelp(tbPositionWindowTime, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_position_window_time);
        }

        private void tbFollowingErrorWindow_Help(object sender, HelpEventArgs hlpevent) {
            showHelp(tbFollowingErrorWindow, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_following_error_window);
        }

        private void tbFollowingErrorTimeout_Help(object sender, HelpEventArgs hlpevent) {
            showHelp(tbFollowingErrorTimeout, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_following_error_timeout);
        }

        private void tbSpeedErrorWindow_Help(object sender, HelpEventArgs hlpevent) {
            showHelp(tbSpeedErrorWindow, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_speed_error_window);
        }

        private void tbSpeedErrorTimeout_Help(object sender, HelpEventArgs hlpevent) {
            showHelp(tbSpeedErrorTimeout, Messages.HelpPrefix_ClosedLoop + Command.Constants.ClosedLoopCommand.CL_speed_error_timeout);
        }

        private void showHelp(Control control, string topic) {
            // The help file is looked up in the process's current working directory, so the file
            // opened depends on the current directory at the time of the call, not on the
            // executable's folder.
            string templatePath = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(control, templatePath + "//" + Messages.Helpfile, HelpNavigator.Topic, topic);
        }

        #endregion
    }
}
