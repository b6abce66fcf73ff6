/*
 * Handles the scope tab of the motor settings form: picking the signals to capture, running a live
 * capture, zooming the plot and saving or loading capture settings or a screenshot. Each channel
 * check box writes its flag into scopeFunctionGuiController, pushes the resulting settings to
 * controller and enables Start only while the capture size is above zero. Start sends the same
 * settings to the controller and the plot control, starts the capture, then polls on the UI thread
 * with DoEvents until Stop or leaving the tab clears scopeFunctionpolling. Controller calls report
 * failure through controller.ErrorMessage.ErrorFlag, checked after each call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Command;
using Command.Errors;
using Command.Constants;

using LanraRa.Interface;
using LanraRa.ConfigFile;

using NanoProGUI.Base;
using System.Diagnostics;
using NanoProGUI.Controls;
namespace NanoProGUI.Forms
{
    public partial class MotorSettingsGui : BaseNanoGuiForm
    {
        /// <summary>
        /// get's the GraphicsGui
        /// </summary>
        public GraphicsControlScopeFunction GraphicsGuiScopeFunktion
        {
            get
            {
                // Returns the plot control created with the form; every handler below draws
                // through this property.
                return this.graphicsControlScopeFunction;
            }
            set
            {
                // Any assignment throws, so the plot control can be read but never swapped out.
                throw new System.InvalidOperationException(@"cannot replace GraphicsGui");
            }
        }

        #region Events ScopeFunktion
        /// <summary>
        /// Validating the SampleRate
        /// 
        /// Validierung der Sampelrate
        /// </summary>
        private void tbSampleRate_Validating(object sender, CancelEventArgs e)
        {
            // Accepts only whole numbers from 10 to 65535 inclusive: "10" and "65535" pass, "9" is
            // rejected without an exception, "1.5" throws FormatException and "99999999999" throws
            // OverflowException.
            try
            {
                if ((int.Parse(this.SampleRate) >= 10) && (int.Parse(this.SampleRate) <= 65535))
                {
                    // The text itself, not the parsed number, is stored as CaptureTime, and only
                    // after it has passed the range check.
                    this.scopeFunctionGuiController.CaptureTime = this.SampleRate;
                    // The assignment inside the call both clears e.Cancel, letting focus leave the
                    // box, and passes false on to HighlightError.
                    this.HighlightError(sender, e.Cancel = false);
                }
                else
                {
                    // Setting e.Cancel keeps focus in the text box until a value in range is
                    // entered.
                    this.HighlightError(sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                // Text that is not a number is rejected like an out-of-range value, and
                // RefreshProfiles is called in addition.
                this.HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
            catch (OverflowException)
            {
                // A number too large for int lands here instead of reaching the range check.
                this.HighlightError(sender, e.Cancel = true);

                RefreshProfiles();
            }
        }

        /// <summary>
        /// Adds the voltage for the capturd voltage.
        /// 
        /// Fügt für den Spannungsverlauf den Wert der Betriebsspannung hinzu.
        /// </summary>
        private void cmbVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the scope controller's Voltage changes here; nothing goes to controller until
            // the next setScopeFunctionTo call, for example from Start or a channel check box.
            this.scopeFunctionGuiController.Voltage = this.SelectedVoltage;
        }

        /// <summary>
        /// Adds/Removes the target Position from the capture data.
        /// 
        /// Fügt die Soll-Position hinzu bzw. entfernt sie aus dem Capturedaten.
        /// </summary>
        private void cbSollPosition_CheckedChanged(object sender, EventArgs e)
        {
            // While refreshProfiles is set, the check box change is not written to the scope
            // settings; the form is only repainted.
            if (!this.refreshProfiles)
            {
                this.scopeFunctionGuiController.CaptureSPosEnabled = this.cbSollPosition.Checked;
                // The complete settings object is rebuilt and handed to controller after every
                // change, so the controller always holds the current channel selection.
                controller.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());
                // Start stays enabled only while the pushed selection yields a capture size above
                // zero; unchecking every contributing channel disables it.
                this.bStart.Enabled = MotorSettingsController.ScopeFunctionController.computeCaptureSize() > 0;
            }
            // The repaint runs whether or not the change was applied.
            this.Refresh();
        }

        /// <summary>
        /// Adds/Removes the actual Position from the capture data.
        /// 
        /// Fügt die Ist-Position hinzu bzw. entfernt sie aus dem Capturedaten.
        /// </summary>
        private void cbIstPosition_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the target-position box: skipped while refreshProfiles is set,
            // otherwise stored, pushed and Start re-evaluated.
            if (!this.refreshProfiles)
            {
                this.scopeFunctionGuiController.CaptureIPosEnabled = this.cbIstPosition.Checked;
                controller.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());
                this.bStart.Enabled = MotorSettingsController.ScopeFunctionController.computeCaptureSize() > 0;
            }
            this.Refresh();
        }

        /// <summary>
        /// Adds/Removes the target current from the capture data.
        /// 
        /// Fügt den Soll-Strom hinzu bzw. entfernt ihn aus dem Capturedaten.
        /// </summary>
        private void cbSollStrom_CheckedChanged(object sender, EventArgs e)
        {
            // Same store, push and Start check as the other channel boxes, for the target current.
            if (!this.refreshProfiles)
            {
                this.scopeFunctionGuiController.CaptureSCurrEnabled = this.cbSollStrom.Checked;
                controller.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());
                this.bStart.Enabled = MotorSettingsController.ScopeFunctionController.computeCaptureSize() > 0;
            }
            this.Refresh();
        }

        /// <summary>
        /// Adds/Removes the actual voltage from the capture data.
        /// 
        /// Fügt die Ist-Spannung hinzu bzw. entfernt sie aus dem Capturedaten
        /// </summary>
        private void cbIstSpannung_CheckedChanged(object sender, EventArgs e)
        {
            // Same store, push and Start check, for the actual voltage.
            if (!this.refreshProfiles)
            {
                this.scopeFunctionGuiController.CaptureIVoltEnabled = this.cbIstSpannung.Checked;
                controller.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());
                this.bStart.Enabled = MotorSettingsController.ScopeFunctionController.computeCaptureSize() > 0;
            }
            this.Refresh();
        }

        /// <summary>
        /// Adds/Removes the analog input from the capture data.
        /// 
        /// Fügt den Analog-Eingang hinzu bzw. entfernt ihn aus dem Capturedaten
        /// </summary>
        private void cbAnalogEingang_CheckedChanged(object sender, EventArgs e)
        {
            // Same store, push and Start check, for the analog input.
            if (!this.refreshProfiles)
            {
                this.scopeFunctionGuiController.CaptureIAnalogEnabled = this.cbAnalogEingang.Checked;
                controller.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());
                this.bStart.Enabled = MotorSettingsController.ScopeFunctionController.computeCaptureSize() > 0;
            }
            this.Refresh();
        }

        /// <summary>
        /// Adds/Removes the digital-input state from the capture data.
        /// 
        /// Fügt den Zustand der Digital-Eingänge hinzu bzw. entfernt ihn aus dem Capturedaten
        /// </summary>
        private void cbDigitalEingang_CheckedChanged(object sender, EventArgs e)
        {
            // Same store, push and Start check, for the digital-input state.
            if (!this.refreshProfiles)
            {
                this.scopeFunctionGuiController.CaptureILnEnabled = this.cbDigitalEingang.Checked;
                controller.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());
                this.bStart.Enabled = MotorSettingsController.ScopeFunctionController.computeCaptureSize() > 0;
            }
            this.Refresh();
        }

        /// <summary>
        /// Adds/Removes the can bus load from the capture data.
        /// 
        /// Fügt den CAN-Bus hinzu bzw. entfernt ihn aus dem Capturedaten
        /// </summary>
        private void cbCanBuslast_CheckedChanged(object sender, EventArgs e)
        {
            // Same guard as the other channel boxes; the flag is stored, pushed and Start
            // re-evaluated.
            if (!this.refreshProfiles)
            {
                this.scopeFunctionGuiController.CaptureIBusEnabled = this.cbPerformance.Checked;
                controller.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());
                this.bStart.Enabled = MotorSettingsController.ScopeFunctionController.computeCaptureSize() > 0;
            }
            this.Refresh();
        }

        /// <summary>
        /// Add/Remove Temperatur from the capture data.
        /// 
        /// Fügt die Temperatur hinzu bzw. entfernt sie aus dem Capturedaten
        /// </summary>
        private void cbTemperatur_CheckedChanged(object sender, EventArgs e)
        {
            // Same store, push and Start check, for the temperature.
            if (!this.refreshProfiles)
            {
                this.scopeFunctionGuiController.CaptureLTempEnabled = this.cbTemperatur.Checked;
                controller.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());
                this.bStart.Enabled = MotorSettingsController.ScopeFunctionController.computeCaptureSize() > 0;
            }
            this.Refresh();
        }

        /// <summary>
        /// Adds/Removes the following error from the capture data.
        /// 
        /// Fügt den Schleppfehler hinzu bzw. entfernt ihn aus dem Capturedaten
        /// </summary>
        private void cbSchleppfehler_CheckedChanged(object sender, EventArgs e)
        {
            // Same store, push and Start check, for the following error.
            if (!this.refreshProfiles)
            {
                this.scopeFunctionGuiController.CaptureLFollowEnabled = this.cbSchleppfehler.Checked;

                controller.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());
                this.bStart.Enabled = MotorSettingsController.ScopeFunctionController.computeCaptureSize() > 0;
            }
            this.Refresh();
        }

        /// <summary>
        /// Adds/Removes start Traveprofile from the capture data.
        /// 
        /// Fügt das starten des Travelprofiles hinzu bzw. entfernt ihn aus dem Capturedaten
        /// </summary>
        private void cbStartTravelprofile_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.refreshProfiles)
            {
                // Unlike the channel check boxes, this only stores the flag: nothing is pushed to
                // controller here and bStart keeps its enabled state.
                this.scopeFunctionGuiController.StartTravelProfile = this.cbStartTravelprofile.Checked;
            }
            this.Refresh();
        }

        /// <summary>
        /// Adds/Removes the cpu load from the capture data.
        /// 
        /// Fügt das Performanceprofil hinzu bzw. entfernt es aus dem Capturedaten
        /// </summary>
        private void cbPerformance_CheckedChanged(object sender, EventArgs e)
        {
            // Same store, push and Start check, for the cpu load.
            if (!this.refreshProfiles)
            {
                this.scopeFunctionGuiController.CapturePerformanceEnabled = this.cbPerformance.Checked;
                controller.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());
                this.bStart.Enabled = MotorSettingsController.ScopeFunctionController.computeCaptureSize() > 0;
            }
            this.Refresh();
        }

        /// <summary>
        /// Adds/Removes the coefficient from the capture data.
        /// 
        /// Fügt das coeffizient hinzu bzw. entfernt ihn aus dem Capturedaten
        /// </summary>
        private void cbCoefficient_CheckedChanged(object sender, EventArgs e)
        {
            // Same store, push and Start check, for the coefficient.
            if (!this.refreshProfiles)
            {
                this.scopeFunctionGuiController.CaptureCoefficientEnabled = this.cbCoefficient.Checked;
                controller.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());
                this.bStart.Enabled = MotorSettingsController.ScopeFunctionController.computeCaptureSize() > 0;
            }
            this.Refresh();
        }

        /// <summary>
        /// Adds/Removes the current drain from the capture data.
        /// 
        /// Fügt den Stromverbrauch hinzu bzw. entfernt ihn aus dem Capturedaten
        /// </summary>
        private void cbCurrentDrain_CheckedChanged(object sender, EventArgs e)
        {
            // Same store, push and Start check, for the current drain.
            if (!this.refreshProfiles)
            {
                this.scopeFunctionGuiController.CaptureCurrentDrainEnabled = this.cbCurrentDrain.Checked;
                controller.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());
                this.bStart.Enabled = MotorSettingsController.ScopeFunctionController.computeCaptureSize() > 0;
            }
            this.Refresh();
        }


        /// <summary>
        /// Activate the the motor to send the data(user datagram protocol).
        /// 
        /// Aktiviert den Motor, die Daten zum Customizing zu senden (Verbindungsloser Übertragung).
        /// </summary>
        protected void bStart_Click(object sender, System.EventArgs e)
        {
            // Version prüfen           
            controller.GetVersion(controller.MotorSetting.MotorAddress);
            // Fehlerbehandlung
            if (controller.ErrorMessage.ErrorFlag)
            {
                // A failed version query is reported and the capture is never started; the form
                // stays enabled.
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
            }
            else
            {
                Cursor saveCursor = this.Cursor;
                // The wait cursor covers only the setup; it is taken down before the polling loop
                // so Stop can be reached.
                this.Cursor = Cursors.WaitCursor;
                Application.UseWaitCursor = true;

                // Settings controls stay locked for the whole capture and are unlocked only by
                // bStop_Click or by a failed start below.
                this.disableEnable(false);

                // Scroll bars are centred first, then the plot control's own state is reset and
                // drawn empty.
                this.Reset();
                this.GraphicsGuiScopeFunktion.Reset();
                this.GraphicsGuiScopeFunktion.Plot();

                // Bestimme Grenzen
                this.scopeFunctionGuiController.MaxMotorCurrent = controller.MotorSetting.getControllerSetting().MaxMotorCurrent;
                // Limits are read from the motor's controller setting and the display setting on
                // every Start, so changed settings apply to the next capture.
                this.scopeFunctionGuiController.StepMode = StepMode.getStepMode(controller.getDisplaySetting().StepMode);

                // Übertrage Einstellungen
                controller.Supportlog = this.ParentGui.Supportlog;
                // Controller and plot control both receive settings built from the current check
                // boxes, before the capture starts.
                controller.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());
                this.GraphicsGuiScopeFunktion.setScopeFunctionTo(this.scopeFunctionGuiController.getScopeFunctionTo());

                // StartCapture reports failure only through the error flag checked below.
                controller.StartCapture();

                // The flag is set before the error check; the failure branch clears it again.
                this.scopeFunctionpolling = true;
                // With focus on Stop, pressing Enter or Space clicks it and ends the capture.
                this.bStop.Focus();

                if (controller.ErrorMessage.ErrorFlag)
                {
                    Error.createError(controller.ErrorMessage, new StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                    // On a failed start polling is cancelled, the form is unlocked and the empty
                    // plot redrawn.
                    this.scopeFunctionpolling = false;
                    this.disableEnable(true);

                    this.GraphicsGuiScopeFunktion.Plot();
                }
                else
                {
                    Application.UseWaitCursor = false;
                    this.Cursor = Cursors.Default;

                    // Zugriff auf die Scrollbars sperren.
                    if (this.GraphicsGuiScopeFunktion.HorizontalScroll.Visible)
                    {
                        // The plot control's own scroll bars are locked while data streams in;
                        // bStop_Click unlocks them.
                        this.GraphicsGuiScopeFunktion.HorizontalScroll.Enabled = false;
                    }

                    if (this.GraphicsGuiScopeFunktion.VerticalScroll.Visible)
                    {
                        this.GraphicsGuiScopeFunktion.VerticalScroll.Enabled = false;
                    }

                    // Centres the zoom bar; with Minimum 0 and Maximum 100 the thumb goes to 50.
                    this.hScrollBar1.Value = (this.hScrollBar1.Maximum - this.hScrollBar1.Minimum) / 2;
                    int count = 0;
                    // Polls on the UI thread: each pass reads one capture, replots and pumps
                    // messages; the loop ends only when scopeFunctionpolling turns false, through
                    // a capture error or through bStop_Click running inside DoEvents.
                    while (this.scopeFunctionpolling)
                    {
                        // CaptureValue fills the controller's scope data; its graphic descriptions
                        // are copied to the plot control before each Plot.
                        controller.CaptureValue();
                        // Fehlerbehandlung
                        if (controller.ErrorMessage.ErrorFlag)
                        {
                            Error.createError(controller.ErrorMessage, new StackTrace(true));
                            ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                            // A capture error ends the loop after the message is shown.
                            this.scopeFunctionpolling = false;
                        }
                        else
                        {
                            count++;
                            // The description list is fetched again on every pass, so the plot
                            // always draws from the controller's latest data.
                            this.GraphicsGuiScopeFunktion.GraphicDescriptionListe = controller.getScopeFunctionTo().GraphicDescription;
                            this.GraphicsGuiScopeFunktion.Plot();
                            // Labels are refreshed after every replot so the range or value
                            // display matches the new data.
                            this.showUnitValue();
                        }

                        // Mini Ausweichmanöver für Windows Mobile 
                        try
                        {
                            // Pumping messages here lets the Stop click, tab changes and scroll
                            // events run while this handler is still on the stack; an
                            // ArgumentOutOfRangeException raised meanwhile is caught so polling
                            // continues.
                            Application.DoEvents();
                        }
                        catch (ArgumentOutOfRangeException e1)
                        {
                            string message = e1.Message;
                        }
                    }
                }
                // Reached after the loop ends or after a failed start; the cursor is restored in
                // both cases.
                Application.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Deactivate the the motor to send the data(user datagram protocol).
        /// 
        /// Deaktiviert den Motor, die Daten zum Customizing zu senden (Verbindungsloser Übertragung).
        /// </summary>
        public void bStop_Click(object sender, System.EventArgs e)
        {
            // Has no effect unless a capture is polling, so calling it on tab leave or a second
            // time changes nothing.
            if (this.scopeFunctionpolling)
            {
                Cursor saveCursor = this.Cursor;
                this.Cursor = Cursors.WaitCursor;
                Application.UseWaitCursor = true;

                // Clearing the flag first makes the polling loop in bStart_Click exit on its next
                // check, once this handler returns through that loop's DoEvents.
                this.scopeFunctionpolling = false;

                // Lets pending messages run before the stop command goes to the motor.
                Application.DoEvents();

                // Anweisung an den Motor zum beenden
                controller.Supportlog = this.ParentGui.Supportlog;
                // The motor is told to stop and the form unlocked even if that command fails; any
                // error is shown afterwards.
                controller.StopCapture();
                this.disableEnable(true);

                if (controller.ErrorMessage.ErrorFlag)
                {
                    Error.createError(controller.ErrorMessage, new StackTrace(true));
                    ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
                }

                // Zugriff auf die Scrollbars freigeben.
                if (this.GraphicsGuiScopeFunktion.HorizontalScroll.Visible)
                {
                    // Unlocks the plot control's scroll bars that bStart_Click locked.
                    this.GraphicsGuiScopeFunktion.HorizontalScroll.Enabled = true;
                }

                if (this.GraphicsGuiScopeFunktion.VerticalScroll.Visible)
                {
                    this.GraphicsGuiScopeFunktion.VerticalScroll.Enabled = true;
                }

                Application.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Change the color of the target position plot
        /// 
        /// Verändert die Farbe für den SollPosition plot
        /// </summary>
        private void buttonColorSPos_click(object sender, System.EventArgs e)
        {
            // All colour buttons share colorDialog, so it opens on the colour last chosen for any
            // plot; Cancel leaves pen and button unchanged.
            if (DialogResult.OK == colorDialog.ShowDialog())
            {
                GraphicsGuiScopeFunktion.ColorPenSPos = colorDialog.Color;
                // The button's background mirrors the pen colour as a swatch.
                this.buttonColorSPos.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Resets the Motor counters.
        /// 
        /// Setzt die Zähler im Motor zurück
        /// </summary>
        protected void bResetCounterScopeFunktion_click(object sender, System.EventArgs e)
        {
            // Resets the motor counters; like the other controller calls it signals failure only
            // through the error flag.
            controller.ResetCounter();

            if (controller.ErrorMessage.ErrorFlag)
            {
                // StackTrace(true) captures file and line details where available for the error
                // record; the text then goes to ErrorMessage with Messages.ErrorText.
                Error.createError(controller.ErrorMessage, new StackTrace(true));
                ErrorMessage(controller.ErrorMessage.ErrorMessage, Messages.ErrorText);
            }
        }

        /// <summary>
        /// Change the color of the target current plot
        /// 
        /// Verändert die Farbe für den SollStrom plot
        /// </summary>
        private void buttonColorSCurr_click(object sender, System.EventArgs e)
        {
            if (DialogResult.OK == colorDialog.ShowDialog())
            {
                // Same dialog pattern; only the target-current pen and its swatch change.
                this.GraphicsGuiScopeFunktion.ColorPenSCurr = colorDialog.Color;
                this.buttonColorSCurr.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Change the color of the actual position plot
        /// 
        /// Verändert die Farbe für den IstPosition plot
        /// </summary>
        private void buttonColorIPos_click(object sender, System.EventArgs e)
        {
            if (DialogResult.OK == colorDialog.ShowDialog())
            {
                // Same dialog pattern; only the actual-position pen and its swatch change.
                this.GraphicsGuiScopeFunktion.ColorPenIPos = colorDialog.Color;
                this.buttonColorIPos.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Change the color of the actual voltage plot
        /// 
        /// Verändert die Farbe für den IstVoltage plot
        /// </summary>
        private void buttonColorIVolt_click(object sender, System.EventArgs e)
        {
            if (DialogResult.OK == colorDialog.ShowDialog())
            {
                this.GraphicsGuiScopeFunktion.ColorPenIVolt = colorDialog.Color;
                this.buttonColorIVolt.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Change the color of the following error plot
        /// 
        /// Verändert die Farbe für den LFollow plot
        /// </summary>
        private void buttonColorLFollow_click(object sender, System.EventArgs e)
        {
            if (DialogResult.OK == colorDialog.ShowDialog())
            {
                this.GraphicsGuiScopeFunktion.ColorPenLFollow = colorDialog.Color;
                this.buttonColorLFollow.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Change the color of the temperature plot
        /// 
        /// Verändert die Farbe für den LTemp-plot
        /// </summary>
        private void buttonColorLTemp_click(object sender, System.EventArgs e)
        {
            if (DialogResult.OK == colorDialog.ShowDialog())
            {
                // Same dialog pattern; only the temperature pen and its swatch change.
                this.GraphicsGuiScopeFunktion.ColorPenLTemp = colorDialog.Color;
                this.buttonColorLTemp.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Change the color of the canbus plot
        /// 
        /// Verändert die Farbe für den CanBus-plot
        /// </summary>
        private void buttonColorIBus_click(object sender, System.EventArgs e)
        {
            if (DialogResult.OK == colorDialog.ShowDialog())
            {
                this.GraphicsGuiScopeFunktion.ColorPenIBus = colorDialog.Color;
                this.buttonColorPerformance.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Change the color of the Analogevalue plot
        /// 
        /// Verändert die Farbe für den IAnalog-plot
        /// </summary>
        private void buttonColorIAnalog_click(object sender, System.EventArgs e)
        {
            if (DialogResult.OK == colorDialog.ShowDialog())
            {
                this.GraphicsGuiScopeFunktion.ColorPenIAnalog = colorDialog.Color;
                this.buttonColorIAnalog.BackColor = colorDialog.Color;
            }
        }


        /// <summary>
        /// Change the color of the digital input plot
        /// 
        /// Verändert die Farbe für den ILn-plot
        /// </summary>
        private void buttonColorILn_click(object sender, System.EventArgs e)
        {
            if (DialogResult.OK == colorDialog.ShowDialog())
            {
                this.GraphicsGuiScopeFunktion.ColorPenILn = colorDialog.Color;
                this.buttonColorILn.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Change the color of the cpu load plot
        /// 
        /// Verändert die Farbe für den Performance-plot
        /// </summary>
        private void buttonColorPerformance_click(object sender, System.EventArgs e)
        {
            if (DialogResult.OK == colorDialog.ShowDialog())
            {
                this.GraphicsGuiScopeFunktion.ColorPenPerformance = colorDialog.Color;
                this.buttonColorPerformance.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Change the color of the coefficient plot
        /// 
        /// Verändert die Farbe für den Koeffizient-plot
        /// </summary>
        private void buttonColorCoefficient_click(object sender, System.EventArgs e)
        {
            if (DialogResult.OK == colorDialog.ShowDialog())
            {
                // Same dialog pattern; only the coefficient pen and its swatch change.
                this.GraphicsGuiScopeFunktion.ColorPenCoefficient = colorDialog.Color;
                this.buttonColorCoefficient.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// Change the color of the current drain plot
        /// 
        /// Verändert die Farbe für den CurrentDrain-plot
        /// </summary>
        private void buttonColorCurrentDrain_click(object sender, System.EventArgs e)
        {
            if (DialogResult.OK == colorDialog.ShowDialog())
            {
                this.GraphicsGuiScopeFunktion.ColorPenCurrentDrain = colorDialog.Color;
                this.buttonColorCurrentDrain.BackColor = colorDialog.Color;
            }
        }

        private void gbMessParameter_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// called, when enter scrope funktion tab
        /// 
        /// wird augerufen, wenn in das ScopeFunktion Tab gewechselt wird
        /// </summary>
        private void tabPageScopeFunktion_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// called, when leaving scrope funktion tab
        /// 
        /// wird aufgerufen, wenn vom ScopeFunktion Tab gewechselt wird
        /// </summary>
        private void tabPageScopeFunktion_Leave(object sender, EventArgs e)
        {
            // Leaving the tab stops a running capture; bStop_Click ignores the call when nothing
            // is polling.
            bStop_Click(sender, e);
        }

        /// <summary>
        /// Save the capture data on the harddrive.
        /// 
        /// Sichert die Capturedaten auf der Festplatte.
        /// </summary>
        protected void bSaveCapture_click(object sender, EventArgs e)
        {
            // The working directory is saved so it can be restored after the file dialog, which
            // may change it while browsing.
            string curDir = Directory.GetCurrentDirectory();
            // Anlegen der SettingDataObjekte und Übergeben der MotorSettings
            IScopeFunctionSettingFile scopeFunctionSetting = new ScopeFunctionSettingFile();
            // The file holds both the motor setting and the scope setting, so loading it can
            // recreate the motor as well.
            scopeFunctionSetting.setMotorSetting(controller.MotorSetting);
            scopeFunctionSetting.setScopeFunctionSetting(this.getScopeFunctionSetting());

            //File Dialog muss verwendet werden um die SetCurrentDir auf vernünftigen Wert zu setzen
            saveFileDialog1.DefaultExt = ".xml";
            saveFileDialog1.Filter = "XML-File (*.xml)|*.xml";
            saveFileDialog1.Title = Messages.SaveCapture;
            // Only a suggested name; the user may pick any path.
            saveFileDialog1.FileName = "Scopesettings.xml";

            if (DialogResult.OK == saveFileDialog1.ShowDialog())
            {
                // An empty name is skipped without writing.
                if (!saveFileDialog1.FileName.Equals(""))
                {
                    #region Scopefunktion
                    SettingsFileHibernator.SaveScopeFunction(saveFileDialog1.FileName, scopeFunctionSetting);
                    #endregion
                }
            }

            // Restored on both the confirmed and the cancelled path.
            Directory.SetCurrentDirectory(curDir);
        }

        /// <summary>
        /// load the data from the harddrive.
        /// 
        /// Laden die Capturedaten von der Festplatte.
        /// </summary>
        protected void bLoadCapture_click(object sender, EventArgs e)
        {
            // Stays null unless loading returns settings.
            IScopeFunctionSettingFile settings = null;
            openFileDialog1.DefaultExt = ".xml";
            openFileDialog1.Filter = "XML-File (*.xml)|*.xml";
            openFileDialog1.Title = Messages.LoadCapture;
            openFileDialog1.FileName = "Scopesettings.xml";
            openFileDialog1.Multiselect = false;

            //File Dialog muss verwendet werden um die SetCurrentDir auf vernünftigen Wert zu setzen
            string curDir = Directory.GetCurrentDirectory();
            if (DialogResult.OK == openFileDialog1.ShowDialog())
            {
                if (!openFileDialog1.FileName.Equals(""))
                {
                    try
                    {
                        // An exception anywhere in this block ends the load without a message,
                        // after the directory has been restored.
                        settings = SettingsFileHibernator.LoadScopeFunktion(openFileDialog1.FileName);

                        // Übernehmen der Motorsettings
                        if (settings != null)
                        {

                            // Loading replaces motor data, so the user must confirm; answering no
                            // only restores the directory.
                            if (ParentGui.YesNoQuestion(Messages.Warning, Messages.OverrideMotordata) == true)
                            {
                                Directory.SetCurrentDirectory(curDir);
                                // The motor is re-added from the file's motor setting and its own
                                // address; the working directory is restored first.
                                ParentGui.MainWindowController.AddNewMotor(settings.getMotorSetting(), settings.getMotorSetting().MotorAddress, false);
                                
                                // The main window controller's MotorSettingsGui, which need not be
                                // this form, is switched to the scope tab and given the loaded
                                // scope setting; this form receives it too.
                                ParentGui.MainWindowController.MotorSettingsGui.setTabPageToSelect(MotorSettingsGui.TAB_PAGE_SCOPEFUNKTION);
                                ParentGui.MainWindowController.MotorSettingsGui.setScopeFunctionSetting(settings.getScopeFunctionSetting());
                                this.setScopeFunctionSetting(settings.getScopeFunctionSetting());


                                // That form's plot control gets the loaded settings and is drawn,
                                // and its labels are refreshed.
                                ParentGui.MainWindowController.MotorSettingsGui.GraphicsGuiScopeFunktion.setScopeFunctionTo(settings.getScopeFunctionSetting().getScopeFunctionTo());
                                ParentGui.MainWindowController.MotorSettingsGui.GraphicsGuiScopeFunktion.Plot();
                                ParentGui.MainWindowController.MotorSettingsGui.showUnitValue();
                            }
                            else
                            {
                                Directory.SetCurrentDirectory(curDir);
                            }
                        }
                        else
                        {
                            Directory.SetCurrentDirectory(curDir);
                        }
                    }
                    catch (Exception)
                    {
                        Directory.SetCurrentDirectory(curDir);
                    }
                }
                else
                {
                    Directory.SetCurrentDirectory(curDir);
                    return;
                }
            }
            else
            {
                Directory.SetCurrentDirectory(curDir);
            }
        }

        /// <summary>
        /// Takes a print screen of the capture (scopefunktion) window.
        /// 
        /// Erstellt einen Bildschirmausdruck von dem Capture (Scopefunktion) Fenster.
        /// </summary>
        protected void bPrintScreen_click(object sender, EventArgs e)
        {
            string curDir = Directory.GetCurrentDirectory();
            // The dialog opens in the current working directory, which is restored at the end.
            saveFileDialog1.InitialDirectory = curDir;
            saveFileDialog1.DefaultExt = ".jpg";
            saveFileDialog1.Filter = "JPG-File (*.jpg)|*.jpg";
            saveFileDialog1.Title = Messages.PrintScreen;
            saveFileDialog1.FileName = "Scopescreen.jpg";

            if (DialogResult.OK == saveFileDialog1.ShowDialog())
            {
                // After the dialog closes, pending paints run and the thread waits 50 ms, because
                // CopyFromScreen takes whatever pixels are on screen and the area the dialog
                // covered needs to be redrawn first.
                Application.DoEvents();
                if (!saveFileDialog1.FileName.Equals(""))
                {
                    System.Threading.Thread.Sleep(50);
                    // ScopeFunktion
                    Bitmap scopeFunctionBmp;
                    // The bitmap is 5 pixels narrower and 40 pixels shorter than the tab control's
                    // client area; an 800x600 client area gives 795x560.
                    scopeFunctionBmp = new Bitmap(tabControl1.ClientRectangle.Width - 5, tabControl1.ClientRectangle.Height - 40, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    Graphics screenGraphics = Graphics.FromImage(scopeFunctionBmp);
                    Size captureSize = new Size(tabControl1.Size.Width - 5, tabControl1.Size.Height - 40);
                    Point screenOrigin = tabControl1.PointToScreen(new Point(0, 0));
                    // Copies from 30 pixels below the tab control's top-left screen corner into
                    // the bitmap's origin, with a size taken from tabControl1.Size reduced by the
                    // same 5 and 40.
                    screenGraphics.CopyFromScreen(screenOrigin.X, screenOrigin.Y +30, 0, 0, captureSize, System.Drawing.CopyPixelOperation.SourceCopy);
                    // Written as JPEG with the default encoder settings.
                    scopeFunctionBmp.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                    screenGraphics.Dispose();
                    scopeFunctionBmp.Dispose();
                }
            }

            Directory.SetCurrentDirectory(curDir);
        }

        /// <summary>
        /// Changes between the range and the actual value.
        /// 
        /// Wechselt den Anzeigemodus zwischen dem Bereich und dem aktuellen Wert um.
        /// </summary>
        protected void bUnitValue_click(object sender, EventArgs e)
        {
            // Each click flips between the range display and the current-value display; the button
            // label and buttonStateUnitValue change together, and showUnitValue reads that state
            // after each replot.
            if (this.buttonStateUnitValue == ButtonState.Normal)
            {
                this.buttonStateUnitValue = ButtonState.Pushed;
                this.bUnitValue.Text = Messages.Value;
                showValue();
            }
            else
            {
                this.buttonStateUnitValue = ButtonState.Normal;
                this.bUnitValue.Text = Messages.Unit;
                showUnit();
            }
        }

        private void hScrollBar1_scroll(object sender, ScrollEventArgs e)
        {
            // Events that do not move the thumb are ignored.
            if (e.NewValue - ((ScrollBar)sender).Value != 0)
            {
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                {
                    // Non-drag events such as arrow or page clicks zoom by the thumb's movement.
                    if (e.Type != ScrollEventType.ThumbTrack && e.Type != ScrollEventType.ThumbPosition)
                    {
                        // If setZoomFaktor refuses the step, NewValue is put back so the thumb
                        // does not move past the zoom the plot accepted.
                        if (!this.GraphicsGuiScopeFunktion.setZoomFaktor(e.NewValue - ((ScrollBar)sender).Value))
                        {
                            e.NewValue = ((ScrollBar)sender).Value;
                        }
                        this.GraphicsGuiScopeFunktion.Plot();
                        this.showUnitValue();
                    }

                    // Um scrolling mit der Rad Maus zu unterstützen
                    if (e.Type == ScrollEventType.ThumbPosition)
                    {
                        if (!this.GraphicsGuiScopeFunktion.setZoomFaktor(e.NewValue - ((ScrollBar)sender).Value))
                        {
                            e.NewValue = ((ScrollBar)sender).Value;
                        }
                        this.GraphicsGuiScopeFunktion.Plot();
                        this.showUnitValue();
                    }

                    // While the thumb is dragged, every intermediate move with a nonzero delta
                    // zooms at once, so the plot follows the drag.
                    if (e.Type == ScrollEventType.ThumbTrack && e.NewValue - ((ScrollBar)sender).Value != 0)
                    {
                        if (!this.GraphicsGuiScopeFunktion.setZoomFaktor(e.NewValue - ((ScrollBar)sender).Value))
                        {
                            e.NewValue = ((ScrollBar)sender).Value;
                        }
                        this.GraphicsGuiScopeFunktion.Plot();
                        this.showUnitValue();
                    }


                }

            }
        }

        /// <summary>
        /// Change the level of zooming for the analog input plot.
        /// 
        /// Verändert der Zoomfaktor für die Anzeige in der vertikalen für den analog Eingang.
        /// </summary>
        private void vScrollBarIAnalog_scroll(object sender, ScrollEventArgs e)
        {
            // Analog-input zoom gets the raw movement: moving from 40 to 43 passes 3.
            if (e.NewValue - ((ScrollBar)sender).Value != 0)
            {
                // A refused step puts NewValue back so the thumb stays in line with the applied
                // zoom; accepted steps redraw with Plot(false) and refresh the labels.
                if (this.GraphicsGuiScopeFunktion.setZoomFaktorIAnalog(e.NewValue - ((ScrollBar)sender).Value))
                {
                    this.GraphicsGuiScopeFunktion.Plot(false);
                    this.showUnitValue();
                }
                else
                {
                    e.NewValue = ((ScrollBar)sender).Value;
                }
            }
        }

        /// <summary>
        /// Change the level of zooming for the temperatur plot.
        /// 
        /// Verändert der Zoomfaktor für die Anzeige in der vertikalen für die Temperatur.
        /// </summary>
        private void vScrollBarLTemp_scroll(object sender, ScrollEventArgs e)
        {
            if (e.NewValue - ((ScrollBar)sender).Value != 0)
            {
                // The temperature step is scaled by 20 in the thumb's direction: moving from 40 to
                // 43 passes 60.
                if (this.GraphicsGuiScopeFunktion.setZoomFaktorLTemp((e.NewValue - ((ScrollBar)sender).Value) * 20))
                {
                    this.GraphicsGuiScopeFunktion.Plot(false);
                    this.showUnitValue();
                }
                else
                {
                    e.NewValue = ((ScrollBar)sender).Value;
                }
            }
        }

        /// <summary>
        /// Change the level of zooming for the following error plot.
        /// 
        /// Verändert der Zoomfaktor für die Anzeige in der vertikalen für den Schleppfehler.
        /// </summary>
        private void vScrollBarLFollow_scroll(object sender, ScrollEventArgs e)
        {
            if (e.NewValue - ((ScrollBar)sender).Value != 0)
            {
                // Following-error zoom gets the raw movement, like the analog input.
                if (this.GraphicsGuiScopeFunktion.setZoomFaktorLFollow(e.NewValue - ((ScrollBar)sender).Value))
                {
                    this.GraphicsGuiScopeFunktion.Plot(false);
                    this.showUnitValue();
                }
                else
                {
                    e.NewValue = ((ScrollBar)sender).Value;
                }
            }
        }

        /// <summary>
        /// Change the level of zooming for the actual voltage plot.
        /// 
        /// Verändert der Zoomfaktor für die Anzeige in der vertikalen für die Ist-Spannung.
        /// </summary>
        private void vScrollBarIVolt_scroll(object sender, ScrollEventArgs e)
        {
            if (e.NewValue - ((ScrollBar)sender).Value != 0)
            {
                // The voltage step is scaled by 20: moving from 40 to 38 passes -40.
                if (this.GraphicsGuiScopeFunktion.setZoomFaktorIVolt((e.NewValue - ((ScrollBar)sender).Value) * 20))
                {
                    this.GraphicsGuiScopeFunktion.Plot(false);
                    this.showUnitValue();
                }
                else
                {
                    e.NewValue = ((ScrollBar)sender).Value;
                }
            }
        }

        /// <summary>
        /// Change the level of zooming for the target current plot.
        /// 
        /// Verändert der Zoomfaktor für die Anzeige in der vertikalen für den Soll-Strom.
        /// </summary>
        private void vScrollBarSCurr_scroll(object sender, ScrollEventArgs e)
        {
            if (e.NewValue - ((ScrollBar)sender).Value != 0)
            {
                // The target-current step is unscaled but inverted: moving from 40 to 43 passes
                // -3.
                if (this.GraphicsGuiScopeFunktion.setZoomFaktorSCurr(((ScrollBar)sender).Value - e.NewValue))
                {
                    this.GraphicsGuiScopeFunktion.Plot(false);
                    this.showUnitValue();
                }
                else
                {
                    e.NewValue = ((ScrollBar)sender).Value;
                }
            }
        }

        /// <summary>
        /// Change the level of zooming for the actual position plot.
        /// 
        /// Verändert der Zoomfaktor für die Anzeige in der vertikalen für die Ist-Position.
        /// </summary>
        private void vScrollBarIPos_scroll(object sender, ScrollEventArgs e)
        {
            if (e.NewValue - ((ScrollBar)sender).Value != 0)
            {
                // Inverted and scaled by 20: moving from 40 to 43 passes -60.
                if (this.GraphicsGuiScopeFunktion.setZoomFaktorIPos((((ScrollBar)sender).Value - e.NewValue) * 20))
                {
                    this.GraphicsGuiScopeFunktion.Plot(false);
                    this.showUnitValue();
                }
                else
                {
                    e.NewValue = ((ScrollBar)sender).Value;
                }
            }
        }

        /// <summary>
        /// Change the level of zooming for the target position plot.
        /// 
        /// Verändert der Zoomfaktor für die Anzeige in der vertikalen für die Soll-Position.
        /// </summary>
        private void vScrollBarSPos_scroll(object sender, ScrollEventArgs e)
        {
            if (e.NewValue - ((ScrollBar)sender).Value != 0)
            {
                // Same inverted, scaled step as the actual position.
                if (this.GraphicsGuiScopeFunktion.setZoomFaktorSPos((((ScrollBar)sender).Value - e.NewValue) * 20))
                {
                    this.GraphicsGuiScopeFunktion.Plot(false);
                    this.showUnitValue();
                }
                else
                {
                    e.NewValue = ((ScrollBar)sender).Value;
                }
            }
        }

        /// <summary>
        /// Change the level of zooming for the cpu load plot.
        /// 
        /// Verändert der Zoomfaktor für die Anzeige in der vertikalen für die CPU last.
        /// </summary>
        private void vScrollBarPerformance_scroll(object sender, ScrollEventArgs e)
        {
            if (e.NewValue - ((ScrollBar)sender).Value != 0)
            {
                // Same inverted step scaled by 20, applied to the cpu load zoom.
                if (this.GraphicsGuiScopeFunktion.setZoomFaktorPerformance((((ScrollBar)sender).Value - e.NewValue) * 20))
                {
                    this.GraphicsGuiScopeFunktion.Plot(false);
                    this.showUnitValue();
                }
                else
                {
                    e.NewValue = ((ScrollBar)sender).Value;
                }
            }
        }


        /// <summary>
        /// Change the level of zooming for the coefficient plot.
        /// 
        /// Verändert der Zoomfaktor für die Anzeige in der vertikalen für den Koeffizient.
        /// </summary>
        private void vScrollBarCoefficient_scroll(object sender, ScrollEventArgs e)
        {
            if (e.NewValue - ((ScrollBar)sender).Value != 0)
            {
                // Same inverted step scaled by 20, applied to the coefficient zoom.
                if (this.GraphicsGuiScopeFunktion.setZoomFaktorCoefficient((((ScrollBar)sender).Value - e.NewValue) * 20))
                {
                    this.GraphicsGuiScopeFunktion.Plot(false);
                    this.showUnitValue();
                }
                else
                {
                    e.NewValue = ((ScrollBar)sender).Value;
                }
            }
        }

        /// <summary>
        /// Change the level of zooming for the current drain plot.
        /// 
        /// Verändert der Zoomfaktor für die Anzeige in der vertikalen für den Stromverbrauch.
        /// </summary>
        private void vScrollBarCurrentDrain_scroll(object sender, ScrollEventArgs e)
        {
            if (e.NewValue - ((ScrollBar)sender).Value != 0)
            {
                // Same inverted step scaled by 20, applied to the current drain zoom.
                if (this.GraphicsGuiScopeFunktion.setZoomFaktorCurrentDrain((((ScrollBar)sender).Value - e.NewValue) * 20))
                {
                    this.GraphicsGuiScopeFunktion.Plot(false);
                    this.showUnitValue();
                }
                else
                {
                    e.NewValue = ((ScrollBar)sender).Value;
                }
            }
        }
        #endregion 
        
        /// <summary>
        /// Looks up the image codec for the given image format.
        /// </summary>
        private System.Drawing.Imaging.ImageCodecInfo GetEncoder(System.Drawing.Imaging.ImageFormat format)
        {
            System.Drawing.Imaging.ImageCodecInfo[] codecs;
            // Searches the installed decoders for the one whose FormatID equals the format's Guid;
            // for ImageFormat.Jpeg that is the JPEG codec.
            codecs = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders();

            foreach (System.Drawing.Imaging.ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            // Null when no installed codec matches the format.
            return null;
        }

        /// <summary>
        /// Reset zooming and scrolling.
        /// 
        /// Rücksetzen des Zommfaktors und der Scrollbar.
        /// </summary>
        private void Reset()
        {
            // Each bar goes to the middle of its range, Minimum plus half the span with integer
            // division: Minimum 10 and Maximum 21 give 15.
            this.hScrollBar1.Value = this.hScrollBar1.Minimum + (hScrollBar1.Maximum - hScrollBar1.Minimum) / 2;
            this.vScrollBarIAnalog.Value = this.vScrollBarIAnalog.Minimum + (vScrollBarIAnalog.Maximum - vScrollBarIAnalog.Minimum) / 2;
            this.vScrollBarLFollow.Value = this.vScrollBarLFollow.Minimum + (vScrollBarLFollow.Maximum - vScrollBarLFollow.Minimum) / 2;
            this.vScrollBarLTemp.Value = this.vScrollBarLTemp.Minimum + (vScrollBarLTemp.Maximum - vScrollBarLTemp.Minimum) / 2;
            this.vScrollBarIVolt.Value = this.vScrollBarIVolt.Minimum + (vScrollBarIVolt.Maximum - vScrollBarIVolt.Minimum) / 2;
            this.vScrollBarSCurr.Value = this.vScrollBarSCurr.Minimum + (vScrollBarSCurr.Maximum - vScrollBarSCurr.Minimum) / 2;
            this.vScrollBarIPos.Value = this.vScrollBarIPos.Minimum + (vScrollBarIPos.Maximum - vScrollBarIPos.Minimum) / 2;
            this.vScrollBarSPos.Value = this.vScrollBarSPos.Minimum + (vScrollBarSPos.Maximum - vScrollBarSPos.Minimum) / 2;
        }

        /// <summary>
        /// Disable/Enable the GUI
        /// </summary>
        /// <param name="value">
        /// true : enable
        /// false: disable
        /// </param>
        private void disableEnable(bool value)
        {
            this.lSampleRate.Enabled = value;
            this.tbSampleRate.Enabled = value;

            this.lVoltage.Enabled = value;

            this.cbSollPosition.Enabled = value;
            this.cbIstPosition.Enabled = value;
            this.cbSollStrom.Enabled = value;
            this.cbIstSpannung.Enabled = value;
            this.cbAnalogEingang.Enabled = value;
            this.cbDigitalEingang.Enabled = value;
            this.cbTemperatur.Enabled = value;
            this.cbSchleppfehler.Enabled = value;
            this.cbStartTravelprofile.Enabled = value;
            // The three torque-related boxes are touched only when a torque setting file exists;
            // without one their enabled state is left as it is.
            if (controller.MotorTorqueSettingFile != null)
            {
                this.cbPerformance.Enabled = value;
                this.cbCoefficient.Enabled = value;
                this.cbCurrentDrain.Enabled = value;
            }

            // File and screenshot buttons are locked with the settings, so no load or save can run
            // during a capture.
            this.bLoadCapture.Enabled = value;
            this.bSaveCapture.Enabled = value;
            this.bPrintScreen.Enabled = value;

            // The zoom bars are locked during capture as well and unlocked together with the
            // settings.
            this.hScrollBar1.Enabled = value;
            this.vScrollBarSPos.Enabled = value;
            this.vScrollBarIPos.Enabled = value;
            this.vScrollBarSCurr.Enabled = value;
            this.vScrollBarIVolt.Enabled = value;
            this.vScrollBarIAnalog.Enabled = value;
            this.vScrollBarLTemp.Enabled = value;
            this.vScrollBarLFollow.Enabled = value;
        }

        /// <summary>
        /// Shows the range or the actual value, depending on the state of the unit/value button.
        /// 
        /// Zeigt je nach Zustand des Buttons den Bereich oder den aktuellen Wert an.
        /// </summary>
        public void showUnitValue()
        {
            // Normal shows the range and Pushed the current value; any other state shows neither.
            if (this.buttonStateUnitValue == ButtonState.Normal)
            {
                showUnit();
            }
            if (this.buttonStateUnitValue == ButtonState.Pushed)
            {
                showValue();
            }
        }
    }
}
