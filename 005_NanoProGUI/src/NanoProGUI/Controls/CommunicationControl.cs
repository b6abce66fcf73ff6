/*
 * Drives a motor from a column of buttons by forwarding each click to the MotorSettingsController
 * owned by the MotorSettingsGui given to the constructor. Most handlers follow the same path: copy
 * the parent's support log into the controller, call one controller operation, then check
 * ErrorMessage.ErrorFlag and either show the error or run the firmware-update check. Starting a
 * test run can swap bTestRecord for bTriggerOn in row 0, and bSaveToMotor/bReadFromMotor for the
 * two frequency buttons in rows 3 and 4. The stop buttons, the last trigger click and
 * RefreshProfiles swap these back. During a relative run the timer polls the position counter and
 * plots the distance moved since the start. The handlers dereference motorSettingsGui, so the
 * control must be built through the overload that takes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using LanraRa.OperationTypes;
using LanraRa.TO;
using Command.Errors;
using NanoProGUI.Base;
using NanoProGUI.Forms;

namespace NanoProGUI.Controls
{
    /// <summary>
    /// Button panel for one motor whose layout changes with the state of the running record,
    /// sharing the trigger and frequency state through public properties.
    /// </summary>
    public class CommunicationControl : BaseNanoGuiControl
    {
        #region variables
        /// <summary>
        /// Owns the timer, so disposing this container in Dispose also disposes timerMotorRunning.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Fixed-size table with one column; row 0 holds test or trigger, row 1 stop, row 2 quick
        /// stop, row 3 save or increase frequency, and row 4 read or decrease frequency.
        /// </summary>
        TableLayoutPanel communicationLayout;
        protected System.Windows.Forms.Button bSaveToMotor;
        protected System.Windows.Forms.Button bStopRecord;
        /// <summary>
        /// Created and localised like the other buttons, but it is not placed in the table by
        /// InitializeComponent; it only appears there once a test run with TriggerOnFlag swaps it
        /// in.
        /// </summary>
        protected System.Windows.Forms.Button bTriggerOn;
        /// <summary>
        /// Like bTriggerOn, this button and bDecreaseFrequency stay out of the table until a test
        /// run whose operation has ChangeFrequency set.
        /// </summary>
        protected System.Windows.Forms.Button bIncreaseFrequency;
        protected System.Windows.Forms.Button bDecreaseFrequency;
        protected System.Windows.Forms.Button bReadFromMotor;
        protected System.Windows.Forms.Button bTestRecord;
        protected System.Windows.Forms.Button bQuickStopRecord;
        /// <summary>
        /// Ticks every 200 ms. It is off after construction and is only switched on by a test run
        /// of a relative operation.
        /// </summary>
        public Timer timerMotorRunning;
        private MotorSettingsGui motorSettingsGui;
        /// <summary>
        /// Position counter read just before TestRecord; each plot shows the absolute distance from
        /// this value.
        /// </summary>
        private int oldPosition;
        private bool triggerOn = false;
        private bool triggerReset = false;
        /// <summary>
        /// Set to the operation's NumberOfPasses when the trigger button is shown, and reduced by
        /// one on each trigger click.
        /// </summary>
        private int triggerClicksLeft = 0;
        private bool changeFrequency = false;
        #endregion

        /// <summary>
        /// Releases the designer container, which takes the timer with it, before the base control
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and applies localised resources by control name. SetLanguage later
        /// looks up the same "&lt;Name&gt;.Text" keys. Only five of the eight buttons are given
        /// table cells here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationControl));
            this.communicationLayout = new System.Windows.Forms.TableLayoutPanel();
            this.bQuickStopRecord = new System.Windows.Forms.Button();
            this.bReadFromMotor = new System.Windows.Forms.Button();
            this.bSaveToMotor = new System.Windows.Forms.Button();
            this.bStopRecord = new System.Windows.Forms.Button();
            this.bTestRecord = new System.Windows.Forms.Button();
            this.bTriggerOn = new System.Windows.Forms.Button();
            this.bIncreaseFrequency = new System.Windows.Forms.Button();
            this.bDecreaseFrequency = new System.Windows.Forms.Button();
            this.timerMotorRunning = new System.Windows.Forms.Timer(this.components);
            this.communicationLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // communicationLayout
            // 
            resources.ApplyResources(this.communicationLayout, "communicationLayout");
            this.communicationLayout.Controls.Add(this.bQuickStopRecord, 0, 2);
            this.communicationLayout.Controls.Add(this.bReadFromMotor, 0, 4);
            this.communicationLayout.Controls.Add(this.bSaveToMotor, 0, 3);
            this.communicationLayout.Controls.Add(this.bStopRecord, 0, 1);
            this.communicationLayout.Controls.Add(this.bTestRecord, 0, 0);
            this.communicationLayout.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.communicationLayout.MinimumSize = new System.Drawing.Size(108, 200);
            this.communicationLayout.Name = "communicationLayout";
            this.communicationLayout.Paint += new System.Windows.Forms.PaintEventHandler(this.communicationLayout_Paint);
            // 
            // bQuickStopRecord
            // 
            resources.ApplyResources(this.bQuickStopRecord, "bQuickStopRecord");
            this.bQuickStopRecord.Name = "bQuickStopRecord";
            this.bQuickStopRecord.UseVisualStyleBackColor = true;
            this.bQuickStopRecord.Click += new System.EventHandler(this.bQuickStopRecord_Click);
            // 
            // bReadFromMotor
            // 
            resources.ApplyResources(this.bReadFromMotor, "bReadFromMotor");
            this.bReadFromMotor.Name = "bReadFromMotor";
            this.bReadFromMotor.UseVisualStyleBackColor = true;
            this.bReadFromMotor.Click += new System.EventHandler(this.bReadFromMotor_Click);
            // 
            // bSaveToMotor
            // 
            resources.ApplyResources(this.bSaveToMotor, "bSaveToMotor");
            this.bSaveToMotor.Name = "bSaveToMotor";
            this.bSaveToMotor.UseVisualStyleBackColor = true;
            this.bSaveToMotor.Click += new System.EventHandler(this.bSaveToMotor_Click);
            // 
            // bStopRecord
            // 
            resources.ApplyResources(this.bStopRecord, "bStopRecord");
            this.bStopRecord.Name = "bStopRecord";
            this.bStopRecord.UseVisualStyleBackColor = true;
            this.bStopRecord.Click += new System.EventHandler(this.bStopRecord_Click);
            // 
            // bTestRecord
            // 
            resources.ApplyResources(this.bTestRecord, "bTestRecord");
            this.bTestRecord.Name = "bTestRecord";
            this.bTestRecord.UseVisualStyleBackColor = true;
            this.bTestRecord.Click += new System.EventHandler(this.bTestRecord_Click);
            // 
            // bTriggerOn
            // 
            resources.ApplyResources(this.bTriggerOn, "bTriggerOn");
            this.bTriggerOn.Name = "bTriggerOn";
            this.bTriggerOn.UseVisualStyleBackColor = true;
            this.bTriggerOn.Click += new System.EventHandler(this.bTriggerOn_Click);
            // 
            // bIncreaseFrequency
            // 
            resources.ApplyResources(this.bIncreaseFrequency, "bIncreaseFrequency");
            this.bIncreaseFrequency.Name = "bIncreaseFrequency";
            this.bIncreaseFrequency.UseVisualStyleBackColor = true;
            this.bIncreaseFrequency.Click += new System.EventHandler(this.bIncreaseFrequency_Click);
            // 
            // bDecreaseFrequency
            // 
            resources.ApplyResources(this.bDecreaseFrequency, "bDecreaseFrequency");
            this.bDecreaseFrequency.Name = "bDecreaseFrequency";
            this.bDecreaseFrequency.UseVisualStyleBackColor = true;
            this.bDecreaseFrequency.UseWaitCursor = true;
            this.bDecreaseFrequency.Click += new System.EventHandler(this.bDecreaseFrequency_Click);
            // 
            // timerMotorRunning
            // 
            this.timerMotorRunning.Interval = 200;
            this.timerMotorRunning.Tick += new System.EventHandler(this.timerMotorRunning_Tick);
            // 
            // CommunicationControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.communicationLayout);
            this.MinimumSize = new System.Drawing.Size(100, 200);
            this.Name = "CommunicationControl";
            this.communicationLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Starts as true, so a timer tick before any test run only switches the timer off.
        /// bTestRecord_Click clears it before starting the run.
        /// </summary>
        private bool motorWasRunning = true;

        #region Constructor

        /// <summary>
        /// Used by the designer; motorSettingsGui stays null here.
        /// </summary>
        public CommunicationControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the settings GUI whose controller, parent window and graph every handler uses.
        /// </summary>
        public CommunicationControl(MotorSettingsGui motorSettingsGui)
            : this()
        {
            this.motorSettingsGui = motorSettingsGui;
        }
        #endregion

        /// <summary>
        /// Respects all properties of the control when language was changed
        /// </summary>
        public void SetLanguage()
        {
            // Stop painting during language change
            SuspendLayout();
            // Initialize resource manager
            System.Resources.ResourceManager resManager = createResourceManager(this.GetType());

            // Set resources for all containing controls
            foreach (Control ctrl in this.Controls)
            {
                // Goes only two levels deep, through the layout panel and the buttons it currently
                // contains; a button swapped out of the table at this moment is not reached here.
                foreach (Control ctrlInPanel in ctrl.Controls)
                {
                    // getResourceString resolves each text from the control's own resource entry.
                    ctrlInPanel.Text = getResourceString(ctrlInPanel, resManager);
                }

            }

            // set resources for controls that belong to dialog
            bTriggerOn.Text = resManager.GetString(bTriggerOn.Name + ".Text");
            // bTriggerOn and the frequency buttons may be outside the table, and bTestRecord is
            // outside it while the trigger button is shown, so these four are set directly by
            // name.
            bTestRecord.Text = resManager.GetString(bTestRecord.Name + ".Text");
            bDecreaseFrequency.Text = resManager.GetString(bDecreaseFrequency.Name + ".Text");
            bIncreaseFrequency.Text = resManager.GetString(bIncreaseFrequency.Name + ".Text");


            // Resume painting
            ResumeLayout();
        }

        /// <summary>
        /// Hides the change frequency buttons if no operation is running
        /// </summary>
        public void RefreshProfiles()
        {
            // Resolved once because the same address is passed to both the readiness and
            // position-error queries.
            int motorAddress = motorSettingsGui.MotorSettingsController.MotorSetting.MotorAddress;
            // The frequency buttons are only kept while a speed operation is running, meaning the
            // motor is not ready and has no position error; any other case restores the default
            // buttons.
            if (!(motorSettingsGui.MotorSettingsController.OperationController.Operation.getOperationType() is SpeedOperationType) || motorSettingsGui.MotorSettingsController.IsMotorReady(motorAddress) || motorSettingsGui.MotorSettingsController.HasPositionError(motorAddress))
            { 
                // The swap is only done when both frequency buttons are present, so the table
                // never ends up with just one of them.
                if (communicationLayout.Controls.Contains(bIncreaseFrequency) && communicationLayout.Controls.Contains(bDecreaseFrequency))
                {
                    communicationLayout.Controls.Remove(bDecreaseFrequency);
                    communicationLayout.Controls.Remove(bIncreaseFrequency);
                    // Added without a cell position, so the table puts these buttons in its free
                    // cells.
                    communicationLayout.Controls.Add(bSaveToMotor);
                    communicationLayout.Controls.Add(bReadFromMotor);
                }
            }
            Refresh();
        }

        #region properties
        /// <summary>
        /// Only stores the flag; no code in this control reads it.
        /// </summary>
        public bool TriggerOn
        {
            get { return triggerOn; }
            set { triggerOn = value;}
        }

        public bool TriggerReset
        {
            get { return triggerReset; }
            set { triggerReset = value; }
        }

        /// <summary>
        /// bTestRecord_Click loads this from NumberOfPasses and bTriggerOn_Click counts it down.
        /// </summary>
        public int TriggerClicksLeft
        {
            get { return triggerClicksLeft; }
            set { triggerClicksLeft = value; }
        }

        public bool ChangeFrequency
        {
            get { return changeFrequency; }
            set { changeFrequency = value; }
        }
        #endregion
        /// <summary>
        /// Starts a test run of the operation currently edited in the GUI, then sets up the buttons
        /// and the live plot for that run.
        /// </summary>
        protected void bTestRecord_Click(object sender, EventArgs e)
        {
            // The GUI's operation has to reach the controller before the closed-loop state and the
            // error flag are read, because both come from that operation.
            this.motorSettingsGui.MotorSettingsController.setOperationTO(this.motorSettingsGui.getOperationTo());
            this.motorSettingsGui.MotorSettingsController.Supportlog = this.motorSettingsGui.ParentGui.Supportlog;


            bool closedLoop = motorSettingsGui.MotorSettingsController.OperationController.GetClosedLoopIsEnabled();

            // Display error
            if (motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
            {
                Error.createError(motorSettingsGui.MotorSettingsController.ErrorMessage, new StackTrace(true));
                ErrorMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }
            // A torque operation without closed loop only gets an information message; the run
            // still goes ahead.
            if (motorSettingsGui.SelectedOperationType.GetType() == typeof(TorqueOperationType) && !closedLoop)
            {
                InformationMessage(Messages.ActivateClossedLoop, Messages.infoText);

            }
            // The timer is paused while readiness is checked and retried, so no tick queries the
            // motor at the same time. The earlier state is only restored if the motor is not
            // ready.
            bool lastTimerState = timerMotorRunning.Enabled;
            timerMotorRunning.Enabled = false;
            if (motorSettingsGui.ParentGui.MainWindowController.CheckAndRetryMotorReady())
            {
                // Processes pending window messages, such as repaints after dialogs, before the
                // motor is read.
                Application.DoEvents();
                motorSettingsGui.MotorSettingsController.ReadCounter();
                // Taken before TestRecord so that plots measure travel from here. For example,
                // 1000 now and 1350 on a later tick plots 350; a move back to 650 also plots 350.
                oldPosition = motorSettingsGui.MotorSettingsController.PositionController.PositionCounter;
                // Lets the following ticks poll the motor instead of switching the timer off at
                // once.
                motorWasRunning = false;
                motorSettingsGui.MotorSettingsController.TestRecord();
                if (motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
                {
                    Error.createError(motorSettingsGui.MotorSettingsController.ErrorMessage, new StackTrace(true));
                    ErrorMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.ErrorText);
                    // Leaving here keeps the timer disabled, because it was switched off above.
                    return;
                }
                this.motorSettingsGui.VersionText = this.motorSettingsGui.MotorSettingsController.VersionText;
                this.motorSettingsGui.checkFirmwareUpdate();
                this.motorSettingsGui.RefreshProfiles();
                // Live plotting only happens for relative operations; other types get only the
                // zero plot below.
                if (this.motorSettingsGui.MovementModeGui.SelectedOperationType.GetType() == typeof(RelativeOperationType))
                {
                    timerMotorRunning.Enabled = true;
                }
                // Starts the graph at zero distance for the new run.
                this.motorSettingsGui.GraphicsGuiOperation.Plot(0);
                Refresh();
                // In trigger mode the test button in row 0 is replaced by the trigger button, and
                // one click is allowed per pass.
                if (this.motorSettingsGui.MotorSettingsController.getOperationTO().TriggerOnFlag)
                {
                    communicationLayout.Controls.Remove(bTestRecord);
                    communicationLayout.Controls.Add(bTriggerOn, 0, 0);
                    this.TriggerClicksLeft = this.motorSettingsGui.MotorSettingsController.getOperationTO().NumberOfPasses;
                }
                // Rows 3 and 4 switch from save/read to increase/decrease frequency for as long as
                // the run lasts.
                if (this.motorSettingsGui.MotorSettingsController.getOperationTO().ChangeFrequency)
                {
                    communicationLayout.Controls.Remove(bSaveToMotor);
                    communicationLayout.Controls.Add(bIncreaseFrequency, 0, 3);
                    communicationLayout.Controls.Remove(bReadFromMotor);
                    communicationLayout.Controls.Add(bDecreaseFrequency, 0, 4);
                }
            }
            else
            {
                timerMotorRunning.Enabled = lastTimerState;
            }
            Refresh();
        }

        /// <summary>
        /// Stops the running record and puts back the default buttons whatever the result of the
        /// stop.
        /// </summary>
        protected void bStopRecord_Click(object sender, EventArgs e)
        {
            //Override cursor
            var listen = Cursor;
            Cursor = Cursors.WaitCursor;
            // The wait cursor is set both on this control and application-wide until the cursor is
            // reset at the end.
            Application.UseWaitCursor = true;

            this.motorSettingsGui.MotorSettingsController.Supportlog = this.motorSettingsGui.ParentGui.Supportlog;
            // The controller reports failure through ErrorMessage rather than a return value, so
            // the flag is checked right after.
            this.motorSettingsGui.MotorSettingsController.StopRecord();

            // Display error
            if (motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
            {
                Error.createError(motorSettingsGui.MotorSettingsController.ErrorMessage, new StackTrace(true));
                ErrorMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.ErrorText);
               
            }
            else
            {
                this.motorSettingsGui.checkFirmwareUpdate();
            }
            // Each swap is checked separately, so whichever of the three swapped buttons is
            // present gets replaced by its default button in the same cell.
            if (communicationLayout.Controls.Contains(bIncreaseFrequency))
            {
                communicationLayout.Controls.Remove(bIncreaseFrequency);
                communicationLayout.Controls.Add(bSaveToMotor, 0, 3);
            }
            if (communicationLayout.Controls.Contains(bDecreaseFrequency))
            {
                communicationLayout.Controls.Remove(bDecreaseFrequency);
                communicationLayout.Controls.Add(bReadFromMotor, 0, 4);
            }
            if (communicationLayout.Controls.Contains(bTriggerOn))
            {
                communicationLayout.Controls.Remove(bTriggerOn);
                communicationLayout.Controls.Add(bTestRecord, 0, 0);
            }
            //Reset cursor
            Application.UseWaitCursor = false;
            // Both wait cursors are cleared even when the stop reported an error.
            Cursor = Cursors.Default;
            Refresh();
        }

        /// <summary>
        /// Same flow as bStopRecord_Click, except that it calls QuickStopRecord and then restores
        /// the default buttons in the same way.
        /// </summary>
        protected void bQuickStopRecord_Click(object sender, EventArgs e)
        {
            //Override cursor
            var listen = Cursor;
            Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            this.motorSettingsGui.MotorSettingsController.Supportlog = this.motorSettingsGui.ParentGui.Supportlog;
            this.motorSettingsGui.MotorSettingsController.QuickStopRecord();

            // Display error
            if (motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
            {
                Error.createError(motorSettingsGui.MotorSettingsController.ErrorMessage, new StackTrace(true));
                ErrorMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.ErrorText);

            }
            else
            {
                this.motorSettingsGui.checkFirmwareUpdate();
            }
            if (communicationLayout.Controls.Contains(bIncreaseFrequency))
            {
                communicationLayout.Controls.Remove(bIncreaseFrequency);
                communicationLayout.Controls.Add(bSaveToMotor, 0, 3);
            }
            if (communicationLayout.Controls.Contains(bDecreaseFrequency))
            {
                communicationLayout.Controls.Remove(bDecreaseFrequency);
                communicationLayout.Controls.Add(bReadFromMotor, 0, 4);
            }
            if (communicationLayout.Controls.Contains(bTriggerOn))
            {
                communicationLayout.Controls.Remove(bTriggerOn);
                communicationLayout.Controls.Add(bTestRecord, 0, 0);
            }
            //Reset cursor
            Application.UseWaitCursor = false;
            Cursor = Cursors.Default;
            Refresh();
        }

        /// <summary>
        /// Sends one trigger to the motor using the GUI's current operation and counts down the
        /// remaining clicks.
        /// </summary>
        protected void bTriggerOn_Click(object sender, EventArgs e)
        {
            //Override cursor
            var listen = Cursor;
            Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            this.motorSettingsGui.MotorSettingsController.Supportlog = this.motorSettingsGui.ParentGui.Supportlog;
            // The operation is pushed again before the trigger so the controller works with the
            // values shown in the GUI.
            this.motorSettingsGui.MotorSettingsController.setOperationTO(this.motorSettingsGui.getOperationTo());
            this.motorSettingsGui.MotorSettingsController.TriggerOn();

            // Display error
            if (motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
            {
                Error.createError(motorSettingsGui.MotorSettingsController.ErrorMessage, new StackTrace(true));
                ErrorMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.ErrorText);
            }
            else
            {
                this.motorSettingsGui.checkFirmwareUpdate();
            }
            // The count goes down even when the trigger reported an error.
            TriggerClicksLeft--;
            // The test button only comes back when the operation has TriggerReset and the count
            // has run out. For example, NumberOfPasses 3 restores it on the third click. Without
            // TriggerReset the trigger button stays until a stop button is pressed.
            if (this.motorSettingsGui.MotorSettingsController.getOperationTO().TriggerReset && TriggerClicksLeft <= 0)
            {
                communicationLayout.Controls.Remove(bTriggerOn);
                communicationLayout.Controls.Add(bTestRecord, 0, 0);
            }
            //Reset cursor
            Application.UseWaitCursor = false;
            Cursor = Cursors.Default;
            Refresh();
        }
        /// <summary>
        /// Raises the frequency of the running operation and shows the motor information that
        /// results.
        /// </summary>
        protected void bIncreaseFrequency_Click(object sender, EventArgs e)
        {
            //Override cursor
            var listen = Cursor;
            Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            this.motorSettingsGui.MotorSettingsController.Supportlog = this.motorSettingsGui.ParentGui.Supportlog;
            this.motorSettingsGui.MotorSettingsController.IncreaseFrequency();

            // Display error
            if (motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
            {
                Error.createError(motorSettingsGui.MotorSettingsController.ErrorMessage, new StackTrace(true));
                ErrorMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.ErrorText);

            }
            // Runs even after an error, because there is no return above, so the information panel
            // always shows what the operation currently holds.
            OperationTo to = this.motorSettingsGui.MotorSettingsController.getOperationTO();
            this.motorSettingsGui.MotorInformationGui.MotorInformation = to.MotorInformation;
            this.motorSettingsGui.MotorInformationGui.Refresh();
            //Reset cursor
            Application.UseWaitCursor = false;
            Cursor = Cursors.Default;
            Refresh();
        }

        /// <summary>
        /// Mirror of bIncreaseFrequency_Click that calls DecreaseFrequency instead.
        /// </summary>
        protected void bDecreaseFrequency_Click(object sender, EventArgs e)
        {
            //Override cursor
            var listen = Cursor;
            Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;
            this.motorSettingsGui.MotorSettingsController.Supportlog = this.motorSettingsGui.ParentGui.Supportlog;
            this.motorSettingsGui.MotorSettingsController.DecreaseFrequency();

            // Display error
            if (motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
            {
                Error.createError(motorSettingsGui.MotorSettingsController.ErrorMessage, new StackTrace(true));
                ErrorMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.ErrorText);
            }
            OperationTo to = this.motorSettingsGui.MotorSettingsController.getOperationTO();
            this.motorSettingsGui.MotorInformationGui.MotorInformation = to.MotorInformation;
            this.motorSettingsGui.MotorInformationGui.Refresh();
            //Reset cursor
            Application.UseWaitCursor = false;
            Cursor = Cursors.Default;
            Refresh();
        }

        /// <summary>
        /// Writes the GUI's record to the motor behind a progress dialog, with both windows
        /// disabled during the transfer.
        /// </summary>
        protected void bSaveToMotor_Click(object sender, EventArgs e)
        {

            // Reading the version first checks that the motor answers. On failure it returns
            // before the cursor or window state has been changed, so nothing needs undoing.
            this.motorSettingsGui.MotorSettingsController.GetVersion(motorSettingsGui.MotorSettingsController.MotorSetting.MotorAddress);
            // Display error
            if (motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
            {
                Error.createError(motorSettingsGui.MotorSettingsController.ErrorMessage, new StackTrace(true));
                ErrorMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }
            //Override cursor
            var listen = Cursor;
            Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            this.motorSettingsGui.MotorSettingsController.Supportlog = this.motorSettingsGui.ParentGui.Supportlog;
            this.motorSettingsGui.MotorSettingsController.setOperationTO(this.motorSettingsGui.getOperationTo());
            // Used to size the progress display; the extra step in count+1 goes beyond one step
            // per operation.
            int count = this.motorSettingsGui.MotorSettingsController.MotorSetting.getOperationsList().Count;
            
            StateDisplay showStateDisplay = new StateDisplay(count+1);
            showStateDisplay.HeaderText = Messages.SaveData;
            showStateDisplay.ShowDialog();
            showStateDisplay.delegateStateCount(0);
            // Both the main window and the settings GUI are disabled during the transfer and
            // re-enabled further down whether or not it failed.
            this.motorSettingsGui.ParentGui.Enabled = false;
            this.motorSettingsGui.Enabled = false;
            // The progress display's delegateStateCount is handed over as a callback so the
            // controller can report each step.
            this.motorSettingsGui.MotorSettingsController.SaveRecordToMotor(showStateDisplay.delegateStateCount);
            showStateDisplay.Close();
            
            // Display error
            if (motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
            {
                Error.createError(motorSettingsGui.MotorSettingsController.ErrorMessage, new StackTrace(true));
                ErrorMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.ErrorText);

            }
            else
            {
                // Only a successful save copies the version text and refreshes firmware state and
                // profiles.
                this.motorSettingsGui.VersionText = this.motorSettingsGui.MotorSettingsController.VersionText;
                this.motorSettingsGui.checkFirmwareUpdate();
                this.motorSettingsGui.RefreshProfiles();
            }
            this.motorSettingsGui.Enabled = true;
            this.motorSettingsGui.ParentGui.Enabled = true;
            this.motorSettingsGui.ParentGui.Focus();
            //Reset cursor
            Application.UseWaitCursor = false;
            Cursor = Cursors.Default;
            Refresh();
            this.motorSettingsGui.Refresh();
        }

        /// <summary>
        /// Reads the record stored in the motor into the GUI, using the same version check,
        /// progress display and window disabling as the save.
        /// </summary>
        protected void bReadFromMotor_Click(object sender, EventArgs e)
        {
            this.motorSettingsGui.MotorSettingsController.GetVersion(motorSettingsGui.MotorSettingsController.MotorSetting.MotorAddress);
            // Display error
            if (motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
            {
                Error.createError(motorSettingsGui.MotorSettingsController.ErrorMessage, new StackTrace(true));
                ErrorMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }
            //Override cursor
            var listen = Cursor;
            Cursor = Cursors.WaitCursor;
            Application.UseWaitCursor = true;

            this.motorSettingsGui.MotorSettingsController.Supportlog = this.motorSettingsGui.ParentGui.Supportlog;
            int count = this.motorSettingsGui.MotorSettingsController.MotorSetting.getOperationsList().Count;

            StateDisplay showStateDisplay = new StateDisplay(33);
            showStateDisplay.HeaderText = Messages.ReadData;
            showStateDisplay.ShowDialog();
            showStateDisplay.delegateStateCount(0);
            this.motorSettingsGui.ParentGui.Enabled = false;
            this.motorSettingsGui.Enabled = false;

            // Progress is reported through the display's callback, as in bSaveToMotor_Click.
            this.motorSettingsGui.MotorSettingsController.ReadRecordFromMotor(showStateDisplay.delegateStateCount);
            showStateDisplay.Close();

            // Display error
            if (motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
            {
                Error.createError(motorSettingsGui.MotorSettingsController.ErrorMessage, new StackTrace(true));
                ErrorMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.ErrorText);

            }
            else
            {
                this.motorSettingsGui.VersionText = this.motorSettingsGui.MotorSettingsController.VersionText;
                this.motorSettingsGui.checkFirmwareUpdate();
                this.motorSettingsGui.RefreshProfiles();
            }
            // The windows are re-enabled whether or not the read failed.
            this.motorSettingsGui.Enabled = true;
            this.motorSettingsGui.ParentGui.Enabled = true;
            this.motorSettingsGui.ParentGui.Focus();
            //Reset cursor
            Application.UseWaitCursor = false;
            Cursor = Cursors.Default;
            Refresh();
        }

        private void communicationLayout_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Polls the motor during a relative test run and plots the distance travelled from
        /// oldPosition.
        /// </summary>
        private void timerMotorRunning_Tick(object sender, EventArgs e)
        {
            // If no test run has cleared the flag, the timer switches itself off without touching
            // the motor.
            if (motorWasRunning)
            {
                timerMotorRunning.Enabled = false;
                return;
            }
            // The motor counts as moving while it is neither ready nor in a position error.
            if (!motorSettingsGui.MotorSettingsController.IsMotorReady(motorSettingsGui.MotorSettingsController.MotorSetting.MotorAddress) && !motorSettingsGui.MotorSettingsController.HasPositionError(motorSettingsGui.MotorSettingsController.MotorSetting.MotorAddress))
            {
                motorSettingsGui.MotorSettingsController.ReadCounter();
                int positionCounter = motorSettingsGui.MotorSettingsController.PositionController.PositionCounter;
                motorSettingsGui.GraphicsGuiOperation.Plot(Math.Abs(positionCounter - oldPosition));
                Refresh();
                // Processes pending messages so that the window keeps responding between ticks.
                Application.DoEvents();
                
            }
            else
            {
                // Once the motor is ready or in a position error, polling stops, and one last
                // reading is plotted so the graph ends at the final position.
                timerMotorRunning.Enabled = false;
                motorSettingsGui.MotorSettingsController.ReadCounter();
                int positionCounter = motorSettingsGui.MotorSettingsController.PositionController.PositionCounter;
                motorSettingsGui.GraphicsGuiOperation.Plot(Math.Abs(positionCounter - oldPosition));
                Refresh();
            }
        }
    }
}
