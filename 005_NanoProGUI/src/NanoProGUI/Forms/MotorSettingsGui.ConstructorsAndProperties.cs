/*
 * Backs the motor settings window. The private constructor creates the per-channel control lists,
 * clears the refresh flags and binds the enum-backed combo boxes to ComboDataClass lists; the
 * public constructor then stores the IMotorSettingsController that later writes go through.
 * Properties forward to hosted child controls or swap them in their panels. Selection handlers
 * copy the chosen value into the controller's commissioning settings unless a matching refresh
 * flag is set, Validating handlers parse and range-check text box input before storing it, and two
 * buttons send the commissioning data to the motor or run the automatic encoder setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

using NanoProGUI.Controls;
using NanoProGUI.Base;
using NanoProGUI.GuiController;
using LanraRa.Factory;
using Command.Constants;
using Command.Errors;
using LanraRa.Interface;
using NPlot.Windows;
using Command;

namespace NanoProGUI.Forms {
    public partial class MotorSettingsGui : BaseNanoGuiForm {

        private string SAMPLERATE_DEFAULT = "100";
        
        List<string> programmingLanguageGetValueListe = new List<String>();

        private bool readyForCommunication = true;
        
        #region constructors
        
        /// <summary>
        /// The list fields are created empty before InitializeComponent, and the refresh flags are
        /// cleared so the selection handlers further down are not blocked by them; firmwareUpdate
        /// and firstSelect start true and pointKlammerKlein gets a fixed position.
        /// </summary>
        private MotorSettingsGui() {
            cmbInputList = new List<ComboBox>();
            lHallList = new List<Label>();
            cmbOutputList = new List<ComboBox>();
            cbCheckAusgangList = new List<CheckBox>();
            pbEingangStatusIOList = new List<PictureBox>();
            pbAusgangStatusIOList = new List<PictureBox>();
            lblEingangList = new List<Label>();
            lblAusgangList = new List<Label>();
            gbRadioButtonEingangList = new List<GroupBox>();
            rbEingangFallendList = new List<RadioButton>();
            rbEingangSteigendList = new List<RadioButton>();
            gbRadioButtonAusgangList = new List<GroupBox>();
            rbAusgangFallendList = new List<RadioButton>();
            rbAusgangSteigendList = new List<RadioButton>();
            refreshProfiles = false;
            refreshStepMode = false;
            refreshStepAngle = false;
            refreshAutomaticErrorCorrection = false;
            refreshRotationDirectionMode = false;
            refreshSpeedmodeControlType = false;
            refreshEncoderType = false;
            refreshMotorDesign = false;
            refreshMotorType = false;
            refreshMotorName = false;
            refreshCLEnable = false;
            refreshWiring = false;
            refreshInputSelection = false;
            refreshLimitSwitchType = false;
            firmwareUpdate = true;
            firstSelect = true;
            pointKlammerKlein = new Point(269, 75);
            // InitializeComponent creates the designer controls, so every use of cbStepMode, the
            // other combos and the current controls below has to stay after this call.
            InitializeComponent();

            scopeFunctionGuiController = new ScopeFunctionGuiController();
            // Each enum combo follows the same pattern: ComboDataClass turns the enum type into
            // DataArray, the box shows DisplayName, and SelectedValue yields DisplayValue, which
            // the handlers further down pass as a string to EnumPattern.Parse to get the enum
            // value back.
            ComboDataClass stepModeData = new ComboDataClass(typeof(StepMode));
            this.cbStepMode.DisplayMember = "DisplayName";
            this.cbStepMode.ValueMember = "DisplayValue";
            this.cbStepMode.DataSource = stepModeData.DataArray;

            ComboDataClass stepAngleData = new ComboDataClass(typeof(StepAngle));
            this.cbStepAngle.DisplayMember = "DisplayName";
            this.cbStepAngle.ValueMember = "DisplayValue";
            this.cbStepAngle.DataSource = stepAngleData.DataArray;

            ComboDataClass rotationDirectionModeData = new ComboDataClass(typeof(RotationDirectionMode));
            this.cbEncoderMode.DisplayMember = "DisplayName";
            this.cbEncoderMode.ValueMember = "DisplayValue";
            this.cbEncoderMode.DataSource = rotationDirectionModeData.DataArray;

            ComboDataClass baudrateData = new ComboDataClass(typeof(SERBaudrate));
            this.cbSERBaudrate.DisplayMember = "DisplayName";
            this.cbSERBaudrate.ValueMember = "DisplayValue";
            this.cbSERBaudrate.DataSource = baudrateData.DataArray;

            // The motor baud rate box is bound to the same DataArray instance as the serial baud
            // rate box instead of a second ComboDataClass.
            this.cbMotorBaudrate.DisplayMember = "DisplayName";
            this.cbMotorBaudrate.ValueMember = "DisplayValue";
            this.cbMotorBaudrate.DataSource = baudrateData.DataArray;

            ComboDataClass speedmodeControlTypeData = new ComboDataClass(typeof(SpeedmodeControlType));
            this.cbSpeedmodeControlType.DisplayMember = "DisplayName";
            this.cbSpeedmodeControlType.ValueMember = "DisplayValue";
            this.cbSpeedmodeControlType.DataSource = speedmodeControlTypeData.DataArray;

            ComboDataClass motorDesignData = new ComboDataClass(typeof(MotorDesign));
            this.cbMotorDesign.DisplayMember = "DisplayName";
            this.cbMotorDesign.ValueMember = "DisplayValue";
            this.cbMotorDesign.DataSource = motorDesignData.DataArray;

            // The public constructor assigns controller only after this body has run, so this test
            // sees the field as it is before that assignment; the CLEnableAdvanced list is used
            // when controller is null or reports advanced closed loop, the CLEnable list
            // otherwise.
            if (controller == null || controller.hasAdvancedClosedLoop) {
                ComboDataClass closedLoopEnableData = new ComboDataClass(typeof(CLEnableAdvanced));
                this.cbCLEnable.DisplayMember = "DisplayName";
                this.cbCLEnable.ValueMember = "DisplayValue";
                this.cbCLEnable.DataSource = closedLoopEnableData.DataArray;
            }
            else {
                ComboDataClass closedLoopEnableData = new ComboDataClass(typeof(CLEnable));
                this.cbCLEnable.DisplayMember = "DisplayName";
                this.cbCLEnable.ValueMember = "DisplayValue";
                this.cbCLEnable.DataSource = closedLoopEnableData.DataArray;
            }

            ComboDataClass wiringData = new ComboDataClass(typeof(Wiring));
            this.cbWiring.DisplayMember = "DisplayName";
            this.cbWiring.ValueMember = "DisplayValue";
            this.cbWiring.DataSource = wiringData.DataArray;

            ComboDataClass encoderTypeData = new ComboDataClass(typeof(EncoderType));
            this.cbEncoderType.DisplayMember = "DisplayName";
            this.cbEncoderType.ValueMember = "DisplayValue";
            this.cbEncoderType.DataSource = encoderTypeData.DataArray;

            // SerialPort.GetPortNames lists the ports present when the form is built; ports that
            // appear later are not in this list.
            cmbCommunicationPort.DataSource = SerialPort.GetPortNames();

            ComboDataClass distanceUnitData = new ComboDataClass(typeof(DistanceUnit));
            this.cbDistanceUnit.DisplayMember = "DisplayName";
            this.cbDistanceUnit.ValueMember = "DisplayValue";
            this.cbDistanceUnit.DataSource = distanceUnitData.DataArray;
            ComboDataClass speedUnitData = new ComboDataClass(typeof(SpeedUnit));
            this.cbSpeedUnit.DisplayMember = "DisplayName";
            this.cbSpeedUnit.ValueMember = "DisplayValue";
            this.cbSpeedUnit.DataSource = speedUnitData.DataArray;
            // The counter reading unit box reuses the distance unit list instance.
            this.cbCounterReadingUnit.DisplayMember = "DisplayName";
            this.cbCounterReadingUnit.ValueMember = "DisplayValue";
            this.cbCounterReadingUnit.DataSource = distanceUnitData.DataArray;

            ComboDataClass rotationIncrementTypeData = new ComboDataClass(typeof(RotationIncrementType));
            this.cbRotationIncrement.DisplayMember = "DisplayName";
            this.cbRotationIncrement.ValueMember = "DisplayValue";
            this.cbRotationIncrement.DataSource = rotationIncrementTypeData.DataArray;

            // MotorFactory supplies the address list directly as data source, without
            // DisplayMember or ValueMember.
            this.cbMotorAddress.DataSource = MotorFactory.GetAvailableMotorAddresses();
            // Color
            this.buttonColorSPos.BackColor = this.graphicsControlScopeFunction.ColorPenSPos;
            // Each colour button takes its back colour from the matching pen of the scope graphics
            // control, one button per trace.
            this.buttonColorIPos.BackColor = this.graphicsControlScopeFunction.ColorPenIPos;
            this.buttonColorSCurr.BackColor = this.graphicsControlScopeFunction.ColorPenSCurr;
            this.buttonColorIVolt.BackColor = this.graphicsControlScopeFunction.ColorPenIVolt;
            this.buttonColorIAnalog.BackColor = this.graphicsControlScopeFunction.ColorPenIAnalog;
            this.buttonColorILn.BackColor = this.graphicsControlScopeFunction.ColorPenILn;
            this.buttonColorPerformance.BackColor = this.graphicsControlScopeFunction.ColorPenPerformance;
            this.buttonColorLTemp.BackColor = this.graphicsControlScopeFunction.ColorPenLTemp;
            this.buttonColorLFollow.BackColor = this.graphicsControlScopeFunction.ColorPenLFollow;
            this.buttonColorCoefficient.BackColor = this.graphicsControlScopeFunction.ColorPenCoefficient;
            this.buttonColorCurrentDrain.BackColor = this.graphicsControlScopeFunction.ColorPenCurrentDrain;
            // CheckBox Starttravelprofil
            this.cbStartTravelprofile.Checked = true;

            ComboDataClass voltageData = new ComboDataClass(typeof(Voltage));
            this.cmbVoltage.DisplayMember = "DisplayName";
            this.cmbVoltage.ValueMember = "DisplayValue";
            this.cmbVoltage.DataSource = voltageData.DataArray;
            // SelectedValue is matched against each entry's DisplayValue, so this preselects the
            // entry whose DisplayValue equals the string that Voltage.Voltage48.ToString()
            // returns.
            this.cmbVoltage.SelectedValue = Voltage.Voltage48.ToString();                        

            // Dyncombo für Input
            ComboDataClass inputSelectionData = new ComboDataClass(typeof(InputSelection), 11);
            // Inputs 1 to 5, 7 and 8 all use the one list built with the extra argument 11, while
            // input 6 gets a list built from the InputSelection type without it.
            this.cmbInput1.DisplayMember = "DisplayName";
            this.cmbInput1.ValueMember = "DisplayValue";
            this.cmbInput1.DataSource = inputSelectionData.DataArray;

            this.cmbInput2.DisplayMember = "DisplayName";
            this.cmbInput2.ValueMember = "DisplayValue";
            this.cmbInput2.DataSource = inputSelectionData.DataArray;

            this.cmbInput3.DisplayMember = "DisplayName";
            this.cmbInput3.ValueMember = "DisplayValue";
            this.cmbInput3.DataSource = inputSelectionData.DataArray;

            this.cmbInput4.DisplayMember = "DisplayName";
            this.cmbInput4.ValueMember = "DisplayValue";
            this.cmbInput4.DataSource = inputSelectionData.DataArray;

            this.cmbInput5.DisplayMember = "DisplayName";
            this.cmbInput5.ValueMember = "DisplayValue";
            this.cmbInput5.DataSource = inputSelectionData.DataArray;

            ComboDataClass allInputSelectionData = new ComboDataClass(typeof(InputSelection));
            this.cmbInput6.DisplayMember = "DisplayName";
            this.cmbInput6.ValueMember = "DisplayValue";
            this.cmbInput6.DataSource = allInputSelectionData.DataArray;

            this.cmbInput7.DisplayMember = "DisplayName";
            this.cmbInput7.ValueMember = "DisplayValue";
            this.cmbInput7.DataSource = inputSelectionData.DataArray;

            this.cmbInput8.DisplayMember = "DisplayName";
            this.cmbInput8.ValueMember = "DisplayValue";
            this.cmbInput8.DataSource = inputSelectionData.DataArray;

            // Dyncombo für Output
            ComboDataClass outputSelectionData = new ComboDataClass(typeof(OutputSelection));
            // All eight output boxes share the one OutputSelection list.
            this.cmbOutput1.DisplayMember = "DisplayName";
            this.cmbOutput1.ValueMember = "DisplayValue";
            this.cmbOutput1.DataSource = outputSelectionData.DataArray;

            this.cmbOutput2.DisplayMember = "DisplayName";
            this.cmbOutput2.ValueMember = "DisplayValue";
            this.cmbOutput2.DataSource = outputSelectionData.DataArray;

            this.cmbOutput3.DisplayMember = "DisplayName";
            this.cmbOutput3.ValueMember = "DisplayValue";
            this.cmbOutput3.DataSource = outputSelectionData.DataArray;

            this.cmbOutput4.DisplayMember = "DisplayName";
            this.cmbOutput4.ValueMember = "DisplayValue";
            this.cmbOutput4.DataSource = outputSelectionData.DataArray;

            this.cmbOutput5.DisplayMember = "DisplayName";
            this.cmbOutput5.ValueMember = "DisplayValue";
            this.cmbOutput5.DataSource = outputSelectionData.DataArray;

            this.cmbOutput6.DisplayMember = "DisplayName";
            this.cmbOutput6.ValueMember = "DisplayValue";
            this.cmbOutput6.DataSource = outputSelectionData.DataArray;

            this.cmbOutput7.DisplayMember = "DisplayName";
            this.cmbOutput7.ValueMember = "DisplayValue";
            this.cmbOutput7.DataSource = outputSelectionData.DataArray;

            this.cmbOutput8.DisplayMember = "DisplayName";
            this.cmbOutput8.ValueMember = "DisplayValue";
            this.cmbOutput8.DataSource = outputSelectionData.DataArray;

            // InitInputOutputList runs only after every input and output combo has its data
            // source.
            InitInputOutputList();

            // The phase current, stop current and peak current controls each get the range 0 to
            // 150 before SetValues is called on them.
            this.ccPhaseCurrent.Minimum = 0;
            this.ccPhaseCurrent.Maximum = 150;
            this.ccPhaseCurrent.SetValues();

            this.ccPhaseCurrentStop.Minimum = 0;
            this.ccPhaseCurrentStop.Maximum = 150;
            this.ccPhaseCurrentStop.SetValues();

            this.ccCurrentPeak.Minimum = 0;
            this.ccCurrentPeak.Maximum = 150;
            this.ccCurrentPeak.SetValues();
        }

        /// <summary>
        /// Runs the private constructor first, so the controls are built and bound before
        /// controller is assigned; anything in that constructor that reads controller runs before
        /// this line.
        /// </summary>
        public MotorSettingsGui(IMotorSettingsController controller) : this() {
            this.controller = controller;
        }
        #endregion

        #region Properties

        #region General

        public String VersionText {
            get {
                return this.lVersionText.Text;
            }
            set {
                this.lVersionText.Text = value;
            }
        }

        /// <summary>
        /// Setting false removes the closed-loop parameter tab; setting true later only stores the
        /// flag and does not add the tab back.
        /// </summary>
        public bool HasClosedLoopMode {
            get {
                return this.hasClosedLoopMode;
            }
            set {
                this.hasClosedLoopMode = value;
                if (!value) {
                    this.tabControl1.TabPages.Remove(tabPageCLParameter);
                }
            }
        }

        /// <summary>
        /// Same pattern for the scope tab: false removes tabPageScopeFunktion, true does not
        /// restore it.
        /// </summary>
        public bool HasScopeFunctionMode {
            get {
                return this.hasScopeFunctionMode;
            }
            set {
                this.hasScopeFunctionMode = value;
                if (!value) {
                    this.tabControl1.TabPages.Remove(tabPageScopeFunktion);
                }
            }
        }

        /// <summary>
        /// The getter casts MdiParent, so it returns null when the form has no MDI parent and
        /// throws InvalidCastException when the parent is another form type.
        /// </summary>
        public MainWindowGui ParentGui {
            get {
                return (MainWindowGui)this.MdiParent;
            }
            set {
                this.MdiParent = value;
            }
        }

        public IMotorSettingsController MotorSettingsController {
            get {
                return this.controller;
            }
        }

        #endregion

        #region MovementMode
        public String OperationTypeDisplayMember {
            get {
                return this.MovementModeGui.OperationTypeDisplayMember;
            }
            set {
                this.MovementModeGui.OperationTypeDisplayMember = value;
            }
        }

        public IList<IOperationType> AvailableOperationTypes {
            get {
                return this.MovementModeGui.AvailableOperationTypes;
            }
            set {
                this.MovementModeGui.AvailableOperationTypes = value;
            }
        }

        public IOperationType SelectedOperationType {
            get {
                return this.MovementModeGui.SelectedOperationType;
            }
            set {
                this.MovementModeGui.SelectedOperationType = value;
            }
        }

        public String OperationDisplayMember {
            get {
                return this.lbMotorTravelProfiles.DisplayMember;
            }
            set {
                this.lbMotorTravelProfiles.DisplayMember = value;
            }
        }

        public IList<IOperation> Operations {
            get {
                return (IList<IOperation>)this.lbMotorTravelProfiles.DataSource;
            }
            set {
                // wenn neue liste kommt, wird alles für darstellung vorbereitet
                this.lbMotorTravelProfiles.DataSource = value;
                // Setting DataSource to the list object it already holds does not rebind, so the
                // CurrencyManager taken from the form's BindingContext is refreshed to make the
                // list box reload the items.
                BindingManagerBase bindingManager = (BindingManagerBase)this.BindingContext[this.lbMotorTravelProfiles.DataSource];
                CurrencyManager currencyManager = (CurrencyManager)bindingManager;
                currencyManager.Refresh();
            }
        }

        public IOperation SelectedOperation {
            get {
                return (IOperation)this.lbMotorTravelProfiles.SelectedItem;
            }
            set {
                // Selects the first item whose Name equals value.Name, comparing by name rather
                // than reference; if none matches the selection stays as it was, and value must
                // not be null while the list has items.
                for (int i = 0; i < this.lbMotorTravelProfiles.Items.Count; i++) {
                    if (((IOperation)this.lbMotorTravelProfiles.Items[i]).Name == value.Name) {
                        this.lbMotorTravelProfiles.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        public virtual MovementModeControl MovementModeGui {
            get {
                // Returns the first child whose runtime type is exactly MovementModeControl;
                // derived types are not matched, and null comes back when Panel1 holds no such
                // child.
                if (this.splitContainer1.Panel1.Controls.Count == 0) {
                    return null;
                }
                for (int i = 0; i < this.splitContainer1.Panel1.Controls.Count; i++) {
                    if (this.splitContainer1.Panel1.Controls[i].GetType() == typeof(MovementModeControl)) {
                        return (MovementModeControl)this.splitContainer1.Panel1.Controls[i];
                    }
                }
                return null;
            }
            // The getter runs twice here to find and remove the old control; value must not be
            // null because its Dock is set before it is added.
            set {
                // das alte control wird darüber entfernt. sonst wird es behalten, wenn die neue liste nur teilweise gleich ist
                if (this.splitContainer1.Panel1.Controls.Contains(this.MovementModeGui)) {
                    this.splitContainer1.Panel1.Controls.Remove(this.MovementModeGui);
                }
                // damit wird die gesamte fläche ausgefüllt
                value.Dock = DockStyle.Fill;
                value.Margin = new Padding(0);
                this.splitContainer1.Panel1.Controls.Add(value);
            }
        }

        public GraphicsControl GraphicsGuiOperation {
            get {
                // Reads whatever sits in column 0, row 1 of tableLayoutPanel3; an empty cell gives
                // null, and a control of another type makes the cast throw.
                return (GraphicsControl)this.tableLayoutPanel3.GetControlFromPosition(0, 1);
            }
            /*
             * Mit Hilfe des TableLayouts, wird das GraphicsControl als Subcontrol hinzufügt. So ist gewährleistet,
             * dass das GraphicsControl die gesamte freie Fläche ausnutzt. Wird der Setter verwendet, würde ein
             * zweites GraphicsControl hinzugefügt.
             */
            set {
                throw new InvalidOperationException("cannot replace GraphicsGui");
            }
        }

        #endregion

        #region MotorInformation

        public MotorInformationControl MotorInformationGui {
            get {
                // The information control is looked up in column 0, row 0 of tableLayoutPanel4,
                // the cell the setter pins it to.
                return (MotorInformationControl)this.tableLayoutPanel4.GetControlFromPosition(0, 0);
            }
            set {
                // das alte control wird darüber entfernt. sonst wird es behalten, wenn die neue liste nur teilweise gleich ist
                if (this.tableLayoutPanel4.Controls.Contains(this.MotorInformationGui)) {
                    this.tableLayoutPanel4.Controls.Remove(this.MotorInformationGui);
                }
                // damit wird die gesamte fläche ausgefüllt
                value.Dock = DockStyle.Fill;
                this.tableLayoutPanel4.Controls.Add(value);
                // SetCellPosition fixes the new control to cell (0, 0) so the getter, which reads
                // that cell, finds it on the next swap.
                this.tableLayoutPanel4.SetCellPosition(value, new TableLayoutPanelCellPosition(0, 0));
            }
        }

        #endregion

        #region Communication

        public CommunicationControl CommunicationControlGui {
            get {
                // The communication control shares tableLayoutPanel4 with the information control,
                // one row below it.
                return (CommunicationControl)this.tableLayoutPanel4.GetControlFromPosition(0, 1);
            }
            set {
                // das alte control wird darüber entfernt. sonst wird es behalten, wenn die neue liste nur teilweise gleich ist
                if (this.tableLayoutPanel4.Controls.Contains(this.CommunicationControlGui)) {
                    this.tableLayoutPanel4.Controls.Remove(this.CommunicationControlGui);
                }
                // damit wird die gesamte fläche ausgefüllt
                value.Dock = DockStyle.Bottom;
                // Adding at column 0, row 1 places it where the getter looks; it is docked to the
                // bottom of that cell rather than filling it.
                this.tableLayoutPanel4.Controls.Add(value, 0, 1);
            }
        }

        #endregion
        #endregion

        #region Motorsettings

        #region Commissioning

        /// <summary>
        /// Nothing is written while profiles or the speed mode control type are being refreshed, or
        /// when there is no controller; otherwise the DisplayValue string is parsed back to
        /// SpeedmodeControlType and stored in the commissioning settings.
        /// </summary>
        protected void cbSpeedmodeControlType_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refreshProfiles && !refreshSpeedmodeControlType && controller != null) {
                controller.MotorSetting.getCommissioningSettings().SpeedmodeControlTypeValue = ((SpeedmodeControlType)EnumPattern.Parse(typeof(SpeedmodeControlType), this.cbSpeedmodeControlType.SelectedValue.ToString()));
            }
        }

        protected void cbStepAngle_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refreshProfiles && !refreshStepAngle && controller != null) {
                // For any step angle other than 1.8 or 0.9 degrees per step, the encoder mode is
                // forced to Disable and the swing-out time, tolerance width and error correction
                // controls are disabled; this handler does not enable them again for those two
                // angles.
                if (((StepAngle)EnumPattern.Parse(typeof(StepAngle), this.cbStepAngle.SelectedValue.ToString())) != StepAngle.Degrees1_8PerStep && ((StepAngle)EnumPattern.Parse(typeof(StepAngle), this.cbStepAngle.SelectedValue.ToString())) != StepAngle.Degrees0_9PerStep) {
                    this.cbEncoderMode.SelectedValue = RotationDirectionMode.Disable.ToString();
                    this.lSOTUnit.Enabled = false;
                    this.lTWUnit.Enabled = false;
                    this.lSwingOutTime.Enabled = false;
                    this.lToleranceWidth.Enabled = false;
                    this.udSwingOutTime.Enabled = false;
                    this.udToleranceWidth.Enabled = false;
                    this.cbAutomaticErrorCorrection.Enabled = false;
                    this.cbErrorCorrectionRecord.Enabled = false;
                }
                // The selected step angle value is then copied as pole pairs into the form's
                // PolePairs and into both the commissioning and display settings, so the three
                // hold the same number.
                this.PolePairs = this.SelectedStepAngle;
                this.controller.MotorSetting.getCommissioningSettings().PolePairs = this.SelectedStepAngle;
                this.controller.MotorSetting.getDisplaySettings().PolePairs = this.SelectedStepAngle;
            }
        }

        protected void cbRotationIncrement_SelectedIndexChanged(object sender, EventArgs e) {
            // Unlike the other combo handlers this one checks only refreshProfiles, so a rotation
            // increment changed during other refreshes is still written.
            if (!refreshProfiles && (MotorSettingsController != null)) {
                MotorSettingsController.MotorSetting.getCommissioningSettings().RotencInc = this.SelectedRotationIncrement;
            }
        }


        protected void cbReverseEncoderRotatingDirection_CheckedChange(Object sender, EventArgs e) {
            // There is no refresh flag or null check: the value is written each time this handler
            // runs, and a missing controller raises NullReferenceException.
            MotorSettingsController.MotorSetting.getCommissioningSettings().ReverseEncoderRotatingDirection = this.ReverseEncoderRotatingDirection;
        }

        protected void cbStatusAutomaticSend_CheckedChanged(Object sender, EventArgs e) {
            // Same as above for the automatic status send flag, written on each change without a
            // guard.
            MotorSettingsController.MotorSetting.getCommissioningSettings().FinalySendStatus = this.StatusAutomaticSend;
        }

        protected void cbEncoderType_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refreshProfiles && !refreshEncoderType && controller != null) {
                // Guarded by refreshProfiles and refreshEncoderType like the speed mode handler;
                // the parsed EncoderType goes into the commissioning settings.
                controller.MotorSetting.getCommissioningSettings().Encodertype = ((EncoderType)EnumPattern.Parse(typeof(EncoderType), this.cbEncoderType.SelectedValue.ToString()));
            }
        }

        #endregion
        #region Motorsetting

        protected void bSaveMotorMotorsetting_Click(object sender, EventArgs e) {
            // GetVersion is called first to check that the motor answers; if it sets the error
            // flag, the error is logged with the current stack trace, shown, and the method
            // returns before the cursor changes or anything is sent.
            controller.GetVersion(controller.MotorSetting.MotorAddress);

            if (controller.ErrorMessage.ErrorFlag) {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }

            Cursor oldCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;
            controller.Supportlog = ParentGui.Supportlog;
            // getCommissioningTo collects the commissioning values and the controller sends them
            // to the motor, logging through the parent window's Supportlog; a false return is
            // reported only when the controller also set its error flag.
            if (!controller.CommissioningSaveToMotorMotorsetting(getCommissioningTo())) {
                if (controller.ErrorMessage.ErrorFlag) {
                    Error.createError(controller.ErrorMessage, new StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                    // When the controller reports the feed constant error, the step mode box is
                    // set back to OldStepMode kept in the commissioning settings.
                    if (controller.ErrorMessage.ErrorMessage == Messages.errorFeedConst) {
                        this.SelectedStepMode = this.controller.MotorSetting.getCommissioningSettings().OldStepMode.ToString();
                    }
                }
            }
            else {
                // After a successful save the step mode change is processed; for any motor design
                // other than a stepper, ActivateClosedLoop is raised to at least 1 and the
                // closed-loop selection handler is called directly so its logic runs without a
                // user selection.
                processStepmodeChange();
                if (SelectedMotorDesign != MotorDesign.Stepper_Motor) {
                    if (ActivateClosedLoop < 1) {
                        ActivateClosedLoop = 1;
                    }
                    this.cbCLEnable_SelectedIndexChanged(this, new System.EventArgs());
                }
            }

            // The cursor is set to Default, not to the saved oldCursor.
            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        private void bEncoderSetting_Click(object sender, EventArgs e) {
            // The wait cursor is turned on before the confirmation question and turned off at the
            // end whether the user answers yes or no.
            Cursor oldCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            if (YesNoQuestion(Messages.infoText, Messages.infoEncoderSetting)) {
                controller.Supportlog = ParentGui.Supportlog;

                // The encoder setting runs only after the main window's controller confirms the
                // motor is ready.
                if (ParentGui.MainWindowController.CheckAndRetryMotorReady()) {
                    // The result of AutomaticEncoderSetting is cast to int and used as the
                    // rotation increment when no error is flagged.
                    int steps = (int)controller.AutomaticEncoderSetting();

                    if (this.controller.ErrorMessage.ErrorFlag) {
                        Error.createError(this.controller.ErrorMessage, new StackTrace(true));
                        ErrorMessage(this.controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                    }
                    else {
                        InformationMessage(Messages.EncoderSettingSuccessfull, Messages.infoText);
                        // On success the result goes both into the rotation increment box and
                        // directly into RotencInc of the commissioning settings.
                        SelectedRotationIncrement = steps;
                        controller.MotorSetting.getCommissioningSettings().RotencInc = steps;
                    }

                    // RefreshProfiles runs after success or failure, as long as the motor was
                    // ready.
                    this.RefreshProfiles();
                }
            }
            Application.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Accepts 1 to 255 and stores it in both commissioning and display settings; Int32.Parse
        /// throws FormatException for empty or non-numeric text and OverflowException outside the
        /// int range, and both paths mark the box and call RefreshProfiles.
        /// </summary>
        protected void tbPolePairs_Validating(object sender, CancelEventArgs e) {
            try {
                if ((Int32.Parse(this.tbPolePairs.Text) > 0) && (Int32.Parse(this.tbPolePairs.Text) <= Byte.MaxValue)) {
                    this.MotorSettingsController.MotorSetting.getCommissioningSettings().PolePairs = this.PolePairs;
                    this.MotorSettingsController.MotorSetting.getDisplaySettings().PolePairs = this.PolePairs;
                    // The assignment inside the call sets e.Cancel and passes the same value to
                    // HighlightError; Cancel true stops the focus change that started validation,
                    // false lets it go on.
                    this.HighlightError(sender, e.Cancel = false);
                }
                else {
                    this.HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException) {
                this.HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
            catch (OverflowException) {
                this.HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }

        /// <summary>
        /// Checks the new numerator together with the current denominator text: both are parsed,
        /// and the numerator is stored only if the resulting resolution is at least 2.
        /// </summary>
        protected void tbFeedConstNum_Validating(object sender, CancelEventArgs e) {
            try {
                if ((Int32.Parse(this.tbFeedConstNum.Text) >= 0) && (Int32.Parse(this.tbFeedConstNum.Text) <= Int32.MaxValue)) {
                    // The ratio is taken in double, so a zero denominator gives Infinity, or NaN
                    // with a zero numerator, instead of throwing.
                    double numFeedConst = (double)Int32.Parse(this.tbFeedConstNum.Text) / (double)Int32.Parse(this.tbFeedConstDenum.Text);
                    // A ratio of 0, Infinity or NaN is replaced by a default feed value: pole
                    // pairs times 6 for a BLDC Hall motor, otherwise RotencInc times 4.
                    if (numFeedConst == 0 || double.IsInfinity(numFeedConst) || double.IsNaN(numFeedConst)) {
                        if (this.MotorSettingsController.MotorSetting.getCommissioningSettings().motorDesign == MotorDesign.BLDC_Hall_Motor) {
                            numFeedConst = this.MotorSettingsController.MotorSetting.getCommissioningSettings().PolePairs * 6;
                        }
                        else {
                            numFeedConst = this.MotorSettingsController.MotorSetting.getCommissioningSettings().RotencInc * 4;
                        }
                    }

                    double gearRatio = 0.0;
                    // The gear ratio divides pole pairs times 4 for a stepper, or times 6 for
                    // other designs, by that feed value.
                    if (this.MotorSettingsController.MotorSetting.getCommissioningSettings().motorDesign == MotorDesign.Stepper_Motor) {
                        gearRatio = ((this.MotorSettingsController.MotorSetting.getCommissioningSettings().PolePairs * 4.0) / numFeedConst);
                    }
                    else {
                        gearRatio = ((this.MotorSettingsController.MotorSetting.getCommissioningSettings().PolePairs * 6.0) / numFeedConst);
                    }

                    // Example: a stepper with 50 pole pairs and feed 2000/1 gives 200 / 2000 = 0.1
                    // and 25000 / 0.1 = 250000, accepted; feed 1/100 gives 200 / 0.01 = 20000 and
                    // 25000 / 20000 = 1.25, truncated to 1, rejected.
                    int possibleResolution = (int)(25000 / gearRatio);
                    if (possibleResolution >= 2) {
                        // The stored value is read through the FeedConstNum property, not taken
                        // from the parsed integer.
                        this.MotorSettingsController.MotorSetting.getCommissioningSettings().FeedConstNum = this.FeedConstNum;
                        this.HighlightError(sender, e.Cancel = false);
                    }
                    else {
                        this.HighlightError(sender, e.Cancel = true);
                    }
                }
                else {
                    this.HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException) {
                this.HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
            catch (OverflowException) {
                this.HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }

        /// <summary>
        /// Mirror of the numerator check: the same ratio, fallback and resolution test decide
        /// whether FeedConstDenum is stored.
        /// </summary>
        protected void tbFeedConstDenum_Validating(object sender, CancelEventArgs e) {
            try {
                if ((Int32.Parse(this.tbFeedConstDenum.Text) >= 0) && (Int32.Parse(this.tbFeedConstDenum.Text) <= Int32.MaxValue)) {
                    double numFeedConst = (double)Int32.Parse(this.tbFeedConstNum.Text) / (double)Int32.Parse(this.tbFeedConstDenum.Text);
                    if (numFeedConst == 0 || double.IsInfinity(numFeedConst) || double.IsNaN(numFeedConst)) {
                        if (this.MotorSettingsController.MotorSetting.getCommissioningSettings().motorDesign == MotorDesign.BLDC_Hall_Motor) {
                            numFeedConst = this.MotorSettingsController.MotorSetting.getCommissioningSettings().PolePairs * 6;
                        }
                        else {
                            numFeedConst = this.MotorSettingsController.MotorSetting.getCommissioningSettings().RotencInc * 4;
                        }
                    }

                    double gearRatio = 0.0;
                    if (this.MotorSettingsController.MotorSetting.getCommissioningSettings().motorDesign == MotorDesign.Stepper_Motor) {
                        gearRatio = ((this.MotorSettingsController.MotorSetting.getCommissioningSettings().PolePairs * 4.0) / numFeedConst);
                    }
                    else {
                        gearRatio = ((this.MotorSettingsController.MotorSetting.getCommissioningSettings().PolePairs * 6.0) / numFeedConst);
                    }

                    int possibleResolution = (int)(25000 / gearRatio);
                    if (possibleResolution >= 2) {
                        this.MotorSettingsController.MotorSetting.getCommissioningSettings().FeedConstDenum = this.FeedConstDenum;
                        this.HighlightError(sender, e.Cancel = false);
                    }
                    else {
                        this.HighlightError(sender, e.Cancel = true);
                    }
                }
                else {
                    this.HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException) {
                this.HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
            catch (OverflowException) {
                this.HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }

        /// <summary>
        /// The gear numerator is accepted from 1 to 255; parse failures mark the box and refresh as
        /// with pole pairs.
        /// </summary>
        protected void tbGearNum_Validating(object sender, CancelEventArgs e) {
            try {
                if ((Int32.Parse(this.tbGearNum.Text) > 0) && (Int32.Parse(this.tbGearNum.Text) <= Byte.MaxValue)) {
                    this.MotorSettingsController.MotorSetting.getCommissioningSettings().GearNum = this.GearNum;
                    this.HighlightError(sender, e.Cancel = false);
                }
                else {
                    this.HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException) {
                this.HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
            catch (OverflowException) {
                this.HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }

        /// <summary>
        /// Same 1 to 255 rule for the gear denominator.
        /// </summary>
        protected void tbGearDenum_Validating(object sender, CancelEventArgs e) {
            try {
                if ((Int32.Parse(this.tbGearDenum.Text) > 0) && (Int32.Parse(this.tbGearDenum.Text) <= Byte.MaxValue)) {
                    this.MotorSettingsController.MotorSetting.getCommissioningSettings().GearDenum = this.GearDenum;
                    this.HighlightError(sender, e.Cancel = false);
                }
                else {
                    this.HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException) {
                this.HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
            catch (OverflowException) {
                this.HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }

        /// <summary>
        /// Current time accepts 0 to 65535, the UInt16 range, so 0 is allowed here unlike the gear
        /// and pole pair fields.
        /// </summary>
        protected void tbCurrentTime_Validating(object sender, CancelEventArgs e) {
            try {
                if ((Int32.Parse(this.tbCurrentTime.Text) >= 0) && (Int32.Parse(this.tbCurrentTime.Text) <= UInt16.MaxValue)) {
                    this.MotorSettingsController.MotorSetting.getCommissioningSettings().CurrentTime = this.CurrentTime;
                    this.HighlightError(sender, e.Cancel = false);
                }
                else {
                    this.HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException) {
                this.HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
            catch (OverflowException) {
                this.HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }
        #endregion

        #endregion

    }
}
