/*
 * Holds scope-capture settings as plain fields and converts them to and from a ScopeFunctionTo
 * object. Capture time and voltage are stored as strings, so getScopeFunctionTo parses them to
 * numbers and setScopeFunctionTo formats them back with ToString. Both methods copy the same
 * seventeen members, so a setting added to one must also be added to the other, or it will not
 * survive a round trip. Every other member is copied unchanged.
 */
using System;
using LanraRa.TO;
using System.Windows.Forms;
using Command.Constants;

namespace NanoProGUI.GuiController
{
    public class ScopeFunctionGuiController
    {
        double maxMotorCurrent;
        StepMode stepMode;
        /// <summary>
        /// Kept as text and parsed with int.Parse in getScopeFunctionTo, so text that is not a
        /// whole number throws there, not when it is assigned.
        /// </summary>
        string voltage;
        /// <summary>
        /// Parsed with UInt16.Parse, so it must be a whole number from 0 to 65535. For example,
        /// "100" becomes 100, "70000" throws OverflowException and an empty string throws
        /// FormatException.
        /// </summary>
        string captureTime;
        bool captureSPosEnabled;
        bool captureIPosEnabled;
        bool captureSCurrEnabled;
        bool captureIVoltEnabled;
        bool captureILnEnabled;
        bool captureIAnalogEnabled;
        bool captureIBusEnabled;
        bool captureLTempEnabled;
        bool captureLFollowEnabled;
        bool capturePerformanceEnabled;
        bool captureCoeffincientEnabled;
        bool captureCurrentDrainEnabled;
        bool startTravelprofile;

        /// <summary>
        /// The defaults make getScopeFunctionTo succeed on a fresh instance. The flags start false,
        /// maxMotorCurrent starts at 0 and stepMode starts at its enum default.
        /// </summary>
        public ScopeFunctionGuiController()
        {
            captureTime = "100";
            voltage = "24";
        }

        public double MaxMotorCurrent
        {
            get { return maxMotorCurrent; }
            set { maxMotorCurrent = value; }
        }

        public StepMode StepMode
        {
            get { return stepMode; }
            set { stepMode = value; }
        }

        public string Voltage
        {
            get { return voltage; }
            set { voltage = value; }
        }

        public string CaptureTime
        {
            get { return captureTime; }
            set { captureTime = value; }
        }

        public bool CaptureSPosEnabled
        {
            get { return captureSPosEnabled; }
            set { captureSPosEnabled = value; }
        }

        public bool CaptureIPosEnabled
        {
            get { return captureIPosEnabled; }
            set { captureIPosEnabled = value; }
        }

        public bool CaptureSCurrEnabled
        {
            get { return captureSCurrEnabled; }
            set { captureSCurrEnabled = value; }
        }

        public bool CaptureIVoltEnabled
        {
            get { return captureIVoltEnabled; }
            set { captureIVoltEnabled = value; }
        }

        public bool CaptureILnEnabled
        {
            get { return captureILnEnabled; }
            set { captureILnEnabled = value; }
        }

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

        public bool CaptureLTempEnabled
        {
            get { return captureLTempEnabled; }
            set { captureLTempEnabled = value; }
        }

        public bool CaptureLFollowEnabled
        {
            get { return captureLFollowEnabled; }
            set { captureLFollowEnabled = value; }
        }
        public bool CapturePerformanceEnabled
        {
            get { return capturePerformanceEnabled; }
            set { capturePerformanceEnabled = value; }
        }
        public bool CaptureCoefficientEnabled
        {
            get { return captureCoeffincientEnabled; }
            set { captureCoeffincientEnabled = value; }
        }


        public bool CaptureCurrentDrainEnabled
        {
            get { return captureCurrentDrainEnabled; }
            set { captureCurrentDrainEnabled = value; }
        }

        public bool StartTravelProfile
        {
            get { return startTravelprofile; }
            set { startTravelprofile = value; }
        }

        /// <summary>
        /// Builds a new ScopeFunctionTo on every call from the current property values. If either
        /// string does not parse, the exception escapes and no object is returned.
        /// </summary>
        public ScopeFunctionTo getScopeFunctionTo()
        {
            ScopeFunctionTo scopeFunctionTo = new ScopeFunctionTo();
            scopeFunctionTo.CaptureIAnalogEnabled = CaptureIAnalogEnabled;
            scopeFunctionTo.CaptureIBusEnabled = CaptureIBusEnabled;
            scopeFunctionTo.CaptureILnEnabled = CaptureILnEnabled;
            scopeFunctionTo.CaptureIPosEnabled = CaptureIPosEnabled;
            scopeFunctionTo.CaptureIVoltEnabled = CaptureIVoltEnabled;
            scopeFunctionTo.CaptureLFollowEnabled = CaptureLFollowEnabled;
            scopeFunctionTo.CaptureLTempEnabled = CaptureLTempEnabled;
            scopeFunctionTo.CaptureSCurrEnabled = CaptureSCurrEnabled;
            scopeFunctionTo.CaptureSPosEnabled = CaptureSPosEnabled;
            scopeFunctionTo.CapturePerformanceEnabled = CapturePerformanceEnabled;
            scopeFunctionTo.CaptureCoefficientEnabled = CaptureCoefficientEnabled;
            // Reads the backing field rather than the property. The result is the same, because
            // the property only returns the field.
            scopeFunctionTo.CaptureCurrentDrainEnabled = captureCurrentDrainEnabled;
            scopeFunctionTo.CaptureTime = UInt16.Parse(CaptureTime);
            scopeFunctionTo.StartTravelProfile = StartTravelProfile;
            scopeFunctionTo.Voltage = int.Parse(Voltage);
            scopeFunctionTo.StepMode = StepMode;
            scopeFunctionTo.MaxMotorCurrent = MaxMotorCurrent;
        
            return scopeFunctionTo;
        }

        /// <summary>
        /// Overwrites every setting from the given object. A null argument throws
        /// NullReferenceException at the first member access, after nothing has been changed.
        /// </summary>
        public void setScopeFunctionTo(ScopeFunctionTo scopeFunctionTo)
        {
            CaptureIAnalogEnabled = scopeFunctionTo.CaptureIAnalogEnabled;
            CaptureIBusEnabled = scopeFunctionTo.CaptureIBusEnabled;
            CaptureILnEnabled = scopeFunctionTo.CaptureILnEnabled;
            CaptureIPosEnabled = scopeFunctionTo.CaptureIPosEnabled;
            CaptureIVoltEnabled = scopeFunctionTo.CaptureIVoltEnabled;
            CaptureLFollowEnabled = scopeFunctionTo.CaptureLFollowEnabled;
            CaptureLTempEnabled = scopeFunctionTo.CaptureLTempEnabled;
            CaptureSCurrEnabled = scopeFunctionTo.CaptureSCurrEnabled;
            CaptureSPosEnabled = scopeFunctionTo.CaptureSPosEnabled;
            CapturePerformanceEnabled = scopeFunctionTo.CapturePerformanceEnabled;
            CaptureCoefficientEnabled = scopeFunctionTo.CaptureCoefficientEnabled;
            captureCurrentDrainEnabled = scopeFunctionTo.CaptureCurrentDrainEnabled;
            // A ushort formats as plain decimal digits, so CaptureTime can be parsed back by
            // getScopeFunctionTo. For example, 100 becomes "100" and then 100 again.
            CaptureTime = scopeFunctionTo.CaptureTime.ToString();
            StartTravelProfile = scopeFunctionTo.StartTravelProfile;
            // The int is formatted back to text, so Voltage parses again with int.Parse in
            // getScopeFunctionTo.
            Voltage = scopeFunctionTo.Voltage.ToString();
            StepMode = scopeFunctionTo.StepMode;
            MaxMotorCurrent = scopeFunctionTo.MaxMotorCurrent;
    }
    }
}
