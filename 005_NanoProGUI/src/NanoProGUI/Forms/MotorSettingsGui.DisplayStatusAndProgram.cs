/*
 * Drives a motor-settings form's status tab, its on-device program buttons, its display-unit
 * settings and its scope label text. showUnit and showValue fill the dimension labels from
 * graphicsControlScopeFunction, and get/setScopeFunctionSetting move scope settings between that
 * control, scopeFunctionGuiController and the capture checkboxes. The display properties wrap
 * combo and text boxes, and their change handlers write into
 * MotorSettingsController.MotorSetting.getDisplaySettings(). Status polling and program
 * return-value polling are mutually exclusive: each checkbox disables the other's, and each tick
 * handler switches its own timer off once its checkbox is cleared. After each device call the
 * handlers check an ErrorMessage.ErrorFlag, show the message and stop there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using Command;
using Command.Errors;
using LanraRa.TO;
using NanoProGUI.Settings;
using System.Windows.Forms;
using LanraRa.Settings;

using MessageBox = System.Windows.Forms.MessageBox;
using NanoProGUI.Controls;
using NanoProGUI.Forms;
using NanoProGUI.Properties;
using NanoProGUI.Base;

namespace NanoProGUI.Forms
{
    using Constants = Command.Constants;

    public partial class MotorSettingsGui : BaseNanoGuiForm
    {
        #region Unit Value Control

        /// <summary>
        /// Hilfsfunktion, zeigt die Einheiten in den Labels an
        /// </summary>
        void showUnit()
        {
            // double.Parse uses the current culture and has no catch here, so non-numeric
            // capture-time text throws out of this method.
            double captureTime = double.Parse(scopeFunctionGuiController.CaptureTime);

            String messagesDimension = Messages.Dimension + " ";

            // The capture time is scaled by the graphics control's factor and rounded to two
            // decimals. For example, a capture time of "5" with a factor of 0.4 gives the
            // dimension prefix followed by 2 and CAPTURETIMEUNIT.
            lDimensionCaptureTime.Text = messagesDimension + Math.Round(captureTime * graphicsControlScopeFunction.EinheitCaptureTimeFaktor, 2) + CAPTURETIMEUNIT;
            // The remaining labels show each channel's Einheit value from the graphics control,
            // rounded to two decimals, after the dimension prefix and before the channel's unit
            // constant.
            lDimensionSPos.Text = messagesDimension + Math.Round(graphicsControlScopeFunction.EinheitSPos, 2) + SPOSUNIT;
            lDimensionIPos.Text = messagesDimension + Math.Round(graphicsControlScopeFunction.EinheitIPos, 2) + IPOSUNIT;
            lDimensionSCurr.Text = messagesDimension + Math.Round(graphicsControlScopeFunction.EinheitSCurr, 2) + SCURRUNIT;
            lDimensionIVolt.Text = messagesDimension + Math.Round(graphicsControlScopeFunction.EinheitIVolt, 2) + IVOLTUNIT;
            lDimensionIAnalog.Text = messagesDimension + Math.Round(graphicsControlScopeFunction.EinheitIAnalog, 2) + IANALOGUNIT;
            lDimensionPerformance.Text = messagesDimension + Math.Round(graphicsControlScopeFunction.EinheitIBus, 2) + IBUSUNIT;
            lDimensionLTemp.Text = messagesDimension + Math.Round(graphicsControlScopeFunction.EinheitLTemp, 2) + LTEMPUNIT;
            lDimensionLFollow.Text = messagesDimension + Math.Round(graphicsControlScopeFunction.EinheitLFollow, 2) + LFOLLOWUNIT;
            // The ILn label gets no numeric text in unit mode.
            lDimensionILn.Text = "";
            lDimensionPerformance.Text = messagesDimension + Math.Round(graphicsControlScopeFunction.EinheitPerformance, 2) + PERFORMANCEUNIT;
            lDimensionCoefficient.Text = messagesDimension + Math.Round(graphicsControlScopeFunction.EinheitCoefficient, 2) + COEFFICIENTUNIT;
            lDimensionCurrentDrain.Text = messagesDimension + Math.Round(graphicsControlScopeFunction.EinheitCurrentDrain, 2) + CURRENTDRAINUNIT;

        }

        /// <summary>
        /// Hilfsfunktion, zeigt die Werte in den Labels an
        /// </summary>
        void showValue()
        {
            // Parses the capture time the same way as showUnit, with the same exception behaviour
            // for non-numeric text.
            double captureTime = double.Parse(scopeFunctionGuiController.CaptureTime);
            
            // The capture-time label keeps the dimension prefix and the scaled capture time, so it
            // reads the same in value mode as in unit mode.
            lDimensionCaptureTime.Text = Messages.Dimension + " " + Math.Round(captureTime * graphicsControlScopeFunction.EinheitCaptureTimeFaktor, 2) + CAPTURETIMEUNIT;
            // In value mode the other labels drop the prefix and show the channel's current Value,
            // rounded to two decimals, followed by its unit.
            lDimensionSPos.Text = Math.Round(graphicsControlScopeFunction.ValueSPos, 2) + SPOSUNIT;
            lDimensionIPos.Text = Math.Round(graphicsControlScopeFunction.ValueIPos, 2) + IPOSUNIT;
            lDimensionSCurr.Text = Math.Round(graphicsControlScopeFunction.ValueSCurr, 2) + SCURRUNIT;
            lDimensionIVolt.Text = Math.Round(graphicsControlScopeFunction.ValueIVolt, 2) + IVOLTUNIT;
            lDimensionIAnalog.Text = Math.Round(graphicsControlScopeFunction.ValueIAnalog, 2) + IANALOGUNIT;
            lDimensionPerformance.Text = Math.Round(graphicsControlScopeFunction.ValueIBus, 2) + IBUSUNIT;
            lDimensionLTemp.Text = Math.Round(graphicsControlScopeFunction.ValueLTemp, 2) + LTEMPUNIT;
            lDimensionLFollow.Text = Math.Round(graphicsControlScopeFunction.ValueLFollow, 2) + LFOLLOWUNIT;
            lDimensionILn.Text = "";
            lDimensionPerformance.Text = Math.Round(graphicsControlScopeFunction.ValuePerformance, 2) + PERFORMANCEUNIT;
            lDimensionCoefficient.Text = Math.Round(graphicsControlScopeFunction.ValueCoefficient, 2) + COEFFICIENTUNIT;
            lDimensionCurrentDrain.Text = Math.Round(graphicsControlScopeFunction.ValueCurrentDrain, 2) + CURRENTDRAINUNIT;
        }
        #endregion

        #region Scope Action

        /// <summary>
        /// Takes the settings object from the graphics control and attaches the TO from the GUI
        /// controller before returning it, so the result combines both sources.
        /// </summary>
        private LanraRa.Settings.IScopeFunctionSetting getScopeFunctionSetting()
        {
            LanraRa.Settings.IScopeFunctionSetting scopeFunctionSetting = graphicsControlScopeFunction.getScopeFunctionSetting();
            scopeFunctionSetting.setScopeFunctionTo(scopeFunctionGuiController.getScopeFunctionTo());
            return scopeFunctionSetting;
        }

        /// <summary>
        /// Does the reverse of getScopeFunctionSetting: it pushes the settings into the graphics
        /// control and the GUI controller, then mirrors the capture flags, capture time and
        /// travel-profile flag into the form's controls.
        /// </summary>
        private void setScopeFunctionSetting(LanraRa.Settings.IScopeFunctionSetting scopeFunctionSetting)
        {
            graphicsControlScopeFunction.setScopeFunctionSetting(scopeFunctionSetting);
            scopeFunctionGuiController.setScopeFunctionTo(scopeFunctionSetting.getScopeFunctionTo());

            cbAnalogEingang.Checked = scopeFunctionSetting.CaptureIAnalogEnabled;
            cbPerformance.Checked = scopeFunctionSetting.CaptureIBusEnabled;
            cbDigitalEingang.Checked = scopeFunctionSetting.CaptureILnEnabled;
            cbIstPosition.Checked = scopeFunctionSetting.CaptureIPosEnabled;
            cbIstSpannung.Checked = scopeFunctionSetting.CaptureIVoltEnabled;
            cbSchleppfehler.Checked = scopeFunctionSetting.CaptureLFollowEnabled;
            cbTemperatur.Checked = scopeFunctionSetting.CaptureLTempEnabled;
            cbSollStrom.Checked = scopeFunctionSetting.CaptureSCurrEnabled;
            cbSollPosition.Checked = scopeFunctionSetting.CaptureSPosEnabled;
            cbPerformance.Checked = scopeFunctionSetting.CapturePerformanceEnabled;
            cbCoefficient.Checked = scopeFunctionSetting.CaptureCoefficientEnabled;
            cbCurrentDrain.Checked = scopeFunctionSetting.CaptureCurrentDrainEnabled;

            // The capture time is written with ToString, which formats it in the current culture.
            tbSampleRate.Text = scopeFunctionSetting.CaptureTime.ToString();
            cbStartTravelprofile.Checked = scopeFunctionSetting.StartTravelProfile;
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// Versetzt den Button zwischen Einheiten und Werteanzeige
        /// </summary>
        void bUnitValue_paint(object sender, PaintEventArgs e)
        {
            // Normal shows the Unit caption and Pushed shows the Value caption. Any other state
            // leaves the text as it was.
            if (buttonStateUnitValue == ButtonState.Normal) bUnitValue.Text = Messages.Unit;
            if (buttonStateUnitValue == ButtonState.Pushed) bUnitValue.Text = Messages.Value;
        }

        #region Funktionen
        #region Properties

        /// <summary>
        /// Casts the bound DataSource. The result is null when no source is bound, and the cast
        /// throws if the source is not an IList&lt;string&gt;.
        /// </summary>
        public IList<string> AvailableDistanceUnit
        {
            get
            {
                return (IList<string>)cbDistanceUnit.DataSource;
            }
        }

        /// <summary>
        /// Reads and writes the selection through SelectedValue, so the setter selects the matching
        /// item of the bound list.
        /// </summary>
        public string SelectedDistanceUnit
        {
            get
            {
                return (string)cbDistanceUnit.SelectedValue;
            }
            set
            {
                cbDistanceUnit.SelectedValue = value;
            }
        }

        public IList<string> AvailableSpeedUnit
        {
            get
            {
                return (IList<string>)cbSpeedUnit.DataSource;
            }
        }

        public string SelectedSpeedUnit
        {
            get
            {
                return (string)cbSpeedUnit.SelectedValue;
            }
            set
            {
                cbSpeedUnit.SelectedValue = value;
            }
        }

        public IList<string> AvailableCounterReadingUnit
        {
            get
            {
                return (IList<string>)cbCounterReadingUnit.DataSource;
            }
        }

        public string SelectedCounterReadingUnit
        {
            get
            {
                return (string)cbCounterReadingUnit.SelectedValue;
            }
            set
            {
                cbCounterReadingUnit.SelectedValue = value;
            }
        }

        public double FeedRate
        {
            get
            {
                if (tbFeedRate.Text.Equals("")) return 0.0;

                return Convert.ToDouble(tbFeedRate.Text);
            }
            set
            {
                tbFeedRate.Text = value.ToString();
            }
        }

        public bool FeedRateEnabled
        {
            get
            {
                return tbFeedRate.Visible;
            }
            set
            {
            }
        }

        /// <summary>
        /// There is no empty-text check here, so empty or non-numeric text throws FormatException.
        /// tbGearReduction_Validating catches it.
        /// </summary>
        public double GearReduction
        {
            get
            {
                return Convert.ToDouble(tbGearReduction.Text);
            }
            set
            {
                tbGearReduction.Text = value.ToString();
            }
        }

        /// <summary>
        /// Any conversion failure falls back to 200. For example, "" or "abc" both read as 200.
        /// </summary>
        public int SelectedPositionPolling
        {
            get
            {
                try
                {
                    return Convert.ToInt32(cbPositionPolling.Text);
                }
                catch {
                    return 200;
                }
            }
            set
            {
                cbPositionPolling.Text = "" + value;
            }
        }

        /// <summary>
        /// Setting Checked to a different value raises cbGearReduction_CheckedChanged. When the new
        /// value is false, that handler also resets the reduction to 1.0.
        /// </summary>
        public bool GearReductionEnabled
        {
            get
            {
                return cbGearReduction.Checked;
            }
            set
            {
                cbGearReduction.Checked = value;
                tbGearReduction.Visible = value;
            }
        }

        public LimitSwitchControl LimitSwitchControlExternal
        {
            get
            {
                return gblimitSwitchControlExternal;
            }
            set
            {
                gblimitSwitchControlExternal = value;
            }
        }

        public LimitSwitchControl LimitSwitchControlInternal
        {
            get
            {
                return gblimitSwitchControlInternal;
            }
            set
            {
                gblimitSwitchControlInternal = value;
            }
        }

        #endregion
        #region Functions

        /// <summary>
        /// Shows the ratio box only while the checkbox is checked and stores the flag in the
        /// display settings.
        /// </summary>
        protected void cbGearReduction_CheckedChanged(object sender, EventArgs e)
        {
            tbGearReduction.Visible = cbGearReduction.Checked;
            MotorSettingsController.MotorSetting.getDisplaySettings().GearReductionEnable = cbGearReduction.Checked;
            if (!cbGearReduction.Checked)
            {
                // GearReduction is set first so that its getter reads "1" back from the box before
                // the value is stored.
                GearReduction = 1.0;
                MotorSettingsController.MotorSetting.getDisplaySettings().GearReduction = GearReduction;
                // Resets every entry of Operations to 1.0, so no operation keeps an old ratio once
                // the reduction is switched off.
                for (int i = 0; i < Operations.Count; i++)
                {
                    Operations[i].GearReduction = 1.0;
                }
            }
        }

        /// <summary>
        /// Reading FeedRate may throw FormatException. On success the value is stored and the
        /// highlight cleared. On failure nothing is stored and e.Cancel is set to true, which keeps
        /// the focus in the box.
        /// </summary>
        private void tbFeedRate_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                MotorSettingsController.MotorSetting.getDisplaySettings().FeedRate = FeedRate;
                // The assignment expression sets e.Cancel and passes the same bool to
                // HighlightError as its second argument.
                HighlightError(sender, e.Cancel = false);
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }

        /// <summary>
        /// Works like tbFeedRate_Validating. The operations are updated only after the text has
        /// converted, so they keep their old ratio while the text is invalid.
        /// </summary>
        protected void tbGearReduction_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                MotorSettingsController.MotorSetting.getDisplaySettings().GearReduction = GearReduction;
                HighlightError(sender, e.Cancel = false);
                for (int i = 0; i < Operations.Count; i++)
                {
                    // Re-reads GearReduction from the box for each operation, so all of them get
                    // the same parsed value.
                    Operations[i].GearReduction = GearReduction;
                }
            }
            catch (FormatException)
            {
                HighlightError(sender, e.Cancel = true);
                RefreshProfiles();
            }
        }

        /// <summary>
        /// The null checks skip the handler while nothing is selected or the controller is not set
        /// yet. The unit string is turned into a DistanceUnit by Constants.EnumPattern.Parse.
        /// </summary>
        private void cbDistanceUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedDistanceUnit != null && MotorSettingsController != null)
            {
                MotorSettingsController.MotorSetting.getDisplaySettings().DistanceUnit = (Constants.DistanceUnit)Constants.EnumPattern.Parse(typeof(Constants.DistanceUnit), SelectedDistanceUnit);
                

                // When switching to Millimeters with a feed rate of 0, the feed rate becomes 1.0.
                // An empty box also reads as 0, so empty text turns into "1" and is stored.
                if (SelectedDistanceUnit == "Millimeters" && FeedRate == 0.0)
                {
                    FeedRate = 1.0;
                    MotorSettingsController.MotorSetting.getDisplaySettings().FeedRate = FeedRate;
                    tbFeedRate.Refresh();
                }
            }
        }

        private void cbSpeedUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedSpeedUnit != null && MotorSettingsController != null)
            {
                MotorSettingsController.MotorSetting.getDisplaySettings().SpeedUnit = (Constants.SpeedUnit)Constants.EnumPattern.Parse(typeof(Constants.SpeedUnit), SelectedSpeedUnit);
            }
        }

        /// <summary>
        /// The counter-reading unit is parsed into the same DistanceUnit enum as the distance unit
        /// and follows the same Millimeters feed-rate rule.
        /// </summary>
        private void cbCounterReadingUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedCounterReadingUnit != null && MotorSettingsController != null)
            {
                MotorSettingsController.MotorSetting.getDisplaySettings().CounterReadingUnit = (Constants.DistanceUnit)Constants.EnumPattern.Parse(typeof(Constants.DistanceUnit), SelectedCounterReadingUnit);
                

                if (SelectedCounterReadingUnit == "Millimeters" && FeedRate == 0.0)
                {
                    FeedRate = 1.0;
                    MotorSettingsController.MotorSetting.getDisplaySettings().FeedRate = FeedRate;
                    tbFeedRate.Refresh();
                }
            }
        }

        /// <summary>
        /// Reads SelectedPositionPolling twice, once for the display settings and once for the
        /// running-motor timer's Interval. Both reads fall back to 200 on unreadable text.
        /// </summary>
        private void cbPositionPolling_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MotorSettingsController != null)
            {
                MotorSettingsController.MotorSetting.getDisplaySettings().PositionPolling = SelectedPositionPolling;
                CommunicationControlGui.timerMotorRunning.Interval = SelectedPositionPolling;
            }
        }

        /// <summary>
        /// Copies the TO into the controls through the properties above. FeedRate is set before the
        /// unit selections, so any unit change handler that fires sees the new feed rate when it
        /// applies the Millimeters rule.
        /// </summary>
        public void setDisplaySettingTo(DisplaySettingsTo displaySettingTo)
        {
            FeedRate = displaySettingTo.FeedRate;
            GearReduction = displaySettingTo.GearReduction;
            ReverseClearance = displaySettingTo.ReverseClearance;
            SelectedDistanceUnit = displaySettingTo.DistanceUnit;
            SelectedSpeedUnit = displaySettingTo.SpeedUnit;
            SelectedCounterReadingUnit = displaySettingTo.CounterReadingUnit;
            SelectedPositionPolling = displaySettingTo.PositionPolling;
        }

        public bool AutostartProgrammingLanguage
        {
            get
            {
                return cbProgrammingLanguageAutostart.Checked;
            }
            set {
                cbProgrammingLanguageAutostart.Checked = value;
            }
        }

        #endregion
        #endregion

        #region Evens

        /// <summary>
        /// Unchecking both polling boxes runs their CheckedChanged handlers, which stop both timers
        /// before the device commands below.
        /// </summary>
        private void bSaveMotorProgrammingLanguage_Click(object sender, EventArgs e)
        {
            cbPollingEnable.Checked = false;
            cbProgrammingLanguageActivatePolling.Checked = false;

            // GetVersion is called first. If it sets the error flag, the error is logged with a
            // stack trace and shown, and nothing is saved.
            controller.GetVersion(controller.MotorSetting.MotorAddress);
            if(controller.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }

            // Neue Commissioning-TO-Instanz erstellen
            CommissioningTo motorSettingTo = getCommissioningTo();

            // Commissioning im Programmspeicher speichern
            controller.CommissioningSaveToMotorProgrammingLanguage(motorSettingTo);
        }

        /// <summary>
        /// Remembers whether program polling was on, turns it off while the start command runs, and
        /// restores it only on success. After an error, program polling stays off.
        /// </summary>
        private void bProgrammingLanguageStart_Click(object sender, EventArgs e)
        {
            cbPollingEnable.Checked = false;
            bool programmingLanguageActivatePollingIsChecked = cbProgrammingLanguageActivatePolling.Checked;
            cbProgrammingLanguageActivatePolling.Checked = false;

            // EJVM starten
            controller.StartProgrammingLanguage();

            // Error-Handling         
            if (controller.ErrorMessage.ErrorFlag)
            {
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }

            cbProgrammingLanguageActivatePolling.Checked = programmingLanguageActivatePollingIsChecked;
        }

        /// <summary>
        /// Stops both pollings and then sends the stop command. The success message appears only
        /// when the error flag is clear.
        /// </summary>
        private void bProgrammingLanguageStop_Click(object sender, EventArgs e)
        {
            cbPollingEnable.Checked = false;
            cbProgrammingLanguageActivatePolling.Checked = false;

            // EJVM stoppen
            controller.StopProgrammingLanguage();

            // Error-Handling
            if (controller.ErrorMessage.ErrorFlag)
            {
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }

            InformationMessage(Messages.EJVMStopSuccess, Messages.infoText);
        }

        /// <summary>
        /// Makes the same GetVersion check as the save button before any file dialog opens.
        /// </summary>
        private void bProgrammingLanguageUpload_Click(object sender, EventArgs e)
        {
            cbPollingEnable.Checked = false;
            cbProgrammingLanguageActivatePolling.Checked = false;

            controller.GetVersion(controller.MotorSetting.MotorAddress);
            if (controller.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }

            openFileDialog1.DefaultExt = ".prg";
            openFileDialog1.Filter = @"Programm-File (*.prg)|*.prg";
            openFileDialog1.Title = Messages.LoadCapture;
            openFileDialog1.FileName = @"Programm.prg";
            openFileDialog1.Multiselect = false;

            // Saves the working directory because the file dialog can change it. It is restored at
            // the end whether or not a file was chosen.
            String dir = System.IO.Directory.GetCurrentDirectory();

            if (DialogResult.OK == openFileDialog1.ShowDialog() && !openFileDialog1.FileName.Equals(""))
            {
                // The progress display's delegateStateCount is passed to the upload as its
                // callback, and the display is closed whether or not the upload reported an error.
                StateDisplay stateDisplay = new StateDisplay(100);
                stateDisplay.HeaderText = Messages.SaveData;
                stateDisplay.ShowDialog();

                controller.UploadProgrammingLanguage(openFileDialog1.FileName, stateDisplay.delegateStateCount);

                // Error-Handling
                if (controller.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                }

                stateDisplay.Close();
            }

            System.IO.Directory.SetCurrentDirectory(dir);
        }

        private void bProgrammingLanguageEditor_Click(object sender, EventArgs e)
        {
            // Looks up the editor path in the registry through the main window controller. A null
            // result shows an error instead of starting a process.
            string programmingLanguageEditorPath = ParentGui.MainWindowController.getRegistryValueForEditor(NanoProGUI.Constants.RegistryDefines.Path);

            if (programmingLanguageEditorPath != null)
            {
                Process.Start(programmingLanguageEditorPath);
            }
            else
            {
                ErrorMessage("Es existiert kein Programmeditor", Messages.ErrorText);
            }
        }

        /// <summary>
        /// The query reports its result through the error flag. A set flag shows the controller's
        /// message, and a clear flag shows the no-error information.
        /// </summary>
        private void bProgrammingLanguageError_Click(object sender, EventArgs e)
        {
            cbPollingEnable.Checked = false;
            cbProgrammingLanguageActivatePolling.Checked = false;

            // Letzten EJVM-Fehler auslesen
            controller.ErrorProgrammingLanguage();

            // Error-Handling
            if (controller.ErrorMessage.ErrorFlag)
            {
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }

            InformationMessage(Messages.EJVMNoError, Messages.infoText);
        }

        /// <summary>
        /// While program polling is checked, the status-polling checkbox is disabled and the timer
        /// runs. When polling is switched off, IsMotorReady is called, and its result is not used
        /// here.
        /// </summary>
        private void cbProgrammingLanguageActivatePolling_CheckedChanged(object sender, EventArgs e)
        {
            Refresh();

            cbPollingEnable.Enabled = cbProgrammingLanguageActivatePolling.Checked == false;
            timerProgrammingLanguagePolling.Enabled = cbProgrammingLanguageActivatePolling.Checked;
            lProgrammingLanguage.Text = "";
            if (timerProgrammingLanguagePolling.Enabled == false)
            {
                controller.IsMotorReady(controller.MotorSetting.MotorAddress);
            }
        }

        /// <summary>
        /// Only positive return values are added to the displayed list. Zero and negative values
        /// leave the label unchanged. Once the checkbox is cleared, the first tick switches its own
        /// timer off.
        /// </summary>
        private void timerProgrammingLanguagePolling_Tick(object sender, EventArgs e)
        {
            if (cbProgrammingLanguageActivatePolling.Checked)
            {
                long returnValue = controller.ProgrammingLanguageReturnValue();

                if (returnValue > 0)
                {
                    lProgrammingLanguage.Text = showProgrammingLanguageGetValueListe(returnValue);
                    Refresh();
                }
            }
            else
            {
                timerProgrammingLanguagePolling.Enabled = false;
            }
        }

        /// <summary>
        /// When the box is checked, GetVersion is called first. On failure, unchecking the box
        /// raises this handler again with Checked false; that nested call disables the timer and
        /// re-enables the other checkbox before this call returns.
        /// </summary>
        private void cbPollingEnable_CheckedChanged(object sender, EventArgs e)
        {
            Refresh();
           
                          
            if (cbPollingEnable.Checked)
            {
                controller.GetVersion(controller.MotorSetting.MotorAddress);
                if (controller.ErrorMessage.ErrorFlag)
                {
                    cbPollingEnable.Checked = false;
                    Error.createError(controller.ErrorMessage, new StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                    return;
                }
            }

            // Keeps the two pollings exclusive: program polling can only be switched on while
            // status polling is off.
            cbProgrammingLanguageActivatePolling.Enabled = cbPollingEnable.Checked == false;
            timerStatusPolling.Enabled = cbPollingEnable.Checked;
        }

        /// <summary>
        /// When showStatus fails, the box is unchecked and its handler then stops this timer.
        /// </summary>
        private void timerStatusPolling_Tick(object sender, EventArgs e)
        {
            if (cbPollingEnable.Checked)
            {
                if (showStatus() == false)
                {
                    cbPollingEnable.Checked = false;
                    return;
                }
            }
            else
            {
                timerStatusPolling.Enabled = false;
            }
        }

        /// <summary>
        /// Leaving the status tab turns off both pollings, so no timer keeps querying the device
        /// while the tab is hidden.
        /// </summary>
        private void tabPageStatus_Leave(object sender, EventArgs e)
        {
            cbPollingEnable.Checked = false;
            cbProgrammingLanguageActivatePolling.Checked = false;
        }

        /// <summary>
        /// Clears the status displays and then reads the full device state. showStatus is called
        /// here only while polling is off, and showStatus calls this method only while polling is
        /// on, so the two never call each other in a loop.
        /// </summary>
        private bool showAllStatus()
        {
            // The error text starts with a line break, so the list entries appear below an empty
            // first line.
            anzeige_error.Text = "\r\n";
            anzeige.Text = "";
            lActualPosition.Text = "0";

            if (cbPollingEnable.Checked == false)
            {
                if (showStatus() == false)
                {                   
                    return false;
                }
            }

            //Überschreben
            controller.PositionController.Supportlog = ParentGui.Supportlog;

            // A set error flag marks the form as not ready for communication and returns false. A
            // null state text unchecks polling and shows either the offline text or the error
            // message, but the method still returns true.
            String stateText = controller.PositionController.ReadFullState();

            // Errorhandling
            if (controller.PositionController.ErrorMessage.ErrorFlag)
            {
                Error.createError(controller.PositionController.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.PositionController.ErrorMessage.ErrorMessage, Messages.ErrorText);
                readyForCommunication = false;
                return false;
            }

            if (stateText == null)
            {
                cbPollingEnable.Checked = false;
                if (controller.OffLineMode) {
                    anzeige.Text = "Offline-Modus";
                } else
                {
                    anzeige.Text = controller.PositionController.ErrorMessage.ErrorMessage; 
                }
            }

            // Each entry of Statuslist is appended on its own line after the leading line break.
            if (controller.PositionController.Statuslist != null)
            {
                for (int i = 0; i < controller.PositionController.Statuslist.Count; i++)
                {
                    anzeige_error.Text += controller.PositionController.Statuslist[i];
                    anzeige_error.Text += "\r\n";
                }
            }

            return true;
        }

        public int LastErrorPosition
        {
            get
            {
                return lastErrorPosition;
            }
            set
            {
                lastErrorPosition = value;
            }
        }

        /// <summary>
        /// Reads the short state and compares the last error register with the stored value. While
        /// polling is on, a change triggers a full refresh through showAllStatus.
        /// </summary>
        private bool showStatus()
        {
            //Überschreben
            controller.PositionController.Supportlog = ParentGui.Supportlog;

            String stateText = controller.PositionController.ReadShortState();

            if ((cbPollingEnable.Checked) && (LastErrorPosition != controller.PositionController.LastErrorRegister))
            {
                LastErrorPosition = controller.PositionController.LastErrorRegister;
                showAllStatus();
            }

            // The register is stored even when polling is off, so the first tick after polling
            // starts compares against the value seen most recently.
            LastErrorPosition = controller.PositionController.LastErrorRegister;

            // The closed-loop flag is read before the error check below, and that check looks only
            // at the PositionController's error flag.
            bool isEnabled = controller.OperationController.GetClosedLoopIsEnabled();

            // Errorhandling
            if (controller.PositionController.ErrorMessage.ErrorFlag)
            {
                if (cbPollingEnable.Checked)
                {
                    cbPollingEnable.Checked = false;
                }
                Error.createError(controller.PositionController.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.PositionController.ErrorMessage.ErrorMessage, Messages.ErrorText);
                readyForCommunication = false;
                return false;
            }

            // With a state text, the encoder and counter values, the state and the closed-loop
            // status are shown. Without one, polling is unchecked, the offline or error text is
            // shown, and the temperature is still read.
            if (stateText != null)
            {
                lActualPosition.Text = System.Convert.ToString(controller.PositionController.EncoderRotary);
                lDemandValue.Text = System.Convert.ToString(controller.PositionController.PositionCounter);

                anzeige.Text = stateText;

                if (isEnabled)
                {
                    lCLStatus.Text = Messages.CLStatusOn;
                }
                else
                {
                    lCLStatus.Text = Messages.CLStatusOff;
                }
            }
            else
            {
                cbPollingEnable.Checked = false;
                if (controller.OffLineMode)
                {
                    anzeige.Text = "Offline-Modus";
                } else { 
                    anzeige.Text = controller.PositionController.ErrorMessage.ErrorMessage;
                }
            }
            
            // Temperatur auslesen
            int temperature = controller.OperationController.GetADCTemperature();

            // The cast to AbstractBaseController gives access to ErrorMessage and throws
            // InvalidCastException if OperationController is not of that type.
            if (((LanraRa.Base.AbstractBaseController)controller.OperationController).ErrorMessage.ErrorFlag)
            {
                if (cbPollingEnable.Checked)
                {
                    cbPollingEnable.Checked = false;
                }
                Error.createError(((LanraRa.Base.AbstractBaseController)controller.OperationController).ErrorMessage, new StackTrace(true));
                ErrorMessage(((LanraRa.Base.AbstractBaseController)controller.OperationController).ErrorMessage.ErrorMessage, Messages.ErrorText);
                readyForCommunication = false;
                return false;
            }

            // A reading of -1 hides both temperature labels. Any other reading is converted by
            // computeTemperature from its ushort value and shown rounded to two decimals in °C.
            if (temperature != -1)
            {
                lCpuTemp.Text = Math.Round(controller.ScopeFunctionController.computeTemperature((ushort)temperature), 2) + " °C";
                lCpuTemp.Visible = true;
                lCpuTempLabel.Visible = true;
            }
            else
            {
                lCpuTemp.Visible = false;
                lCpuTempLabel.Visible = false;
            }

            return true;
        }

        /// <summary>
        /// Pairs radio buttons by index. The first size pairs are shown and the rest hidden. field1
        /// takes list[i] and field2 its opposite. field2Liste and list must be at least as long as
        /// field1Liste. A null list leaves every button unchanged.
        /// </summary>
        private void checkRadioButtonControls(IList<RadioButton> field1Liste, IList<RadioButton> field2Liste, Boolean[] list, int size)
        {
            if (list != null)
            {
                for (int i = 0; i < field1Liste.Count; i++)
                {
                    if (i < size)
                    {
                        field1Liste[i].Visible = true;
                        field2Liste[i].Visible = true;
                    }
                    else
                    {
                        field1Liste[i].Visible = false;
                        field2Liste[i].Visible = false;
                    }

                    field1Liste[i].Checked = list[i];
                    field2Liste[i].Checked = !list[i];
                }
            }
        }

        /// <summary>
        /// An index inside the list shows the picture in green or red according to the flag. An
        /// index past the end hides it; for example, a list of length 3 with index 4 hides it. A
        /// null list shows red without changing visibility.
        /// </summary>
        protected void checkImageControls(int index, PictureBox field, Boolean[] list)
        {
            if (list != null)
            {
                if (list.Length > index)
                {
                    field.Visible = true;

                    if (list[index] == true)
                    {
                        field.Image = Resources.Green;
                        field.Text = "green";
                    }
                    else
                    {
                        field.Image = Resources.Red;
                        field.Text = "red";
                    }
                }
                else
                {
                    field.Visible = false;
                    field.Text = "red";
                }
            }
            else
            {
                field.Image = Resources.Red;
                field.Text = "red";
            }
        }

        /// <summary>
        /// Shows the first size pictures and hides the rest, then colours each by its flag, so list
        /// must be at least as long as pictureBoxListe. A null list turns every picture red and
        /// leaves visibility unchanged. Text records the colour name alongside the image.
        /// </summary>
        protected void checkImmageControls(IList<PictureBox> pictureBoxListe, Boolean[] list, int size)
        {
            if (list != null)
            {

                for (int i = 0; i < pictureBoxListe.Count; i++)
                {
                    if (i < size)
                    {
                        pictureBoxListe[i].Visible = true;
                    }
                    else
                    {
                        pictureBoxListe[i].Visible = false;
                    }

                    if (list[i])
                    {
                        pictureBoxListe[i].Image = Resources.Green;
                        pictureBoxListe[i].Text = "green";
                    }
                    else
                    {
                        pictureBoxListe[i].Image = Resources.Red;
                        pictureBoxListe[i].Text = "red";
                    }
                }
            }
            else
            {
                for (int i = 0; i < pictureBoxListe.Count; i++)
                {
                    pictureBoxListe[i].Image = Resources.Red;
                    pictureBoxListe[i].Text = "red";
                }
            }
        }

        /// <summary>
        /// Keeps a rolling window of the last 14 values. With "1".."14" stored, adding "15" gives
        /// 15 entries; the shift then turns them into "2".."15","15", and removing the last entry
        /// leaves "2".."15". The entries are joined, each followed by "\r".
        /// </summary>
        protected String showProgrammingLanguageGetValueListe(long value)
        {
            string ret = "";

            programmingLanguageGetValueListe.Add(value.ToString());

            if (programmingLanguageGetValueListe.Count > 14)
            {
                for (int i = 0; i < 14; i++)
                {
                    programmingLanguageGetValueListe[i] = programmingLanguageGetValueListe[i + 1];
                }

                programmingLanguageGetValueListe.RemoveAt(programmingLanguageGetValueListe.Count - 1);
            }

            for (int i = 0; i < programmingLanguageGetValueListe.Count; i++)
            {
                ret += programmingLanguageGetValueListe[i] + "\r";
            }

            return ret;
        }

        public bool StatusAutomaticSend
        {
            get
            {
                return cbStatusAutomaticSend.Checked;
            }
            set
            {
                cbStatusAutomaticSend.Checked = value;
            }
        }
        #endregion

        /// <summary>
        /// Each step-mode setter assigns the mode string and then calls SetValues on the same
        /// current control.
        /// </summary>
        public string PhaseCurrentStopStepMode
        {
            get
            {
                return ccPhaseCurrentStop.StepModeAsString;
            }
            set
            {
                ccPhaseCurrentStop.StepModeAsString = value;                
                ccPhaseCurrentStop.SetValues();
            }
        }

        public string PhaseCurrentStepMode
        {
            get
            {
                return ccPhaseCurrent.StepModeAsString;
            }
            set
            {
                ccPhaseCurrent.StepModeAsString = value;              
                ccPhaseCurrent.SetValues();
            }
        }

        public string CurrentPeakStepMode
        {
            get
            {
                return ccCurrentPeak.StepModeAsString;
            }
            set
            {
                ccCurrentPeak.StepModeAsString = value;              
                ccCurrentPeak.SetValues();
            }
        }

        /// <summary>
        /// The getter parses the selected item into a StepAngle and returns its pole-pair count
        /// from getPolepairs, not the angle text.
        /// </summary>
        public int SelectedStepAngle
        {
            get
            {
                return Constants.StepAngle.getPolepairs((Constants.StepAngle)Constants.EnumPattern.Parse(typeof(Constants.StepAngle), cbStepAngle.SelectedValue.ToString()));
            }
            set
            {
                // The setter steps SelectedIndex through the items until one has the wanted
                // pole-pair count, which raises SelectedIndexChanged on each step.
                // refreshStepAngle is true during the scan. If no item matches, the scan ends with
                // the last item selected.
                refreshStepAngle = true;

                for (int i = 0; i < cbStepAngle.Items.Count; i++)
                {
                    cbStepAngle.SelectedIndex = i;
                    if (Constants.StepAngle.getPolepairs((Constants.StepAngle)Constants.EnumPattern.Parse(typeof(Constants.StepAngle), cbStepAngle.SelectedValue.ToString())) == value)
                    {
                        break;
                    }
                }

                refreshStepAngle = false;
            }
        }

        /// <summary>
        /// Uses the same scan by item text with refreshStepMode set. The feed-constant numerator
        /// and denominator fields are shown only when the resulting selection is Feedconst.
        /// </summary>
        public string SelectedStepMode
        {
            get
            {
                return cbStepMode.SelectedValue.ToString();
            }
            set
            {
                refreshStepMode = true;

                for (int i = 0; i < cbStepMode.Items.Count; i++)
                {
                    cbStepMode.SelectedIndex = i;

                    if (cbStepMode.SelectedValue.ToString() == value)
                    {
                        break;
                    }
                }

                if (cbStepMode.SelectedValue.ToString() == Constants.StepMode.Feedconst.toString())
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

                refreshStepMode = false;
            }
        }

        /// <summary>
        /// Uses the same scan by item text with refreshSpeedmodeControlType set. Without a match,
        /// the last item stays selected.
        /// </summary>
        public string SelectedSpeedmodeControlType
        {
            get
            {
                return cbSpeedmodeControlType.SelectedValue.ToString();
            }
            set
            {
                refreshSpeedmodeControlType = true;

                for (int i = 0; i < cbSpeedmodeControlType.Items.Count; i++)
                {
                    cbSpeedmodeControlType.SelectedIndex = i;

                    if (cbSpeedmodeControlType.SelectedValue.ToString() == value)
                    {
                        break;
                    }
                }

                refreshSpeedmodeControlType = false;
            }
        }

        /// <summary>
        /// Uses the same scan with refreshRotationDirectionMode set. The dependent controls change
        /// only when an item matches; without a match they keep their state and the last item stays
        /// selected.
        /// </summary>
        public string SelectedRotationDirectionMode
        {
            get
            {
                return cbEncoderMode.SelectedValue.ToString();
            }
            set
            {
                refreshRotationDirectionMode = true;

                for (int i = 0; i < cbEncoderMode.Items.Count; i++)
                {
                    cbEncoderMode.SelectedIndex = i;

                    if (cbEncoderMode.SelectedValue.ToString() == value)
                    {
                        // Disable greys out the swing-out time, tolerance width and
                        // error-correction controls. Any other mode enables them and puts defaults
                        // into fields that are at 0.
                        if ((Constants.RotationDirectionMode)Constants.EnumPattern.Parse(typeof(Constants.RotationDirectionMode), value) == Constants.RotationDirectionMode.Disable)
                        {
                            lSOTUnit.Enabled = false;
                            lTWUnit.Enabled = false;
                            lSwingOutTime.Enabled = false;
                            lToleranceWidth.Enabled = false;

                            udSwingOutTime.Enabled = false;
                            udToleranceWidth.Enabled = false;

                            cbAutomaticErrorCorrection.Enabled = false;
                            cbErrorCorrectionRecord.Enabled = false;
                        }
                        else
                        {
                            lSOTUnit.Enabled = true;
                            lTWUnit.Enabled = true;
                            lSwingOutTime.Enabled = true;
                            lToleranceWidth.Enabled = true;

                            udSwingOutTime.Enabled = true;
                            udToleranceWidth.Enabled = true;

                            cbAutomaticErrorCorrection.Enabled = true;

                            // A swing-out time of 0 gets the range 0..2500 and the value 10. A
                            // tolerance width of 0 gets a maximum of 256 and stays at 0, with
                            // SetValue called after each change.
                            if (udSwingOutTime.Value == 0)
                            {
                                udSwingOutTime.Minimum = 0;
                                udSwingOutTime.Maximum = 2500;
                                udSwingOutTime.Value = 10;
                                udSwingOutTime.SetValue();
                            }

                            if (udToleranceWidth.Value == 0)
                            {
                                udToleranceWidth.Maximum = 256;
                                udToleranceWidth.SetValue();
                                udToleranceWidth.Value = 0;
                                udToleranceWidth.SetValue();
                            }
                        }
                        break;
                    }
                }
                refreshRotationDirectionMode = false;
            }
        }
        /// <summary>
        /// The setter assigns the value and then calls SetValues, like the step-mode setters.
        /// </summary>
        public int SelectedPhaseCurrent
        {
            get
            {
                return ccPhaseCurrent.Value;
            }
            set
            {
                ccPhaseCurrent.Value = value;
                ccPhaseCurrent.SetValues();
            }
        }
    }
}
