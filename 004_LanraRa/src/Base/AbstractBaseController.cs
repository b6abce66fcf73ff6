/*
 * Base for motor controllers that forwards status queries and raw commands to an IMotorCommands
 * instance and mirrors that instance's error state into its own Error object. Each public wrapper
 * follows the same order: ResetError, then the forwarded call, then SetError with a stack trace
 * captured at the call site, so ErrorMessage reflects the call just made. GetVersion also derives
 * USBMode from the reported version text and caches the text. DoCommunication runs a derived-class
 * operation, reads the version again when no error occurred, and then applies an optional settings
 * change. The remaining helpers translate between the device's packed input/output bit mask and
 * arrays of eight flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Command.Constants;
using Command.Errors;
using Command.Interface;
using Command.Setting;
using LanraRa.Controllers;
using LanraRa.Factory;
using LanraRa.Interface;

namespace LanraRa.Base
{
    public abstract class AbstractBaseController
    {
        /// <summary>
        /// Compared against the upper-cased version string, so a version text containing "usb" in
        /// any letter case switches USBMode on.
        /// </summary>
        private static string USB_STRING = "USB";

        protected MotorCommandFactory commandFactory;
        /// <summary>
        /// Receives every forwarded call. Nothing in this class assigns it, so a derived class must
        /// set it before any wrapper, SerialPortSetting or the status-array helper is used;
        /// otherwise those members throw NullReferenceException.
        /// </summary>
        protected IMotorCommands motorCommands;
        /// <summary>
        /// Backing field for ErrorMessage. It stays null until the first SetError call or
        /// ErrorMessage assignment, and ResetError tolerates that null.
        /// </summary>
        protected Error error;
        protected bool versionRead;
        private bool offLineMode;
        private bool supportlog;
        private bool usbMode;

        /// <summary>
        /// Last version text stored by GetVersion or through Version. It is left unchanged when
        /// GetVersion returns early on an error.
        /// </summary>
        private string version;


        protected AbstractBaseController()
        {
            commandFactory = MotorCommandFactory.getInstance();
            versionRead = false;
        }

        /// <summary>
        /// Empty hook for derived controllers; the base constructor does not call it.
        /// </summary>
        protected virtual void createMotorCommands()
        {

        }

        public bool OffLineMode
        {
            get { return this.offLineMode; }
            set { this.offLineMode = value; }
        }

        public bool Supportlog
        {
            get { return this.supportlog; }
            set { this.supportlog = value; }
        }

        public bool USBMode
        {
            get { return usbMode; }
            set { usbMode = value; }
        }

        /// <summary>
        /// Passes straight through to motorCommands, so no setting is held here and both the getter
        /// and the setter need motorCommands to exist.
        /// </summary>
        public ISerialPortSetting SerialPortSetting
        {
            set { this.motorCommands.SerialPortSetting = value; }
            get { return this.motorCommands.SerialPortSetting; }
        }

        public bool HasPositionError(int motorAddress)
        {
            // The initial true is always replaced by the forwarded result. Failure is signalled
            // through ErrorMessage, which the following SetError sets, and not by the returned
            // bool.
            bool value = true;
            ResetError();
            value = motorCommands.HasPositionError(motorAddress);
            SetError(motorCommands, new System.Diagnostics.StackTrace(true));
            return value;
        }

        public bool HasFollowingError(int motorAddress)
        {
            bool value = true;
            ResetError();
            value = motorCommands.HasFollowingError(motorAddress);
            SetError(motorCommands, new System.Diagnostics.StackTrace(true));
            return value;
        }

        public bool ResetPositionError(int motorAddress)
        {
            bool value = true;
            ResetError();
            // Always passes true and 0 as the extra arguments, so callers cannot vary them through
            // this wrapper.
            value = motorCommands.ResetPositionError(motorAddress, true, 0);
            SetError(motorCommands, new System.Diagnostics.StackTrace(true));
            return value;
        }

        public bool IsMotorReady(int motorAddress)
        {
            bool value = true;
            ResetError();
            value = motorCommands.IsMotorReady(motorAddress);
            SetError(motorCommands, new System.Diagnostics.StackTrace(true));
            return value;
        }

        public bool IsMotorRunning(int motorAddress)
        {
            bool value = true;
            ResetError();
            value = motorCommands.IsMotorRunning(motorAddress);
            SetError(motorCommands, new System.Diagnostics.StackTrace(true));
            return value;
        }

        public bool IsAtReferencePosition(int motorAddress)
        {
            bool value = true;
            ResetError();
            value = motorCommands.IsAtReferencePosition(motorAddress);
            SetError(motorCommands, new System.Diagnostics.StackTrace(true));
            return value;
        }
        public bool StopTravelProfile(int motorAddress)
        {
            bool value = true;
            ResetError();
            value = motorCommands.StopTravelProfile(motorAddress);
            SetError(motorCommands, new System.Diagnostics.StackTrace(true));
            return value;
        }

        public string GetVersion(int motorAddress)
        {
            ResetError();
            string value = motorCommands.GetVersion(motorAddress);

            // On error the raw reply is returned unchanged, and neither USBMode nor the cached
            // version is updated.
            if (SetError(motorCommands, new System.Diagnostics.StackTrace(true)))
            {
                return value;
            }

            // Starts empty so that a null reply counts as a non-USB version instead of throwing in
            // ToUpper.
            string upperVersion = "";
            if (value != null)
            {
                upperVersion = value.ToUpper();
            }
            // Substring test on the upper-cased text. For example, the reply "v1.2 usb" becomes
            // "V1.2 USB", which has "USB" at index 5, so USBMode is set; any reply without it
            // clears USBMode.
            if (upperVersion.IndexOf(USB_STRING) >= 0)
            {
                USBMode = true;
            }
            else
            {
                USBMode = false;
            }

            // Reads the error state from motorCommands again; if it is flagged, an empty string is
            // cached and returned.
            if (SetError(motorCommands, new System.Diagnostics.StackTrace(true)))
            {
                value = "";
            }
            this.version = value;
            return value;
        }

        public string SendCommandString(int motorAddress, string commandString)
        {
            ResetError();
            // Copies the controller's log flag to motorCommands before each send, so a change to
            // Supportlog takes effect on the next command.
            motorCommands.Supportlog = Supportlog;
            string value = motorCommands.SendCommandString(motorAddress, commandString);
            // A failed send yields an empty string, so an empty result alone does not tell failure
            // from an empty reply; ErrorMessage does.
            if (SetError(motorCommands, new System.Diagnostics.StackTrace(true)))
            {
                value = "";
            }

            return value;
        }

        /// <summary>
        /// Same as the three-argument form, without the settings-change step.
        /// </summary>
        protected void DoCommunication(int motorAddress, ExecutionDelegate executionDelegate)
        {
            DoCommunication(motorAddress, executionDelegate, null);
        }



        /// <summary>
        /// Runs executionDelegate and, only when no error flag results, reads the version again
        /// into Version. The finally block calls changeSettingsDelegate after Application.DoEvents
        /// on every path: success, a reported error, or an exception, which still propagates
        /// afterwards.
        /// </summary>
        protected void DoCommunication(int motorAddress, ExecutionDelegate executionDelegate, ChangeSettingsDelegate changeSettingsDelegate)
        {
            try
            {
                executionDelegate();

                // ErrorMessage must already be non-null here, for example set by a wrapper called
                // inside the delegate. Returning here still runs the finally block.
                if (ErrorMessage.ErrorFlag)
                {
                    return;
                }

                // Achtung hier muss die Version neu ermittelt werden, da Version von den aufrundenden Methoden mit dem Objekt auf dem die Ausführung erfolgt ermittelt wird
                Version = GetVersion(motorAddress);
            }
            finally
            {
                if (changeSettingsDelegate != null)
                {
                    // Processes pending window messages before the settings change runs.
                    Application.DoEvents();
                    changeSettingsDelegate();
                }
            }
        }

        protected string Version { set { this.version = value; } get { return this.version; } }

        /// <summary>
        /// Maps the packed input mask to eight flags. Inputs 0–5 come from bits 0–5 and inputs 6–7
        /// from bits 7–8, so bit 6 is skipped. Example: 0x81 (129) gives true at index 0 and at
        /// index 6, which reads bit 7. convertArrayToBitMask performs the reverse mapping.
        /// </summary>
        protected bool[] convertInputBitMaskToArray(int bitMask)
        {
            bool[] array = new bool[8];
            for (int i = 0; i < 8; i++)
            {
                int bitPosition = 0;
                int bitWert = 0;
                if (i < 6)
                {
                    bitPosition = 1 << i;
                    bitWert = bitMask & bitPosition;
                    bitWert >>= i;
                }
                else
                {
                    // Addition binds tighter than shift, so this is 1 << (i + 1); for i = 6 it
                    // tests bit 7.
                    bitPosition = 1 << i + 1;
                    bitWert = bitMask & bitPosition;
                    bitWert >>= i + 1;
                }

                if (bitWert > 0)
                {
                    array[i] = true;
                }
                else
                {
                    array[i] = false;
                }
            }
            return array;
        }

        /// <summary>
        /// Extracts outputs 0–7 from bits 16–23 and ignores all other bits. For example, 0x30000
        /// sets indexes 0 and 1.
        /// </summary>
        protected bool[] convertOutputBitMaskToArray(int bitMask)
        {
            bool[] array = new bool[8];
            for (int i = 0; i < 8; i++)
            {
                int bitPosition = 0;
                int bitWert = 0;
                bitPosition = 1 << (i + 16);
                bitWert = bitMask & bitPosition;
                bitWert >>= i + 16;

                if (bitWert > 0)
                {
                    array[i] = true;
                }
                else
                {
                    array[i] = false;
                }
            }
            return array;
        }

        /// <summary>
        /// Builds the eight output flags from bits 16–23 like convertOutputBitMaskToArray. The
        /// exception is outputs 0 and 1: when their entry in listeOutputMask is non-zero, they are
        /// taken from the status byte instead. listeOutputMask therefore needs at least two
        /// entries, and motorCommands must be set.
        /// </summary>
        protected bool[] convertIOBitMaskToStatusArray(int bitMask, IList<int> listeOutputMask, byte status)
        {
            int outputBit = 16;
            bool[] array = new bool[8];
            for (int i = 0; i < 8; i++)
            {
                int bitPosition = 0;
                int bitWert = 0;
                if (i == 0)
                {
                    bitWert = 0;
                    if (listeOutputMask[0] != 0)
                    {
                        // Output 0 from the status byte: true whenever motorCommands reports the
                        // motor ready for this status, otherwise false.
                        if (motorCommands.IsMotorReady(status))
                        {
                            bitWert = 1;
                        }
                        else if (motorCommands.IsMotorReady(status) && motorCommands.IsAtReferencePosition(status))
                        {
                            bitWert = 1;
                        }
                        else
                        {
                            bitWert = 0;
                        }
                    }
                    else
                    {
                        bitPosition = 1 << i + outputBit;
                        bitWert = bitMask & bitPosition;
                        bitWert >>= i + outputBit;
                    }
                }
                else if (i == 1)
                {
                    bitWert = 0;
                    if (listeOutputMask[1] != 0)
                    {
                        // Output 1 is true when the motor is ready and at the reference position.
                        // It is also true when the motor is not ready, has no position error and
                        // is not at the reference position. Every other combination gives false.
                        if (motorCommands.IsMotorReady(status) && motorCommands.IsAtReferencePosition(status))
                        {
                            bitWert = 1;
                        }
                        else if (!motorCommands.IsMotorReady(status) && !motorCommands.HasPositionError(status) && !motorCommands.IsAtReferencePosition(status))
                        {
                            bitWert = 1;
                        }
                        else
                        {
                            bitWert = 0;
                        }
                    }
                    else
                    {
                        bitPosition = 1 << i + outputBit;
                        bitWert = bitMask & bitPosition;
                        bitWert >>= i + outputBit;
                    }
                }
                else
                {
                    bitPosition = 1 << i + outputBit;
                    bitWert = bitMask & bitPosition;
                    bitWert >>= i + outputBit;
                }

                if (bitWert > 0)
                {
                    array[i] = true;
                }
                else
                {
                    array[i] = false;
                }
            }
            return array;
        }

        /// <summary>
        /// Reverse of the two mask readers: inputs 0–5 set bits 0–5, inputs 6–7 set bits 7–8, and
        /// outputs 0–7 set bits 16–23. Both arrays need at least eight entries. Example: only
        /// inputArray[6] and outputArray[0] true gives 2^7 + 2^16 = 128 + 65536 = 65664.
        /// </summary>
        public int convertArrayToBitMask(bool[] inputArray, bool[] outputArray)
        {
            int value = 0;
            for (int i = 0; i < 8; i++)
            {
                if (i < 6)
                {
                    if (inputArray[i])
                    {
                        value += (int)Math.Pow(2, i);
                    }
                }
                else
                {
                    if (inputArray[i])
                    {
                        value += (int)Math.Pow(2, i + 1);
                    }
                }
            }
            // The counter runs from 8 to 15, so outputArray[i - 8] lands on bit i + 8, which
            // covers bits 16–23.
            for (int i = 8; i < 16; i++)
            {
                if (outputArray[i - 8])
                {
                    value += (int)Math.Pow(2, i + 8);
                }
            }

            return value;

        }

        /// <summary>
        /// While no error exists yet, an assignment stores a new Error built from the given value
        /// by Error.createError. Later assignments store the given object itself.
        /// </summary>
        public Error ErrorMessage
        {
            set
            {
                if (null == error)
                {
                    this.error = Error.createError(value);
                }
                else
                {
                    this.error = value;
                }
            }
            get { return error; }
        }

        protected bool SetError(IBaseCommands motorCommands, bool externalError, System.Diagnostics.StackTrace stackTrace)
        {
            return SetError(motorCommands, externalError, "", stackTrace);
        }

        /// <summary>
        /// Takes the error from motorCommands when it has one. Otherwise, if externalError is true,
        /// it records a new error with errorMessage, code -1 and the supportlog flag. If
        /// errorMessage is null in that case, it returns false and records nothing beyond what the
        /// inner SetError stored.
        /// </summary>
        protected bool SetError(IBaseCommands motorCommands, bool externalError, string errorMessage, System.Diagnostics.StackTrace stackTrace)
        {
            if (!SetError(motorCommands, stackTrace))
            {
                if (externalError)
                {
                    if (null != errorMessage)
                    {
                        ErrorMessage = Error.createError(true, errorMessage, -1, supportlog, stackTrace);

                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return ErrorMessage.ErrorFlag;
        }
        /// <summary>
        /// When motorCommands reports an error, overwrites the text of the copied error with
        /// errorMessage; without an error, only the inner call's result remains.
        /// </summary>
        protected bool SetError(IBaseCommands motorCommands, string errorMessage, System.Diagnostics.StackTrace stackTrace)
        {

            if (SetError(motorCommands, stackTrace))
            {
                ErrorMessage.ErrorMessage = errorMessage;
            }

            return ErrorMessage.ErrorFlag;
        }

        /// <summary>
        /// Replaces this controller's error on every call: with a copy of the motorCommands error
        /// plus the given stack trace when that error is flagged, or with Error.createError()
        /// otherwise. Returns the resulting flag.
        /// </summary>
        protected bool SetError(IBaseCommands motorCommands, System.Diagnostics.StackTrace stackTrace)
        {
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                ErrorMessage = Error.createError(motorCommands.ErrorMessage, stackTrace);
            }
            else
            {
                ErrorMessage = Error.createError();
            }
            return ErrorMessage.ErrorFlag;
        }
        /// <summary>
        /// Clears the existing error in place; before the first error exists it does nothing.
        /// </summary>
        protected void ResetError()
        {
            if (null != ErrorMessage)
            {
                ErrorMessage.Reset();
            }
        }

        /// <summary>
        /// Entry point that each concrete controller supplies.
        /// </summary>
        public abstract void Execute();
    }
}
