/*
 * Carries the settings of the scope function between the ScopeFunctionSetting, the
 * ScopeFunctionController and the form: which values are captured, the capture time, whether the
 * travel profile is started with the capture, and the values the controller needs to compute the
 * performance curves (voltage, step mode, maximum motor current). The controller puts the
 * captured graphic descriptions into GraphicDescription.
 */
using System;
using System.Collections;
using Command.Constants;

namespace LanraRa.TO
{
    /// <summary>
    /// Transfer object which contains the settings of the scope function.
    /// <seealso cref="LanraRa.Settings.ScopeFunctionSetting"/>
    /// </summary>
    public class ScopeFunctionTo
    {
        /// <summary>
        /// Every capture flag defaults to false, so a new transfer object selects nothing until the
        /// flags are set.
        /// </summary>
        private bool captureIAnalogEnabled;
        private bool captureIBusEnabled;
        private bool captureILnEnabled;
        private bool captureIPosEnabled;
        private bool captureIVoltEnabled;
        private bool captureLFollowEnabled;
        private bool captureLTempEnabled;
        private bool captureSCurrEnabled;
        private bool captureSPosEnabled;
        private bool capturePerformanceEnabled;
        private bool captureCoefficientEnabled;
        private bool captureCurrentDrainEnabled;
        /// <summary>
        /// Held as a ushort, so it ranges from 0 to 65535 and defaults to 0; a larger int must be
        /// narrowed by the caller, where an unchecked cast wraps, e.g. 70000 becomes 4464.
        /// </summary>
        private ushort captureTime;
        /// <summary>
        /// False by default, so the travel profile is not started unless a caller sets this.
        /// </summary>
        private bool startTravelProfile;
        /// <summary>
        /// Stored as a whole number, so a fractional voltage must be rounded by whoever fills this
        /// object.
        /// </summary>
        private int voltage;
        /// <summary>
        /// Defaults to the zero value of StepMode until a setter runs.
        /// </summary>
        private StepMode stepMode;
        private double maxMotorCurrent;
        /// <summary>
        /// A non-generic IList that stays null until set, so readers get object elements they must
        /// cast and must allow for a missing list.
        /// </summary>
        private IList graphicDescription;

        public bool CaptureIAnalogEnabled
        {
            get { return captureIAnalogEnabled; }
            set { captureIAnalogEnabled = value; }
        }

        public bool CaptureIBusEnabled
        {
            get { return captureIBusEnabled; }
            set { captureIBusEnabled = value; }
        }

        public bool CaptureILnEnabled
        {
            get { return captureILnEnabled; }
            set { captureILnEnabled = value; }
        }

        public bool CaptureIPosEnabled
        {
            get { return captureIPosEnabled; }
            set { captureIPosEnabled = value; }
        }

        public bool CaptureIVoltEnabled
        {
            get { return captureIVoltEnabled; }
            set { captureIVoltEnabled = value; }
        }

        public bool CaptureLFollowEnabled
        {
            get { return captureLFollowEnabled; }
            set { captureLFollowEnabled = value; }
        }

        public bool CaptureLTempEnabled
        {
            get { return captureLTempEnabled; }
            set { captureLTempEnabled = value; }
        }

        public bool CaptureSCurrEnabled
        {
            get { return captureSCurrEnabled; }
            set { captureSCurrEnabled = value; }
        }

        public bool CaptureSPosEnabled
        {
            get { return captureSPosEnabled; }
            set { captureSPosEnabled = value; }
        }

        public bool CapturePerformanceEnabled
        {
            get { return capturePerformanceEnabled; }
            set { capturePerformanceEnabled = value; }
        }

        public bool CaptureCoefficientEnabled
        {
            get { return captureCoefficientEnabled; }
            set { captureCoefficientEnabled = value; }
        }

        public bool CaptureCurrentDrainEnabled
        {
            get { return captureCurrentDrainEnabled; }
            set { captureCurrentDrainEnabled = value; }
        }

        /// <summary>
        /// The setters store values as given; no range or consistency check happens anywhere in
        /// this class.
        /// </summary>
        public ushort CaptureTime
        {
            get { return captureTime; }
            set { captureTime = value; }
        }

        public bool StartTravelProfile
        {
            get { return startTravelProfile; }
            set { startTravelProfile = value; }
        }

        public int Voltage
        {
            get { return voltage; }
            set { voltage = value; }
        }

        public StepMode StepMode
        {
            get { return stepMode; }
            set { stepMode = value; }
        }

        public double MaxMotorCurrent
        {
            get { return maxMotorCurrent; }
            set { maxMotorCurrent = value; }
        }

        /// <summary>
        /// The getter returns the stored list itself, so changes made through it are seen by every
        /// holder of this object.
        /// </summary>
        public IList GraphicDescription
        {
            get { return graphicDescription; }
            set { graphicDescription = value; }
        }
    }
}
