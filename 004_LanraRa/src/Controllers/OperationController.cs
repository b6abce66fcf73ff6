/*
 * Holds one current Operation from the motor settings' operation list and mirrors it into a reused
 * OperationTo. Edits come back through setOperationTo or through field-level Set* methods that
 * parse text, convert display units to motor units, check ranges and return false instead of
 * throwing. Communication methods address MotorSetting.MotorAddress. They send and start the
 * current operation, write or read the whole list record by record, or run closed-loop,
 * calibration, autotune and offset sequences. Those sequences save record values, overwrite them,
 * start a profile, poll the status and write the saved values back. ResetError clears errors and
 * SetError gathers them from the command set into ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Command;
using Command.Constants;
using Command.Errors;
using System.Diagnostics;
using LanraRa.OperatingModes;
using OperationMode = LanraRa.OperatingModes.OperationMode;
using LanraRa.OperationTypes;
using LanraRa.RampType;
using LanraRa.TO;
using LanraRa.Interface;
using LanraRa.Base;
using System.Threading;

namespace LanraRa.Controllers
{
    /// <summary>
    /// Derives from AbstractBaseController, which supplies motorCommands, commandFactory, error
    /// handling (ResetError, SetError, ErrorMessage), OffLineMode, Supportlog, Version,
    /// DoCommunication and the IsMotorReady/HasPositionError helpers used by the wait loops below.
    /// </summary>
    public class OperationController : AbstractBaseController, IOperationController
    {
        #region Fields

        /// <summary>
        /// Progress callback used while records are transferred. SaveOperation and ReadOperation
        /// store it here and it keeps its value after they return. The per-record loops call it
        /// with the zero-based index of each finished operation and skip it when it is null.
        /// </summary>
        private StateDelegate delegateState;
        /// <summary>
        /// The operation being edited and tested. The constructor fills it, the Operation setter
        /// replaces it, and setOperationTo, the Set* methods and SetOperationValues all read or
        /// write this one instance.
        /// </summary>
        private Operation operation;
        /// <summary>
        /// A single transfer object created once in the constructor. getOperationTo overwrites its
        /// fields and returns the same instance each time, so every caller holding it sees later
        /// updates, including the OperationList rebuilt by SetMotion and SetDirection.
        /// </summary>
        private OperationTo operationTo;
        private IPositionController positionController;
        /// <summary>
        /// Outcome of the last TestOperation call. It is preset to true, replaced inside Test by
        /// the StartTravelProfile result when the values were sent, and forced to false when
        /// ErrorMessage reports an error.
        /// </summary>
        private bool testRecord;
        private IMotorSettingsController motorSettingsController;

        #endregion

        #region Constructor

        /// <summary>
        /// motorSettingsController must be non-null and expose MotorSetting, because the
        /// constructor reads its operation list and serial port setting at once. The order matters:
        /// the fields are assigned before createMotorCommands reads motorSettingsController, and
        /// the transfer object and error are created last.
        /// </summary>
        public OperationController(IPositionController positionController, IMotorSettingsController motorSettingsController) : base()
        {
            this.positionController = positionController;
            this.testRecord = false;
            this.motorSettingsController = motorSettingsController;
            // Uses the first stored operation when the list has entries. The cast to the concrete
            // Operation type means every list entry used here must be an Operation.
            if (motorSettingsController.MotorSetting.getOperationsList().Count > 0)
            this.operation = (Operation)motorSettingsController.MotorSetting.getOperationsList()[0];
            else
            {
                // With an empty list a fresh Operation is built against the same MotorSetting with
                // a default OperationMode. It is only held in the field, not added to the list, so
                // Save and Read, which walk the list, do not include it.
                this.operation = new Operation(motorSettingsController.MotorSetting, new OperationMode());
            }
            // Builds the command set from the serial port setting that was current at
            // construction. Later changes to that setting only take effect after NewMotorCommands.
            createMotorCommands();
            operationTo = new OperationTo();
            // Starts the error state with a fresh Error object from the command library, so
            // ErrorMessage-based checks have an object to read before any communication.
            error = Command.Errors.Error.createError();
        }

        #endregion

        /// <summary>
        /// Replaces motorCommands with a new set built from the current serial port setting.
        /// Methods that assign Supportlog to motorCommands before communicating do so on every
        /// call, so the new set receives it on the next such call.
        /// </summary>
        public void NewMotorCommands()
        {
            createMotorCommands();
        }

        protected override void createMotorCommands()
        {
            // commandFactory comes from the base class. The command set it returns replaces any
            // previous one held in motorCommands.
            motorCommands = commandFactory.getMotorCommands(motorSettingsController.MotorSetting.getCommunicationSettings().getSerialPortSetting());
        }

        #region Execute
        /// <summary>
        /// Standard execute methode!
        /// </summary>
        public override void Execute()
        {
            // Without an operation Initialize would dereference a null reference through
            // getOperationMode, so Execute does nothing in that case.
            if (operation == null)
            { 
                return;
            }
            Initialize();
        }

        #endregion Execute

        #region Properties
        /// <summary>
        /// Upper frequency bound, recomputed on every read from the MotorSetting commissioning
        /// settings. It is used by SetMaximumVelocity, SetNormalVelocity, SetStartVelocity and
        /// IncreaseFrequency. The double result is truncated toward zero by the int cast.
        /// </summary>
        public int MaximumFrequency
        {
            get
            {
                int frequency;
                // Outside Feedconst the step angle of the step mode is used directly. For example,
                // with Angle 1.8 and OldGearFactor 1 the bound is 25000 / 1.8 = 13888.9, truncated
                // to 13888.
                if (motorSettingsController.MotorSetting.getCommissioningSettings().StepMode != StepMode.Feedconst)
                    frequency = (int)(25000d / (motorSettingsController.MotorSetting.getCommissioningSettings().StepMode.Angle * motorSettingsController.MotorSetting.getCommissioningSettings().OldGearFactor));
                else
                {
                    // In Feedconst mode an angle is derived from PolePairs and OldFeedConst
                    // instead of being read from the step mode. Stepper motors use factor 4 and
                    // other designs factor 6.
                    double angle = 0;
                    // Example: a stepper with PolePairs 50 and OldFeedConst 10 gives angle 50 * 4
                    // / 10 = 20. With OldGearFactor 1 the bound becomes 25000 / 20 = 1250.
                    if (motorSettingsController.MotorSetting.getCommissioningSettings().motorDesign == MotorDesign.Stepper_Motor)
                        angle = motorSettingsController.MotorSetting.getCommissioningSettings().PolePairs * 4 / motorSettingsController.MotorSetting.getCommissioningSettings().OldFeedConst;
                    else
                        angle = motorSettingsController.MotorSetting.getCommissioningSettings().PolePairs * 6 / motorSettingsController.MotorSetting.getCommissioningSettings().OldFeedConst;
                    // Same 25000 / (angle * gear factor) formula as the step-mode branch, now
                    // using the derived angle.
                    frequency = (int)(25000d / (angle * motorSettingsController.MotorSetting.getCommissioningSettings().OldGearFactor));
                }
                return frequency;
            }
        }

        /// <summary>
        /// Assigning a new operation immediately reruns Initialize, so the transfer object's type
        /// list, operation list and direction names follow the new operation. The setter casts to
        /// the concrete Operation, so another IOperation implementation throws
        /// InvalidCastException. A null value passes the cast but then fails inside Initialize when
        /// getOperationMode is dereferenced.
        /// </summary>
        public IOperation Operation
        {
            get { return operation; }
            set { operation = (Operation)value; Initialize(); }
        }
        
        #endregion Properties

        #region private Methods

        /// <summary>
        /// Initialize the screen
        /// </summary>
        private void Initialize()
        {
            // Initialize sets both display member names to "Name". getOperationTo later overwrites
            // them with the operation's own DisplayMember values.
            operationTo.OperationDisplayMember = "Name";
            operationTo.OperationTypeDisplayMember = "Name";
            // The list of selectable operation types comes from the operation's mode. It must be
            // filled before the type is applied so the selection and the choices agree.
            operationTo.AvailableOperationTypes = operation.getOperationMode().AvailableOperationTypes;
            operationTo.OperationType = operation.OperationType;
            // Writes the operation's own type back into it through SetOperationType, so whatever
            // Operation.setOperationType does on a type change also runs on initialisation.
            SetOperationType(operationTo.OperationType);
            operationTo.OperationList = operation.CreateOperationList();
            // The direction names produced here are the strings that setOperationTo parses back
            // with EnumPattern.Parse and that SetDirection(string) compares against "Left" and
            // "Right".
            operationTo.Directions = EnumPattern.GetNames(typeof(DirectionMode));
        }
        #endregion Private Methods

        #region Public Methods
        /// <summary>
        /// Converts the operation-object information into the TransferObject
        /// </summary>
        /// <returns>OperationTO</returns>
        public OperationTo getOperationTo()
        {
            // With no operation the transfer object is returned unchanged, holding whatever values
            // were last written into it.
            if (operation != null)
            {
                // Display member names from the operation replace the "Name" defaults set by
                // Initialize.
                operationTo.OperationDisplayMember = operation.DisplayMember;
                operationTo.OperatingModeDisplayMember = operation.getOperationMode().DisplayMember;
                operationTo.OperationMode = operation.getOperationMode();
                operationTo.OperationTypeDisplayMember = operation.getOperationType().DisplayMember;
                // Allowed operation types follow the mode, and allowed ramp types (a few lines
                // below) follow the current operation type. Both lists are refreshed on every call
                // so they track type changes.
                operationTo.AvailableOperationTypes = operation.getOperationMode().AvailableOperationTypes;
                operationTo.OperationType = operation.OperationType;               
                operationTo.RampTypeDisplayMember = operation.RampType.DisplayMember;
                operationTo.AvailableRampTypes = operation.getOperationType().AllowedRampTypes;
                // PositionUnit and MotionInfo both use the counter reading unit chosen through
                // SetPositionUnit.
                operationTo.PositionUnit = motorSettingsController.MotorSetting.getDisplaySettings().CounterReadingUnit.Unit;
                // The position counter is kept in steps by positionController and shown here
                // converted into the counter reading unit as a string. setOperationTo parses this
                // string back, converts it to steps and rounds it to an integer.
                operationTo.MotionInfo = Convert.ToString(motorSettingsController.MotorSetting.getDisplaySettings().ToCounterReadingUnit(positionController.PositionCounter));
                operationTo.MotionUnit = motorSettingsController.MotorSetting.getDisplaySettings().DistanceUnit.Unit;
                operationTo.VelocityUnit = motorSettingsController.MotorSetting.getDisplaySettings().SpeedUnit.Unit;
                // The block of *Enabled flags tells the screen which fields the current operation
                // type uses. SetOperationValues, SaveOperationValues and GetOperationValues
                // consult the same flags to decide which values to transfer.
                operationTo.OperationTypeEnabled = operation.OperationTypeEnabled;
                operationTo.BreakEnabled = operation.BreakEnabled;
                operationTo.ChangeOfDirectionEnabled = operation.ChangeDirectionEnabled;
                operationTo.DirectionEnabled = operation.DirectionEnabled;
                operationTo.MaximumVelocityEnabled = operation.MaximumVelocityEnabled;
                operationTo.MotionEnabled = operation.MotionEnabled;
                operationTo.NextOperationEnabled = operation.NextOperationEnabled;
                operationTo.NormalVelocityEnabled = operation.NormalVelocityEnabled;
                operationTo.NumberOfPassesEnabled = operation.NumberOfPassesEnabled;
                operationTo.RampEnabled = operation.RampEnabled;
                operationTo.RampTypeEnabled = operation.RampTypeEnabled;
                operationTo.StartVelocityEnabled = operation.StartVelocityEnabled;
                operationTo.ActiveFrequencyEnabled = operation.ActiveFrequencyEnabled;
                operationTo.BrakeRampEnabled = operation.BrakeRampEnabled;
                operationTo.BrakeJerkEnabled = operation.BrakeJerkEnabled;
                operationTo.JerkEnabled = operation.JerkEnabled;
                operationTo.Break = operation.Break;  
                operationTo.ChangeDirection = operation.ChangeDirection;
                operationTo.Direction = operation.Direction.ToString();
                operationTo.MaximumVelocity = operation.MaximumVelocity;
                operationTo.Motion = operation.Motion;
                operationTo.NextOperation = operation.NextOperationName;
                operationTo.NormalVelocity = operation.NormalVelocity;
                operationTo.NumberOfPasses = operation.NumberOfPasses;
                // The operation keeps the ramp as a motor value. The ramp type converts it into
                // the displayed value here, and setOperationTo and SetRamp apply
                // convertRampToMotorValue to go back.
                operationTo.Ramp = operation.RampType.convertRampFromMotorValue(operation.Ramp);
                operationTo.RampType = operation.RampType;
                operationTo.StartVelocity = operation.StartVelocity;
                operationTo.ActiveFrequency = operation.ActiveFrequency;
                operationTo.OperationList = operation.CreateOperationList();
                operationTo.Operation = operation;
                operationTo.MotorInformation = operation.GetMotorInformation();
                // A brake ramp of 0 bypasses the conversion in both directions, so 0 stays exactly
                // 0. This matches SetBrakeRamp, which accepts 0 outside the MINIMUM_RAMP..3000
                // range.
                if (operation.BrakeRamp == 0)
                {
                    operationTo.BrakeRamp = 0;
                }
                else
                {
                    operationTo.BrakeRamp = operation.RampType.convertRampFromMotorValue(operation.BrakeRamp);
                }
                operationTo.BrakeJerk = operation.BrakeJerk;
                operationTo.Jerk = operation.Jerk;
                // The graphic description is rebuilt from the operation on each call, like
                // OperationList and MotorInformation.
                operationTo.GetGraphicDescription = operation.GetGraphicDescription();
            }
            return operationTo;
        }

        /// <summary>
        /// Reverses the OperationTO-Object from the screen insert!
        /// </summary>
        /// <param Motion Operation object="operationTo"></param>
        public void setOperationTo(OperationTo operationTo)
        {
            // Applies every screen value to the operation in one pass. Unlike the Set* methods it
            // does no range checks, and the ramp type is set before the ramp values are converted.
            // Any exception from the Convert, Math.Round or Parse calls here is not caught.
            operation.setOperationType(operationTo.OperationType);
            // parse the counter reading unit to steps
            positionController.PositionCounter = (int)Math.Round(motorSettingsController.MotorSetting.getDisplaySettings().FromCounterReadingUnit(Convert.ToDouble(operationTo.MotionInfo)));                
            // Plain copies follow. Break, directions, velocities, motion, next operation name and
            // number of passes are taken as they are from the transfer object.
            operation.Break = operationTo.Break;          
            operation.ChangeDirection = operationTo.ChangeDirection;
            // The direction string must be one of the names that Initialize put into Directions,
            // since it is parsed back into DirectionMode by name.
            operation.Direction = (DirectionMode)EnumPattern.Parse(typeof(DirectionMode), operationTo.Direction);
            operation.MaximumVelocity = operationTo.MaximumVelocity;
            operation.Motion = operationTo.Motion;
            operation.NextOperationName = operationTo.NextOperation;
            operation.NormalVelocity = operationTo.NormalVelocity;
            operation.NumberOfPasses = operationTo.NumberOfPasses;

            #region set Ramp Type
            // The ramp type must be applied before the next line so the operation holds the type
            // whose conversion is about to be used.
            operation.setRampType(operationTo.RampType);
            #endregion

            // Convert.ToInt32(double) rounds to the nearest integer and sends halves to the even
            // neighbour, so 2.5 becomes 2 and 3.5 becomes 4. A value outside the int range throws
            // OverflowException.
            operation.Ramp = Convert.ToInt32(operationTo.RampType.convertRampToMotorValue(operationTo.Ramp));

            operation.StartVelocity = operationTo.StartVelocity;
            operation.ActiveFrequency = operationTo.ActiveFrequency;
            // Zero is kept unconverted, mirroring getOperationTo, so a brake ramp of 0 round-trips
            // as 0.
            if (operationTo.BrakeRamp == 0)
            {
                operation.BrakeRamp = 0;
            }
            else
            {
                // Non-zero brake ramps use the same ramp-type conversion and rounding as the main
                // ramp.
                operation.BrakeRamp = Convert.ToInt32(operationTo.RampType.convertRampToMotorValue(operationTo.BrakeRamp));
            }
            // Jerk values are cast to int without range checks, unlike SetJerk and SetBrakeJerk.
            operation.BrakeJerk = (int)operationTo.BrakeJerk;
            operation.Jerk = (int)operationTo.Jerk;
        }

        /// <summary>
        /// Sets the unit of convert steps to mm
        /// </summary>
        /// <param Position unit="positionUnit"></param>
        /// <returns></returns>
        public bool SetPositionUnit(string positionUnit)
        {
            // The unit name is parsed into DistanceUnit and stored as the counter reading unit of
            // the display settings. It changes how getOperationTo and setOperationTo convert the
            // position counter. Only FormatException is turned into false, and any other exception
            // from the parse propagates.
            try
            {
                motorSettingsController.MotorSetting.getDisplaySettings().CounterReadingUnit = (DistanceUnit)EnumPattern.Parse(typeof(DistanceUnit), positionUnit);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <param Change Direction setting motor="direction"></param>
        /// <returns></returns> 
        public bool SetChangeDirection(bool direction)
        {
            // Stores the flag directly. The catch only matters if the ChangeDirection setter
            // throws FormatException, so in practice this returns true.
            try
            {
                operation.ChangeDirection = direction;
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// convert steps to rpm
        /// </summary>
        /// <param Maximum Velocity in rpm="strMaximumVelocity"></param>
        /// <returns></returns>
        public bool SetMaximumVelocity(string StrMaximumVelocity)
        {
            try
            {
                double maximumVelocity = Convert.ToDouble(StrMaximumVelocity);

                // The value typed in the display speed unit is converted to motor frequency before
                // the range check, so the limits below are motor frequencies, not display values.
                maximumVelocity = motorSettingsController.MotorSetting.getDisplaySettings().FromSpeedUnit(maximumVelocity);

                // Both bounds are inclusive. For example, with MaximumFrequency 13888 a converted
                // 13888 is accepted and 13888.5 is rejected.
                if (maximumVelocity >= Constants.ConstantsDefines.MINIMUM_FREQUENCY && maximumVelocity <= MaximumFrequency)
                {
                    // The converted frequency is stored, not the typed display value.
                    operation.MaximumVelocity = maximumVelocity;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// convert arc length in mm to steps!
        /// </summary>
        /// <param Motion="strMotion"></param>
        /// <returns></returns>
        public bool SetMotion(string strMotion)
        {
            // Uses the same parse-and-catch pattern as SetMaximumVelocity, but with a distance
            // conversion and the motion limits.
            try
            {
                double motion = Convert.ToDouble(strMotion);
                // The distance is converted from the display unit and rounded to two decimals
                // before checking. For example, a converted 12.3456 is stored as 12.35, so the
                // limits apply to the rounded value.
                motion = Math.Round(motorSettingsController.MotorSetting.getDisplaySettings().FromDistanceUnit(motion),2);

                // Inclusive range MINIMUM_MOTION..MAXIMUM_MOTION.
                if (motion >= Constants.ConstantsDefines.MINIMUM_MOTION && motion <= Constants.ConstantsDefines.MAXIMUM_MOTION)
                {
                    operation.Motion = motion;
                    // updates the motions in the list!
                    operationTo.OperationList = operation.CreateOperationList();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// sets the next operation value
        /// </summary>
        /// <param Next="nextOperation"operation ></param>
        /// <returns></returns>
        public bool SetNextOperation(string nextOperation)
        {
            // The name is stored as given, without a lookup or check. The numeric
            // NumberOfNextOperation that SetOperationValues and SaveOperationValues send is read
            // back from the Operation.
            try
            {
                operation.NextOperationName = nextOperation;                
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// convert rpm to steps!
        /// convert normal velocity in rpm to steps!
        /// </summary>
        /// <param Normal Velocity in rpm="strNormalVelocity"></param>
        /// <returns></returns>
        public bool SetNormalVelocity(string strNormalVelocity)
        {
            try
            {
                // Converted from the display speed unit before the check, like the maximum
                // velocity.
                double normalVelocity = Convert.ToDouble(strNormalVelocity);
                normalVelocity = motorSettingsController.MotorSetting.getDisplaySettings().FromSpeedUnit(normalVelocity);

                // Both branches require a value above 1 (exclusive) and at most MaximumFrequency.
                // For a TrapezRampType the value must also exceed the current StartVelocity. For
                // example, with StartVelocity 500 a converted 500 is rejected for a trapezoid ramp
                // but accepted for other ramp types.
                if ((normalVelocity > 1 && normalVelocity <= MaximumFrequency && !(this.Operation.getRampType() is TrapezRampType)) ||
                    (normalVelocity > 1 && normalVelocity <= MaximumFrequency && this.Operation.getRampType() is TrapezRampType && normalVelocity > operation.StartVelocity))
                {
                    operation.NormalVelocity = normalVelocity;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// sets the repeat steps operation --> number of passes!
        /// </summary>
        /// <param Repeat Steps="stNumberOfPasses"></param>
        /// <returns></returns>
        public bool SetNumberOfPasses(string stNumberOfPasses)
        {
            try
            {
                // Convert.ToInt32(string) accepts only whole numbers. "2.5" throws FormatException
                // and yields false, and values beyond the int range throw OverflowException and
                // also yield false.
                int numberOfPasses = Convert.ToInt32(stNumberOfPasses);

                // Inclusive range MINIMUM_PASSES..MAXIMUM_PASSES.
                if (numberOfPasses >= Constants.ConstantsDefines.MINIMUM_PASSES && numberOfPasses <= Constants.ConstantsDefines.MAXIMUM_PASSES)
                {
                    operation.NumberOfPasses = numberOfPasses;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// convert break ms in value to ticks and set the operation value
        /// </summary>
        /// <param Break Time="strBreakvalue"></param>
        /// <returns></returns>
        public bool SetBreak(string strBreakvalue)
        {
            try
            {
                // The integer is stored unconverted after an inclusive
                // MINIMUM_BREAK..MAXIMUM_BREAK check.
                int breakvalue = Convert.ToInt32(strBreakvalue);
                if (breakvalue >= Constants.ConstantsDefines.MINIMUM_BREAK && breakvalue <= Constants.ConstantsDefines.MAXIMUM_BREAK)
                {
                    operation.Break = breakvalue;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// convert ramp rpm/s into value and set the operation value
        /// convert ramp rpm to steps and set the value to the operation value
        /// </summary>
        /// <param Ramp="strRamp"></param>
        /// <returns></returns>
        public bool SetRamp(string strRamp)
        {
            try
            {
                // The ramp is checked twice. The displayed value must lie in MINIMUM_RAMP..3000,
                // and after conversion by the current operation's ramp type the motor value must
                // lie in 1..65535.
                double ramp = Convert.ToDouble(strRamp);
                if (ramp >= Constants.ConstantsDefines.MINIMUM_RAMP && ramp <= 3000)
                {
                    // Convert.ToInt32 rounds half to even. A conversion result beyond the int
                    // range throws OverflowException, which the catch below turns into false.
                    int rampValue = Convert.ToInt32((operation.getRampType().convertRampToMotorValue(ramp)));
                    // Example: a display value inside 3000 whose conversion gives 70000 is
                    // rejected here, although it passed the first check.
                    if (rampValue < 1 || rampValue > 65535)
                    {
                        return false;
                    }
                    operation.Ramp = rampValue;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// sets the operation value jerk
        /// </summary>
        /// <param Jerk in mm/s³="strJerk"></param>
        /// <returns></returns>
        public bool SetJerk(string strJerk)
        {
            try
            {
                // Whole-number parse, then an inclusive MINIMUM_JERK..MAXIMUM_JERK check before
                // storing.
                int jerk = Convert.ToInt32(strJerk);
                if (jerk >= Constants.ConstantsDefines.MINIMUM_JERK && jerk <= Constants.ConstantsDefines.MAXIMUM_JERK)
                {
                    operation.Jerk = jerk;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// convert brake ramp rpm/s into value and set the operation value
        /// convert brake ramp rpm to steps and set the value to the operation value
        /// </summary>
        /// <param Break Ramp="strBrakeRamp"></param>
        /// <returns></returns>
        public bool SetBrakeRamp(string strBrakeRamp)
        {
            try
            {
                // Zero is a separate accepted value that skips both range checks and the
                // conversion, matching the zero handling in getOperationTo and setOperationTo.
                double brakeRamp = Convert.ToDouble(strBrakeRamp);
                if (brakeRamp == 0)
                {
                    operation.BrakeRamp = 0;
                    return true;
                }
                else
                {
                    // Non-zero values follow the same two-stage rule as SetRamp: displayed 0 <
                    // MINIMUM_RAMP..3000, then motor value 1..65535.
                    if (brakeRamp >= Constants.ConstantsDefines.MINIMUM_RAMP && brakeRamp <= 3000)
                    {
                        int rampValue = Convert.ToInt32((operation.getRampType().convertRampToMotorValue(brakeRamp)));
                        if (rampValue < 1 || rampValue > 65535)
                        {
                            return false;
                        }
                        operation.BrakeRamp = rampValue;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// sets the operation value brake jerk
        /// </summary>
        /// <param Brake Jerk="strBrakeJerk"></param>
        /// <returns></returns>
        public bool SetBrakeJerk(string strBrakeJerk)
        {
            try
            {
                // Whole-number parse, then an inclusive MINIMUM_BRAKEJERK..MAXIMUM_BRAKEJERK
                // check.
                int brakeJerk = Convert.ToInt32(strBrakeJerk);
                if (brakeJerk >= Constants.ConstantsDefines.MINIMUM_BRAKEJERK && brakeJerk <= Constants.ConstantsDefines.MAXIMUM_BRAKEJERK)
                {
                    operation.BrakeJerk = brakeJerk;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }
      

        /// <summary>
        /// Sets the Direction Mode
        /// </summary>
        /// <param Direction="directionMode"></param>
        /// <returns></returns>
        public bool SetDirection(DirectionMode directionMode)
        {
            try
            {
                // The operation list is rebuilt after the change so the OperationList held by the
                // transfer object shows the new direction.
                operation.Direction = directionMode;
                operationTo.OperationList = operation.CreateOperationList();
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the Direction Mode
        /// </summary>
        /// <param Direction="direction"></param>
        /// <returns></returns>
        public bool SetDirection(string direction)
        {
            try
            {
                // The comparison is exact and case-sensitive. Any string other than "Left" or
                // "Right" leaves the direction unchanged, but the list is still rebuilt and true
                // is returned.
                if (direction.Equals("Left"))
                    operation.Direction = DirectionMode.Left;
                if (direction.Equals("Right"))
                    operation.Direction = DirectionMode.Right;

                operationTo.OperationList = operation.CreateOperationList();
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// converts rpm to steps and sets the value as the operation value startvelocity
        /// </summary>
        /// <param rpm="strStartVelocity"></param>
        /// <returns></returns>
        public bool SetStartVelocity(string strStartVelocity)
        {
            try
            {
                // The value is converted from the display speed unit before the range check.
                double startVelocity = Convert.ToDouble(strStartVelocity);
    
                startVelocity = motorSettingsController.MotorSetting.getDisplaySettings().FromSpeedUnit(startVelocity);

                // The lower bound MINIMUM_FREQUENCY is inclusive. The value must also be strictly
                // below MaximumFrequency and strictly below the current NormalVelocity. To raise
                // both values, set the normal velocity first. For example, with NormalVelocity
                // 1000 a start of 1200 is rejected until the normal velocity is raised above 1200.
                if (startVelocity >= Constants.ConstantsDefines.MINIMUM_FREQUENCY && startVelocity < MaximumFrequency && startVelocity < operation.NormalVelocity)
                {
                    operation.StartVelocity = startVelocity;
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// sets the operation type
        /// </summary>
        /// <param Operation Type="operationType"></param>
        public void SetOperationType(LanraRa.Interface.IOperationType operationType)
        {
            // Null-guarded, because Initialize calls this during construction paths and the
            // Operation setter.
            if (operation != null)
            {
                operation.setOperationType(operationType);
            }
        }

        /// <summary>
        /// Sets all values in the motor.
        /// </summary>
        /// <param Motor address="motorAddress"></param>
        /// <returns></returns>
        private bool SetOperationValues(int motorAddress)
        {
            // Sends only the current operation, and only the fields whose *Enabled flag is set.
            // The order is fixed: position type first and jerk/brake values last. The method stops
            // at the first failed command and otherwise returns the result of the last command
            // sent.
            bool result = true;

            // reset commandset errors
            ResetError();

            // set position type       
            result =  motorCommands.SetPositionType(motorAddress, (LanraRa.Interface.IOperationType)operation.OperationType);
            // When SetError reports a failure, the method returns the negation of
            // ErrorMessage.ErrorFlag, so a recorded error makes Test skip StartTravelProfile.
            if (SetError(motorCommands, !result, Messages.errorSetPositionType, new StackTrace(true)))
                return ErrorMessage.ErrorFlag == false ? true : false;

            // actualize motionset!
            if (operation.ChangeDirectionEnabled)
            {
                result =  motorCommands.SetDirectionReverse(motorAddress, operation.ChangeDirection);
                if (SetError(motorCommands, !result, Messages.errorSetDirectionReverse, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;
            }

            // actualize motionset!
            if (operation.DirectionEnabled)
            {
                result =  motorCommands.SetDirection(motorAddress, operation.Direction);
                if (SetError(motorCommands, !result, Messages.errorSetDirection, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;
            }

            // actualize motionset!
            if (operation.MaximumVelocityEnabled)
            {
                // The operation's MaximumFrequency goes out through SetMaxFrequency2, while
                // NormalFrequency further down goes through SetMaxFrequency.
                result =  motorCommands.SetMaxFrequency2(motorAddress, (int)operation.MaximumFrequency);
                if (SetError(motorCommands, !result, Messages.errorSetMaxFrequency2, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;
            }

            // actualize motionset!
            int motion;
            if (operation.MotionEnabled)
            {
                motion = (int)operation.Steps;
                result =  motorCommands.SetSteps(motorAddress, motion);
                if (SetError(motorCommands, !result, Messages.errorSetSteps, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;
            }

            // actualize motionset!
            if (operation.NextOperationEnabled)
            {
                // Next-operation numbers are one-based on the motor, and 0 means no next
                // operation. For example, a NumberOfNextOperation of 2 is sent as 3 and null is
                // sent as 0. GetOperationValues reverses this mapping.
                if (operation.NumberOfNextOperation == null)
                {
                    result =  motorCommands.SetNextOperation(motorAddress, 0);
                }
                else
                {
                    result =  motorCommands.SetNextOperation(motorAddress, (operation.NumberOfNextOperation.Value + 1));
                }
                if (SetError(motorCommands, !result, Messages.errorSetNextRecord, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;
            }

            // actualize motionset!
            int normalVelocity;
            if (operation.NormalVelocityEnabled)
            {
                // NormalFrequency is cast to int before sending, so any fractional part is
                // dropped.
                normalVelocity = (int)operation.NormalFrequency;
                result =  motorCommands.SetMaxFrequency(motorAddress, normalVelocity);
                if (SetError(motorCommands, !result, Messages.errorSetMaxFrequency, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;
            }

            // actualize motionset!
            if (operation.NumberOfPassesEnabled)
            {
                result =  motorCommands.SetRepeat(motorAddress, operation.NumberOfPasses);
                if (SetError(motorCommands, !result, Messages.errorSetRepeat, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;
            }

            // actualize motionset!
            if (operation.BreakEnabled)
            {
                result =  motorCommands.SetBreak(motorAddress, operation.Break);
                if (SetError(motorCommands, !result, Messages.errorSetBreak, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;
            }


            // actualize motionset!
            if (operation.RampEnabled)
            {
                result =  motorCommands.SetRamp(motorAddress, operation.Ramp);
                if (SetError(motorCommands, !result, Messages.errorSetRamp, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;
            }

            // actualize motionset!
            //linearrampbewegung
            int startVelocity;
            if (operation.StartVelocityEnabled)
            {
                // StartFrequency is cast to int before sending; it is sent only for operations
                // whose StartVelocityEnabled flag is set.
                startVelocity = (int)operation.StartFrequency;
                result =  motorCommands.SetStartFrequency(motorAddress, startVelocity);
                if (SetError(motorCommands, !result, Messages.errorSetStartFrequency, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;
            }

            // actualize motionset!
            if (operation.RampTypeEnabled)
            {
                result =  motorCommands.SetRampType(motorAddress, operation.RampType);
                if (SetError(motorCommands, !result, Messages.errorSetRampType, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;                
            }

            // actualize motionset!
            if (operation.JerkEnabled)
            {
                // The last four transfers (jerk, brake ramp, brake jerk) follow the same
                // enabled-flag and stop-on-failure pattern as the earlier ones.
                result = motorCommands.SetJerk(motorAddress, operation.Jerk);
                if (SetError(motorCommands, !result, Messages.errorSetRampType, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;
            }

            // actualize motionset!
            if (operation.BrakeRampEnabled)
            {
                result = motorCommands.SetBrakeRamp(motorAddress, operation.BrakeRamp);
                if (SetError(motorCommands, !result, Messages.errorSetRampType, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;
            }

            // actualize motionset!
            if (operation.BrakeJerkEnabled)
            {                
                result = motorCommands.SetBrakeJerk(motorAddress, operation.BrakeJerk);
                if (SetError(motorCommands, !result, Messages.errorSetRampType, new StackTrace(true)))
                    return ErrorMessage.ErrorFlag == false ? true : false;
            }

            // Reached only when every enabled command succeeded, so this is the result of the last
            // command that was sent.
            return result;
        }

        /// <summary>
        /// Saves all motion values to the motor.
        /// </summary>
        /// <param Motor address="motorAddress"></param>
        private bool SaveOperationValues(int motorAddress)
        {
            // Writes the whole operation list. The version is read and pushed to the settings
            // controller first. Then each operation's enabled fields are sent, and the record is
            // closed with SetRecord using its one-based number. A final SetSuppressResponse
            // follows the loop. The method stops at the first failure.
            bool result = true;

            this.Version = GetVersion(motorAddress);
            motorSettingsController.SetVersion(this.Version);
                        
            List<IOperation> operationList = motorSettingsController.MotorSetting.getOperationsList();
            for (int i = 0; i < operationList.Count; i++)
            {                
                // Application.DoEvents processes pending window messages between records, so the
                // form can repaint and show the progress reported through delegateState. Other UI
                // events can also run during the transfer.
                Application.DoEvents();
                // actualize motionset!
                result = motorCommands.SetPositionType(motorAddress, operationList[i].getOperationType());
                // Here a failure is either an error found by SetError or a false result from the
                // command. Either one ends the save at this record.
                if (SetError(motorCommands, new StackTrace(true)) || !result)
                    return ErrorMessage.ErrorFlag == false ? true : false;

                // actualize motionset!
                if (operationList[i].ChangeDirectionEnabled)
                {
                    result = motorCommands.SetDirectionReverse(motorAddress, operationList[i].ChangeDirection);
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }

                // actualize motionset!
                if (operationList[i].DirectionEnabled)
                {
                    result = motorCommands.SetDirection(motorAddress, operationList[i].Direction);
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }

                // actualize motionset!
                if (operationList[i].MaximumVelocityEnabled)
                {
                    result = motorCommands.SetMaxFrequency2(motorAddress, (int)operationList[i].MaximumFrequency);
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }

                // actualize motionset!
                int motion;
                if (operationList[i].MotionEnabled)
                {
                    // The steps of entry i are read through the settings controller's operation
                    // list.
                    motion = (int)motorSettingsController.MotorSetting.getOperationsList()[i].Steps;
                    result = motorCommands.SetSteps(motorAddress, motion);
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }

                // actualize motionset!
                if (operationList[i].NextOperationEnabled)
                {
                    // Same one-based numbering as in SetOperationValues: null is sent as 0 and
                    // index n as n + 1.
                    if (operationList[i].NumberOfNextOperation == null)
                        result = motorCommands.SetNextOperation(motorAddress, 0);
                    else
                        result = motorCommands.SetNextOperation(motorAddress, (operationList[i].NumberOfNextOperation.Value + 1));
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }
                else
                {
                    // Unlike SetOperationValues, the save sends 0 even when the next operation is
                    // disabled. Every saved record therefore carries a next-operation value.
                    result = motorCommands.SetNextOperation(motorAddress, 0);
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }

                // actualize motionset!
                int normalVelocity;
                if (operationList[i].NormalVelocityEnabled)
                {
                    normalVelocity = (int)operationList[i].NormalFrequency;
                    result = motorCommands.SetMaxFrequency(motorAddress, normalVelocity);
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }

                // actualize motionset!
                if (operationList[i].NumberOfPassesEnabled)
                {
                    result = motorCommands.SetRepeat(motorAddress, operationList[i].NumberOfPasses);
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }

                // actualize motionset!
                if (operationList[i].BreakEnabled)
                {
                    result = motorCommands.SetBreak(motorAddress, operationList[i].Break);
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }

                // actualize motionset!
                if (operationList[i].RampEnabled)
                {
                    result = motorCommands.SetRamp(motorAddress, operationList[i].Ramp);
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }
                
                // actualize motionset!
                int startVelocity;
                if (operationList[i].StartVelocityEnabled)
                {
                    startVelocity = (int)operationList[i].StartFrequency;
                    result = motorCommands.SetStartFrequency(motorAddress, startVelocity);
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }

                // actualize motionset!
                if (operationList[i].RampTypeEnabled)
                {
                    result = motorCommands.SetRampType(motorAddress, operationList[i].getRampType());
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }

                // actualize motionset!
                if (operationList[i].JerkEnabled)
                {
                    result = motorCommands.SetJerk(motorAddress, operationList[i].Jerk);
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }

                // actualize motionset!
                if (operationList[i].BrakeRampEnabled)
                {
                    result = motorCommands.SetBrakeRamp(motorAddress, operationList[i].BrakeRamp);
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }

                // actualize motionset!
                if (operationList[i].BrakeJerkEnabled)
                {
                    result = motorCommands.SetBrakeJerk(motorAddress, operationList[i].BrakeJerk);
                    if (SetError(motorCommands, new StackTrace(true)) || !result)
                        return ErrorMessage.ErrorFlag == false ? true : false;
                }

                // actualize motionset!                                
                result = motorCommands.SetRecord(motorAddress, (operationList[i].NumberOfOperation + 1));
                if (SetError(motorCommands, new StackTrace(true)) || !result)
                    return ErrorMessage.ErrorFlag == false ? true : false; 
                
                // Called after the record is fully written. The last call receives Count - 1, so a
                // progress bar with Count steps can use i + 1.
                if (delegateState != null)
                    delegateState(i);
            }

            // Sent once after all records. Its failure is reported with
            // errorNoResponseAfterSuppressedTransfer rather than a generic message.
            result = motorCommands.SetSuppressResponse(motorAddress, 1);
            if (SetError(motorCommands, Messages.errorNoResponseAfterSuppressedTransfer, new StackTrace(true)) || !result)
                return ErrorMessage.ErrorFlag == false ? true : false; 

            return result;
        }

        /// <summary>
        /// Reads all motion values from the motor and saves it to the application
        /// </summary>
        /// <param Motor address="motorAddress"></param>
        /// <returns></returns>
        private void GetOperationValues(int motorAddress)
        {
            // Mirrors the save loop. For each list entry, record NumberOfOperation + 1 is read
            // field by field and the results are written into the entry. The method returns
            // without reporting a result at the first error, and setOperationsList is skipped in
            // that case.
            this.Version = GetVersion(motorAddress);
            motorSettingsController.SetVersion(this.Version);
            List<IOperation> operationList = motorSettingsController.MotorSetting.getOperationsList();
            for (int i = 0; i < operationList.Count; i++)
            {                
                Application.DoEvents();
                IOperationType operationType = null;
                // The operation type is read and applied before any *Enabled flag is checked, so
                // the flags tested below are those of the type just read from the motor.
                operationType =  motorCommands.GetPositionType(motorAddress, operationList[i].NumberOfOperation + 1);
                // Returning here leaves earlier entries, and any fields of this one already
                // assigned, holding motor values.
                if (SetError(motorCommands, new StackTrace(true))) return;
                operationList[i].setOperationType(operationType);

                int breakValue;
                if (operationList[i].BreakEnabled)
                {
                    breakValue =  motorCommands.GetBreak(motorAddress, operationList[i].NumberOfOperation + 1);
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    operationList[i].Break = breakValue;
                }

                bool changeDirection;
                if (operationList[i].ChangeDirectionEnabled)
                {
                    changeDirection =  motorCommands.GetDirectionReverse(motorAddress, operationList[i].NumberOfOperation + 1);
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    operationList[i].ChangeDirection = changeDirection;
                }

                DirectionMode direction;
                if (operationList[i].DirectionEnabled)
                {
                    // The reply is cast straight to DirectionMode.
                    direction = (DirectionMode)motorCommands.GetDirection(motorAddress, operationList[i].NumberOfOperation + 1);
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    operationList[i].Direction = direction;
                }

                double maximumVelocity;
                if (operationList[i].MaximumVelocityEnabled)
                {
                    // Stored into MaximumFrequency, the counterpart of the SetMaxFrequency2
                    // transfer in the save loop.
                    maximumVelocity =  motorCommands.GetMaxFrequency2(motorAddress, operationList[i].NumberOfOperation + 1);
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    operationList[i].MaximumFrequency = maximumVelocity;
                }

                int motion;
                if (operationList[i].MotionEnabled)
                {
                    motion = (int)motorCommands.GetSteps(motorAddress, operationList[i].NumberOfOperation + 1);
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    operationList[i].Steps = motion;
                }

                int? nextOperation;
                if (operationList[i].NextOperationEnabled)
                {
                    nextOperation = motorCommands.GetNextOperation(motorAddress, operationList[i].NumberOfOperation + 1);
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    // This undoes the one-based numbering. A reply of 0 or less becomes null, and
                    // 3 becomes index 2. A null reply compares false, takes the else branch and
                    // stays null, because null - 1 is null.
                    if (nextOperation <= 0)
                        operationList[i].NumberOfNextOperation = null;
                    else
                        operationList[i].NumberOfNextOperation = nextOperation - 1;
                }

                double normalVelocity;
                if (operationList[i].NormalVelocityEnabled)
                {
                    // Read with GetMaxFrequency into NormalFrequency, matching the save side.
                    normalVelocity =  motorCommands.GetMaxFrequency(motorAddress, operationList[i].NumberOfOperation + 1);
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    operationList[i].NormalFrequency = normalVelocity;
                }

                int numberOfPasses;
                if (operationList[i].NumberOfPassesEnabled)
                {
                    numberOfPasses =  motorCommands.GetRepeat(motorAddress, operationList[i].NumberOfOperation + 1);
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    operationList[i].NumberOfPasses = numberOfPasses;
                }

                int ramp;
                if (operationList[i].RampEnabled)
                {
                    ramp =  motorCommands.GetRamp(motorAddress, operationList[i].NumberOfOperation + 1);
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    operationList[i].Ramp = ramp;
                }

                double startVelocity;
                if (operationList[i].StartVelocityEnabled)
                {
                    startVelocity =  motorCommands.GetStartFrequency(motorAddress, operationList[i].NumberOfOperation + 1);
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    operationList[i].StartFrequency = startVelocity;
                }

                if (operationList[i].RampTypeEnabled)
                {
                    // The ramp type is decoded with the operation type that was read from the
                    // motor at the start of this iteration.
                    IRampType rampType = motorCommands.GetRampType(motorAddress, operationList[i].NumberOfOperation + 1, operationList[i].getOperationType());
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    operationList[i].setRampType(rampType);
                }

                if (operationList[i].JerkEnabled)
                {
                    int jerk = motorCommands.GetJerk(motorAddress, operationList[i].NumberOfOperation + 1);
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    operationList[i].Jerk = jerk;
                }

                if (operationList[i].BrakeRampEnabled)
                {
                    int brakeRamp = motorCommands.GetBrakeRamp(motorAddress, operationList[i].NumberOfOperation + 1);
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    operationList[i].BrakeRamp = brakeRamp;
                }

                if (operationList[i].BrakeJerkEnabled)
                {
                    int brakeJerk = motorCommands.GetBrakeJerk(motorAddress, operationList[i].NumberOfOperation + 1);
                    if (SetError(motorCommands, new StackTrace(true))) return;
                    operationList[i].BrakeJerk = brakeJerk;
                }

                // Reported after every enabled field of the record has been read.
                if (delegateState != null)
                    delegateState(i);
            }            
            // Reached only when every record was read without error. The updated list is then
            // stored back into the motor settings.
            motorSettingsController.MotorSetting.setOperationsList(operationList);
        }

        /// <summary>
        /// execute a test operation
        /// </summary>
        private void Test()
        {
            // Runs inside DoCommunication through TestOperation. The profile is started only after
            // SetOperationValues returns true, and LastOperationType records the current
            // operation's type, cast to BaseOperationType.
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            if (SetOperationValues(motorAddress))
            {
                // testRecord takes the StartTravelProfile result. If SetOperationValues returned
                // false, the value preset by TestOperation stays.
                testRecord = motorCommands.StartTravelProfile(motorAddress);
                motorSettingsController.LastOperationType = (BaseOperationType)this.Operation.getOperationType();
                SetError(motorCommands, new StackTrace(true));
            }
        }

        /// <summary>
        /// save the operation list to the motor
        /// </summary>
        private void Save()
        {
            // Errors are cleared before the transfer, so ErrorMessage reflects only this save.
            ResetError();
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            // After a transfer that returns true, SetError still picks up any error state left on
            // the command set.
            if (SaveOperationValues(motorAddress))
                SetError(motorCommands, new StackTrace(true));
        }

        /// <summary>
        /// get the operationa list stored in the motor
        /// </summary>
        private void Read()
        {
            // Clears errors and reads all records. Progress and errors surface through
            // delegateState and ErrorMessage, because GetOperationValues returns nothing.
            ResetError();
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            GetOperationValues(motorAddress);
        }

        #endregion Public Methods

        #region public Operations

        /// <summary>
        /// Test operation
        /// </summary>
        /// <returns></returns>
        public bool TestOperation()
        {
            // In offline mode false is returned without contacting the motor.
            ResetError();
            if (OffLineMode) return false;
            // Preset to true so Test only has to overwrite it. A recorded error forces it back to
            // false afterwards.
            testRecord = true;
            // Each public communication method hands the current Supportlog to the command set
            // before talking to the motor.
            motorCommands.Supportlog = Supportlog;
            // DoCommunication runs Test for this motor address. The error flag is inspected only
            // after it returns.
            DoCommunication(motorSettingsController.MotorSetting.MotorAddress, new ExecutionDelegate(this.Test));
            if (this.ErrorMessage.ErrorFlag)
            {
                testRecord = false;
            }
            else
            {
                // On success the controller's Version is passed to the settings controller.
                motorSettingsController.SetVersion(this.Version);
            }
            return testRecord;
        }

        /// <summary>
        /// save operation list to the motor
        /// </summary>
        /// <param Delegate for the progress="delegateStateCount"></param>
        public void SaveOperation(StateDelegate delegateStateCount)
        {
            // Offline mode returns without error and without touching the motor.
            ResetError();
            if (OffLineMode) return;
            // The callback stays stored in the field after the save, and ReadOperation replaces
            // it.
            delegateState = delegateStateCount;
            motorCommands.Supportlog = Supportlog;
            DoCommunication(motorSettingsController.MotorSetting.MotorAddress, new ExecutionDelegate(this.Save));
            if (!this.ErrorMessage.ErrorFlag)
            {
                // The version read inside SaveOperationValues is propagated again only when no
                // error was recorded.
                motorSettingsController.SetVersion(this.Version);
            }
        }

        /// <summary>
        /// read the operation list from the motor
        /// </summary>
        /// <param Delegate for the progress bar="delegateStateCount"></param>
        public void ReadOperation(StateDelegate delegateStateCount)
        {
            ResetError();
            // Offline mode returns without error and leaves the operation list untouched.
            if (OffLineMode) return;
            delegateState = delegateStateCount;
            motorCommands.Supportlog = Supportlog;
            // Read runs through DoCommunication like Save. The updated list becomes visible
            // through the motor settings, not through a return value.
            DoCommunication(motorSettingsController.MotorSetting.MotorAddress, new ExecutionDelegate(this.Read));
            if (!this.ErrorMessage.ErrorFlag)
            {
                motorSettingsController.SetVersion(this.Version);
            }
        }

        /// <summary>
        /// Sends the closed-loop setting. Non-stepper designs get the value directly. Stepper
        /// motors with a positive value first run a reference sequence: they save repeat, next
        /// operation and step mode, overwrite them, start a run, wait for the motor and restore the
        /// values. Only then is closed loop enabled and the current operation's position type
        /// re-sent.
        /// </summary>
        public void SetClosedLoop(int value)
        {
            ResetError();
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            // The motor design comes from the commissioning transfer object here, whereas
            // MaximumFrequency reads it from MotorSetting's commissioning settings.
            if (motorSettingsController.getCommissioningTo().motorDesign != MotorDesign.Stepper_Motor)
            {
                // For non-stepper designs this single command is the whole operation, and the
                // position type is not re-sent.
                motorCommands.SetClosedLoop(motorAddress, value);
                if (motorCommands.ErrorMessage.ErrorFlag)
                    SetError(motorCommands, new StackTrace(true));
            }
            else
            {
                // Stepper motors with value 0 or below skip the reference sequence and go straight
                // to SetClosedLoop and SetPositionType at the end.
                if (value > 0)
                {
                    // location in EEPROM is to set because of a firmware bug
                    // read old repeat value
                    motorCommands.Supportlog = Supportlog;
                    // All three original values are captured before any of them is overwritten, so
                    // RestoreReferenceRunSettings has something to write back.
                    int oldRepeat = motorCommands.GetRepeat(motorAddress, 0);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return;
                    }
                    // transfer repeat of the first step for command GoRef before CL-Loop is enabled
                    bool result = motorCommands.SetRepeat(motorAddress, 1);
                    // Failures are detected through the command set's ErrorMessage flag; the bool
                    // result is not used for the check.
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return;
                    }

                    // location in EEPROM is to set because of a firmware bug
                    // read old next operation
                    int oldNextOP = motorCommands.GetNextOperation(motorAddress, 0);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return;
                    }
                    // transfer nextoperation 0 of the first step for command GoRef before CL-Loop is enabled
                    result = motorCommands.SetNextOperation(motorAddress, 0);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return;
                    }

                    // location in EEPROM is to set because of a firmware bug
                    // read old StepMode
                    StepMode oldStepMode = (StepMode)motorCommands.GetStepMode(motorAddress);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return;
                    }
                    // transfer stepmode fullstep of the first step for command GoRef before CL-Loop is enabled
                    result = motorCommands.SetStepMode(motorAddress, StepMode.FullStep);
                    // From here on, a failure calls RestoreReferenceRunSettings with the three
                    // saved values before returning.
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        RestoreReferenceRunSettings(motorAddress, oldRepeat, oldNextOP, oldStepMode);
                        return;
                    }

                    // Fixed motor values are sent for start frequency (10), ramp (10000) and
                    // maximum frequency (100) for the reference run. They are not saved or
                    // restored afterwards.
                    result = motorCommands.SetStartFrequency(motorAddress, 10);
                    if (SetError(motorCommands, !result, Messages.errorSetStartFrequency, new StackTrace(true)))
                    {
                        RestoreReferenceRunSettings(motorAddress, oldRepeat, oldNextOP, oldStepMode);
                        return;
                    }

                    result = motorCommands.SetRamp(motorAddress, 10000);
                    if (SetError(motorCommands, !result, Messages.errorSetRamp, new StackTrace(true)))
                    {
                        RestoreReferenceRunSettings(motorAddress, oldRepeat, oldNextOP, oldStepMode);
                        return;
                    }

                    result = motorCommands.SetMaxFrequency(motorAddress, 100);
                    if (SetError(motorCommands, !result, Messages.errorSetMaxFrequency, new StackTrace(true)))
                    {
                        RestoreReferenceRunSettings(motorAddress, oldRepeat, oldNextOP, oldStepMode);
                        return;
                    }

                    // set error to zero        
                    motorCommands.ResetPositionError(motorAddress, false, 0);
                    // The position error was just reset with the flag false, unlike the offset and
                    // autotune sequences, which pass true.
                    if (SetError(motorCommands, new StackTrace(true)))
                    {
                        RestoreReferenceRunSettings(motorAddress, oldRepeat, oldNextOP, oldStepMode);
                        return;
                    }

                    // Referenzfahrt                    
                    motorCommands.SetReferenzfahrt(motorAddress);
                    // If the reference command fails, the saved values are restored and closed
                    // loop is never enabled.
                    if (SetError(motorCommands, new StackTrace(true)))
                    {
                        RestoreReferenceRunSettings(motorAddress, oldRepeat, oldNextOP, oldStepMode);
                        return;
                    }
                    // Blocks the calling thread for 3 seconds before the profile is started.
                    Thread.Sleep(3000);

                    // executes the travel profile
                    motorCommands.StartTravelProfile(motorAddress);
                    // LastOperationType is set before the error check, so it reads
                    // ReferenceRunInternalOperationType even when the start failed.
                    motorSettingsController.LastOperationType = new ReferenceRunInternalOperationType();
                    if (SetError(motorCommands, new StackTrace(true)))
                    {
                        RestoreReferenceRunSettings(motorAddress, oldRepeat, oldNextOP, oldStepMode);
                        return;
                    }

                    // wait For referenz run
                    // takes until 15 sec!
                    int i = 0;
                    // Up to five rounds of a 3-second wait followed by a status read, so at most
                    // about 15 seconds. A ready motor breaks out with i below 5. An error stops
                    // the profile, restores the settings and returns.
                    for (; i < 5; i++)
                    {
                        Thread.Sleep(3000);
                        byte motorStatus;
                        motorCommands.GetStatus(motorAddress, out motorStatus);
                        // The status byte is judged by the command set's IsMotorReady, and only
                        // after the wait, so even a fast reference run takes at least 3 seconds
                        // here.
                        if (motorCommands.IsMotorReady(motorStatus))
                            break;
                        if (SetError(motorCommands, new StackTrace(true)))
                        {
                            motorCommands.StopTravelProfile(motorAddress);
                            RestoreReferenceRunSettings(motorAddress, oldRepeat, oldNextOP, oldStepMode);
                            return;
                        }
                    }
                    // tets for timeout
                    if (i >= 5)
                    {
                        //safe the motor first
                        motorCommands.StopTravelProfile(motorAddress);                        
                        // transfer repeat for old repeat value
                        motorCommands.SetRepeat(motorAddress, oldRepeat);
                        // In the timeout branch the motor has already been stopped. The three
                        // values are restored one by one and the first failing restore ends the
                        // method.
                        if (motorCommands.ErrorMessage.ErrorFlag)
                        {
                            SetError(motorCommands, new StackTrace(true));
                            return;
                        }
                        // transfer nextOP for old nextOP value
                        motorCommands.SetNextOperation(motorAddress, oldNextOP);
                        if (motorCommands.ErrorMessage.ErrorFlag)
                        {
                            SetError(motorCommands, new StackTrace(true));
                            return;
                        }
                        // transfer stepmode for old stepmode value
                        motorCommands.SetStepMode(motorAddress, oldStepMode);
                        if (motorCommands.ErrorMessage.ErrorFlag)
                        {
                            SetError(motorCommands, new StackTrace(true));
                            return;
                        }

                        // The threshold is one motor revolution in steps. A stepper uses 360
                        // divided by the step angle, so if getStepAngle returns 1.8 the threshold
                        // is 200. Other designs use 6 * PolePairs, so 4 pole pairs give 24.
                        int max;
                        if (motorSettingsController.getCommissioningTo().motorDesign == MotorDesign.Stepper_Motor)
                            max = (int)(360 / Command.Constants.StepAngle.getStepAngle(motorSettingsController.getCommissioningTo().motorDesign, motorSettingsController.getCommissioningTo().PolePairs));
                        else
                            max = 6 * motorSettingsController.getCommissioningTo().PolePairs;
                        // A position beyond one revolution reports errorGetPosition; otherwise the
                        // timeout is reported as errorTimeout. Either way closed loop is not
                        // enabled.
                        int position = motorCommands.GetPosition(motorAddress);
                        if (Math.Abs(position) > max)
                        {
                            this.ErrorMessage = Command.Errors.Error.createError(true, Messages.errorGetPosition, -1, Supportlog, new StackTrace(true));
                            return;
                        }
                        else
                        {
                            this.ErrorMessage = Command.Errors.Error.createError(true, Messages.errorTimeout, -1, Supportlog, new StackTrace(true));
                            return;
                        }
                    }
                    // transfer old repeat value
                    motorCommands.SetRepeat(motorAddress, oldRepeat);
                    // On the success path the saved values are written back in the same order, and
                    // the first failing write ends the method before closed loop is enabled.
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return;
                    }
                    // transfer old nextOP value
                    motorCommands.SetNextOperation(motorAddress, oldNextOP);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return;
                    }
                    // transfer old stepmode value
                    motorCommands.SetStepMode(motorAddress, oldStepMode);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return;
                    }
                }
                // enable CL-Loop
                motorCommands.SetClosedLoop(motorAddress, value);
                // Reached on the non-reference path and after a successful reference run. A
                // failure here returns before the position type is re-sent.
                if (motorCommands.ErrorMessage.ErrorFlag)
                {
                    SetError(motorCommands, new StackTrace(true));
                    return;
                }
                // transfers operation type for first step, enables GoRef from PLC
                motorCommands.SetPositionType(motorAddress, operation.getOperationType());
                // Re-sends the current operation's type. Only the error flag is checked, and
                // nothing is returned.
                if (motorCommands.ErrorMessage.ErrorFlag)
                {
                    SetError(motorCommands, new StackTrace(true));
                }
            }
        }

        /// <summary>
        /// Returns false on communication failure as well, so a false result means disabled only
        /// when ErrorMessage reports no error.
        /// </summary>
        public bool GetClosedLoopIsEnabled()
        {
            bool result = false;
            ResetError();
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            result = motorCommands.GetCLIsEnabled(motorAddress);
            if (SetError(motorCommands, new StackTrace(true)))
                result = false;
            return result;
        }

        /// <summary>
        /// Returns 0 on communication failure. Check ErrorMessage to tell a real 0 from a failed
        /// read.
        /// </summary>
        public int GetClosedLoopEnable()
        {
            int result = 0;
            ResetError();
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            result = motorCommands.GetClosedLoop(motorAddress);
            if (SetError(motorCommands, new StackTrace(true)))
                result = 0;
            return result;
        }
        /// <summary>
        /// Enabling CalibrationMode before autotune
        /// </summary>
        public void KalibrierMode()
        {
            // Saves the position type, repeat and next operation read at index 0, and sets repeat
            // 1 and next operation 0. It then enters the calibration mode, starts the profile and
            // polls until the motor is ready. Finally the saved values are written back, even when
            // the polling loop ended with an error.
            ResetError();
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;

            motorCommands.Supportlog = Supportlog;
            // remember PostionType
            IOperationType positionTypeOld = motorCommands.GetPositionType(motorAddress, 0);
            // Each preparatory read or write returns at the first error. Values changed before
            // that point are not written back.
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return;
            }
            // location in EEPROM is to set because of a firmware bug
            // read old repeat value
            int oldRepeat = motorCommands.GetRepeat(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return;
            }
            // transfer repeat of the first step for setting PositionType first
            motorCommands.SetRepeat(motorAddress, 1);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return;
            }

            // location in EEPROM is to set because of a firmware bug
            // read old next operation
            int oldNextOP = motorCommands.GetNextOperation(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return;
            }
            // transfer nextoperation 0 of the first step for setting PositionType first
            motorCommands.SetNextOperation(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return;
            }

            // The mode is entered only after the repeat and next-operation overrides are in place.
            motorCommands.SetKalibrierModus(motorAddress);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return;
            }
            motorCommands.StartTravelProfile(motorAddress);
            // LastOperationType is set to SpeedOperationType before the start result is checked.
            motorSettingsController.LastOperationType = new SpeedOperationType();
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return;
            }

            // Polls every 500 ms. The timeout check runs before the increment, so the error fires
            // on the 352nd pass, after about 176 seconds of waiting.
            int timeOut = 0;
            while (true)
            {
                Thread.Sleep(500);
                byte errorCode;
                // read status
                if (!motorCommands.GetStatus(motorAddress, out errorCode))
                {
                    // A failed status read ends the loop with errorStartTravelProfile, but the
                    // restore steps below still run.
                    this.ErrorMessage = Command.Errors.Error.createError(true, Messages.errorStartTravelProfile, -1, Supportlog, new StackTrace(true));
                    break;
                }
                // motor ready
                if (motorCommands.IsMotorReady(errorCode))
                {
                    // exit
                    break;
                }
                // following error
                if (motorCommands.HasFollowingError(errorCode))
                {
                    // A following error ends the wait with followingError. The motor values are
                    // still restored afterwards.
                    this.ErrorMessage = Command.Errors.Error.createError(true, Messages.followingError, -1, Supportlog, new StackTrace(true));
                    break;
                }
                //TimeOut
                if (timeOut > 350)
                {
                    // Timeout also only breaks, so the restore sequence runs after every way of
                    // leaving the loop.
                    this.ErrorMessage = Command.Errors.Error.createError(true, Messages.errorStartTravelProfile, -1, Supportlog, new StackTrace(true));
                    break;
                }
                timeOut++;
            }
            // retransfer old repeat value
            motorCommands.SetRepeat(motorAddress, oldRepeat);
            // A failing restore returns at once and leaves the later values, including the
            // position type, unrestored.
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return;
            }
            // retransfer old nextOP value
            motorCommands.SetNextOperation(motorAddress, oldNextOP);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return;
            }
            // retransfer operation type for first step, reset to old PositionType
            motorCommands.SetPositionType(motorAddress, positionTypeOld);
            // The last restore's error state is collected without an early return, since nothing
            // follows.
            SetError(motorCommands, new StackTrace(true));
        }

        /// <summary>
        /// start position change when closed loop is active
        /// </summary>
        /// <returns></returns>
        public int CLPoscntOffsetRun()
        {
            // Returns the closed-loop position counter offset, or -1 on any failure. Every -1 path
            // records an error, so ErrorMessage.ErrorFlag tells a real offset of -1 apart from a
            // failure. The method saves the position type, repeat and next operation, runs a
            // CLPoscnt profile, reads the offset and writes the saved values back.
            ResetError();
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            motorCommands.Supportlog = Supportlog;
            // remember PostionType
            IOperationType positionTypeOld = motorCommands.GetPositionType(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                // Failures before any value is overwritten return -1 directly, without restoring.
                return -1;
            }            
            // location in EEPROM is to set because of a firmware bug
            // read old repeat value
            int oldRepeat = motorCommands.GetRepeat(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return -1;
            }
            // transfer repeat of the first step for setting PositionType first
            motorCommands.SetRepeat(motorAddress, 1);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return -1;
            }

            // location in EEPROM is to set because of a firmware bug
            // read old next operation
            int oldNextOP = motorCommands.GetNextOperation(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return -1;
            }
            // transfer nextoperation 0 of the first step for setting PositionType first
            motorCommands.SetNextOperation(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return -1;
            }            

            // set error to zero        
            motorCommands.ResetPositionError(motorAddress, true, 0);
            // From the position error reset onwards, failures restore the position type, repeat
            // and next operation through RestoreOffsetRunSettings.
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                RestoreOffsetRunSettings(motorAddress, positionTypeOld, oldRepeat, oldNextOP);
                return -1;
            }

            // Switches the first record to the CLPoscnt position type before starting the run.
            motorCommands.SetPositionType(motorAddress, PositionType.CLPoscnt);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                RestoreOffsetRunSettings(motorAddress, positionTypeOld, oldRepeat, oldNextOP);
                return -1;
            }
            motorCommands.StartTravelProfile(motorAddress);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                RestoreOffsetRunSettings(motorAddress, positionTypeOld, oldRepeat, oldNextOP);
                return -1;
            }

            // Polls every 100 ms. The error fires on the 102nd pass, about 10.2 seconds. Unlike
            // KalibrierMode, the bool result of GetStatus is ignored and only the status byte is
            // judged.
            int timeOut = 0;
            while (true)
            {
                Thread.Sleep(100);
                byte errorCode;
                // read status
                motorCommands.GetStatus(motorAddress, out errorCode);
                // motor ready
                if (motorCommands.IsMotorReady(errorCode))
                {
                    // exit
                    break;
                }
                // following error
                if (motorCommands.HasFollowingError(errorCode))
                {
                    // On a following error the settings are restored and -1 is returned without
                    // reading the offset.
                    this.ErrorMessage = Command.Errors.Error.createError(true, Messages.followingError, -1, Supportlog, new StackTrace(true));                   
                    RestoreOffsetRunSettings(motorAddress, positionTypeOld, oldRepeat, oldNextOP);
                    return -1;
                }
                //TimeOut
                if (timeOut > 100)
                {
                    this.ErrorMessage = Command.Errors.Error.createError(true, Messages.errorStartTravelProfile, -1, Supportlog, new StackTrace(true));                    
                    RestoreOffsetRunSettings(motorAddress, positionTypeOld, oldRepeat, oldNextOP);
                    return -1;
                }
                timeOut++;
            }
            // read out offset
            int offset = motorCommands.GetCLPosCNTOffset(motorAddress);
            // A failed offset read restores the saved settings before returning -1.
            if (SetError(motorCommands, new StackTrace(true)))
            {
                RestoreOffsetRunSettings(motorAddress, positionTypeOld, oldRepeat, oldNextOP);
                return -1;
            }
            // retransfer operation type for first step, reset to old PositionType
            motorCommands.SetPositionType(motorAddress, positionTypeOld);
            // After the offset is read, restore failures still return -1, discarding the offset
            // that was obtained.
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return -1;
            }

            // retransfer old repeat value
            motorCommands.SetRepeat(motorAddress, oldRepeat);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return -1;
            }
            // retransfer old nextOP value
            motorCommands.SetNextOperation(motorAddress, oldNextOP);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return -1;
            }
            return offset;
        }

        /// <summary>
        /// A best-effort restore used on error paths. Results and command-set errors are not
        /// checked and SetError is not called, so the error recorded by the caller remains the
        /// reported one.
        /// </summary>
        private void RestoreReferenceRunSettings(int motorAddress, int oldRepeat, int oldNextOP, StepMode oldStepMode)
        {
            motorCommands.SetRepeat(motorAddress, oldRepeat);
            motorCommands.SetNextOperation(motorAddress, oldNextOP);
            motorCommands.SetStepMode(motorAddress, oldStepMode);
        }

        /// <summary>
        /// Restores the three values saved by CLPoscntOffsetRun. It is unchecked for the same
        /// reason as RestoreReferenceRunSettings.
        /// </summary>
        private void RestoreOffsetRunSettings(int motorAddress, IOperationType positionTypeOld, int oldRepeat, int oldNextOP)
        {
            motorCommands.SetPositionType(motorAddress, positionTypeOld);
            motorCommands.SetRepeat(motorAddress, oldRepeat);
            motorCommands.SetNextOperation(motorAddress, oldNextOP);
        }

        /// <summary>
        /// Prepares the motor and runs the tune. The position type and step mode are saved
        /// (switching to HalfStep), as are the repeat and next operation values, which become 1 and
        /// 0. After a position error reset, Autotunerun runs up to three times. The saved values
        /// are then written back and the method returns true only if all three runs succeeded.
        /// </summary>
        public bool AutotuneMode()
        {
            ResetError();
            int motorAddress;
            bool result = false;
            motorAddress = motorSettingsController.MotorSetting.MotorAddress;

            motorCommands.Supportlog = Supportlog;
            // remember PostionType
            IOperationType positionTypeOld = motorCommands.GetPositionType(motorAddress, 0);
            // Preparatory failures return false at the first error. Values already changed at that
            // point are not written back.
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // set StepMode
            StepMode stepModeOld = motorCommands.GetStepMode(motorAddress);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // The step mode is switched to HalfStep for the tuning runs. The previous mode read
            // just above is restored after the runs.
            motorCommands.SetStepMode(motorAddress, StepMode.HalfStep);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }  

            // location in EEPROM is to set because of a firmware bug
            // read old repeat value
            int oldRepeat = motorCommands.GetRepeat(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // transfer repeat of the first step for setting PositionType first
            motorCommands.SetRepeat(motorAddress, 1);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }

            // location in EEPROM is to set because of a firmware bug
            // read old next operation
            int oldNextOP = motorCommands.GetNextOperation(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // transfer nextoperation 0 of the first step for setting PositionType first
            motorCommands.SetNextOperation(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }  

            // set error to zero        
            motorCommands.ResetPositionError(motorAddress, true, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }         

            // Runs with modes 0, 0 and 1 in that order. Each run starts only if the previous one
            // returned true, and any false leaves result false. The restore steps below run in
            // both cases.
            if (Autotunerun(0))
                if (Autotunerun(0))
                    if (Autotunerun(1))
                        result = true;

            // retransfer operation type for first step, reset to old PositionType
            motorCommands.SetPositionType(motorAddress, positionTypeOld);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // retransfer old step mode
            motorCommands.SetStepMode(motorAddress, stepModeOld);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }

            // retransfer old repeat value
            motorCommands.SetRepeat(motorAddress, oldRepeat);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // retransfer old nextOP value
            motorCommands.SetNextOperation(motorAddress, oldNextOP);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }


            return result;
        }
        /// <summary>
        /// One tuning pass. It records the encoder position and the steps of record 0, runs the
        /// CLAutotune position type with mode passed through SetBrakeRamp, and waits for ready. It
        /// then disables closed loop (stepper only) and moves back to the recorded encoder position
        /// with an Absolute profile using temporary frequency, ramp and brake ramp values. Finally
        /// it restores those values and the steps.
        /// </summary>
        public bool Autotunerun(int mode)
        {
            // ResetError at the start of each pass means AutotuneMode sees only the error state of
            // the last pass it ran.
            ResetError();
            int motorAddress;
            motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            
            motorCommands.Supportlog = Supportlog;
            // The encoder position is taken before the tune. After the run it is sent as the step
            // target of an Absolute profile so the motor returns to it.
            int continuePos = motorCommands.GetEncoderRotary(motorAddress);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // The steps of record 0 are saved because SetSteps with continuePos overwrites them
            // later. They are written back as the final step.
            int steps = motorCommands.GetSteps(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // Switches the first record to the CLAutotune position type before this pass starts.
            motorCommands.SetPositionType(motorAddress, PositionType.CLAutotune);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // LastOperationType is recorded as SpeedOperationType for the duration of the tuning
            // run.
            motorSettingsController.LastOperationType = new SpeedOperationType();
            motorCommands.SetBrakeRamp(motorAddress, mode);//0 oder 1
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            motorCommands.StartTravelProfile(motorAddress);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }

            // Polls every 100 ms. The timeout error fires on the 202nd pass, about 20.2 seconds. A
            // following error takes the recovery branch inside the loop.
            int timeOut = 0;
            while (true)
            {
                Thread.Sleep(100);
                byte errorCode;
                // read status
                motorCommands.GetStatus(motorAddress, out errorCode);
                // motor ready
                if (motorCommands.IsMotorReady(errorCode))
                {
                    // exit
                    break;
                }
                // following error
                if (motorCommands.HasFollowingError(errorCode))
                {
                    this.ErrorMessage = Command.Errors.Error.createError(true, Messages.followingError, -1, Supportlog, new StackTrace(true));
                    // After a following error, the same return move as the success path is made so
                    // the motor goes back to continuePos. The pass then returns false, which stops
                    // the AutotuneMode chain.
                    if (motorSettingsController.getCommissioningTo().motorDesign == MotorDesign.Stepper_Motor)
                    {
                        motorCommands.SetClosedLoop(motorAddress, 0);
                        if (motorCommands.ErrorMessage.ErrorFlag)
                        {
                            SetError(motorCommands, new StackTrace(true));
                            return false;
                        }
                    }
                    // tramsfer absolut as postiontype
                    motorCommands.SetPositionType(motorAddress, PositionType.Absolute);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }
                    motorSettingsController.LastOperationType = new AbsoluteOperationType();
                    // reset pos-error
                    motorCommands.ResetPositionError(motorAddress, true, 0);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }
                    // read out frequency
                    int frequency = motorCommands.GetMaxFrequency(motorAddress, 0);
                    // The current frequency, ramp and brake ramp of record 0 are read before the
                    // temporary values are sent, so they can be written back afterwards.
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }
                    // transfer frequency for CLH/EN2E reference run
                    int frequency2;
                    // The return move uses 2000 for steppers and otherwise 50 * PolePairs. For
                    // example, 4 pole pairs give 200.
                    if (motorSettingsController.getCommissioningTo().motorDesign == MotorDesign.Stepper_Motor)
                        frequency2 = 2000;
                    else
                        frequency2 = 50 * motorSettingsController.getCommissioningTo().PolePairs;
                    motorCommands.SetMaxFrequency(motorAddress, frequency2);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }
                    // read out ramp
                    int Ramp = motorCommands.GetRamp(motorAddress, 0);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }
                    // transfer ramp for CLH/EN2E reference run
                    motorCommands.SetRamp(motorAddress, 10000);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }
                    // read out brakeramp
                    int brakeRamp = motorCommands.GetBrakeRamp(motorAddress, 0);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }
                    // transfer brakeramp 0 for CLH/EN2E reference run
                    motorCommands.SetBrakeRamp(motorAddress, 0);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }

                    // transfer position from before      
                    motorCommands.SetSteps(motorAddress, continuePos);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }

                    // start travel profile           
                    motorCommands.StartTravelProfile(motorAddress);
                    motorSettingsController.LastOperationType = new AbsoluteOperationType();
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }




                    // wait for step
                    timeOut = 0;
                    // Busy-waits without sleeping until IsMotorReady or HasPositionError holds.
                    // The counter allows 5001 checks before errorStartTravelProfile is recorded,
                    // and a position error ends the wait without failing the method.
                    do
                    {
                        if (timeOut > 5000)
                        {
                            SetError(motorCommands, true, Messages.errorStartTravelProfile, new StackTrace(true));
                            return false;
                        }
                        timeOut++;
                    } while (!IsMotorReady(motorAddress) && !HasPositionError(motorAddress));

                    // enable CL-Loop
                    motorCommands.SetClosedLoop(motorAddress, 1);
                    // Closed loop is enabled in this branch for every motor design, whereas the
                    // success path enables it only for steppers.
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }


                    // retransfer brakeramp
                    motorCommands.SetBrakeRamp(motorAddress, brakeRamp);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }
                    // retransfer ramp
                    motorCommands.SetRamp(motorAddress, Ramp);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }
                    // retransfer frequency
                    motorCommands.SetMaxFrequency(motorAddress, frequency);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }
                    // retransfer continuePos
                    motorCommands.SetSteps(motorAddress, steps);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        SetError(motorCommands, new StackTrace(true));
                        return false;
                    }
                    // After a following error, the pass is reported as failed even when every
                    // recovery step succeeded.
                    return false;
                }
                // Timeout of the tuning run itself. It returns false without restoring the
                // position type, frequency, ramp or steps.
                if (timeOut > 200)
                {
                    this.ErrorMessage = Command.Errors.Error.createError(true, Messages.errorStartTravelProfile, -1, Supportlog, new StackTrace(true));                    
                    return false;
                }
                timeOut++;
            }

            // A 500 ms pause after the motor reports ready, before the return move is prepared.
            Thread.Sleep(500);

            // disable CL-Loop
            if (motorSettingsController.getCommissioningTo().motorDesign == MotorDesign.Stepper_Motor)
            {
                motorCommands.SetClosedLoop(motorAddress, 0);
                if (motorCommands.ErrorMessage.ErrorFlag)
                {
                    SetError(motorCommands, new StackTrace(true));
                    return false;
                }
            }
            // tramsfer absolut as postiontype
            motorCommands.SetPositionType(motorAddress, PositionType.Absolute);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            motorSettingsController.LastOperationType = new AbsoluteOperationType();
            // reset pos-error
            motorCommands.ResetPositionError(motorAddress, true, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // read out frequency
            int frequency1 = motorCommands.GetMaxFrequency(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // transfer frequency for CLH/EN2E reference run
            int frequency3;
            // Same frequency choice as in the following-error branch: 2000 for steppers, 50 *
            // PolePairs otherwise.
            if (motorSettingsController.getCommissioningTo().motorDesign == MotorDesign.Stepper_Motor)
                frequency3 = 2000;
            else
                frequency3 = 50 * motorSettingsController.getCommissioningTo().PolePairs;
            motorCommands.SetMaxFrequency(motorAddress, frequency3);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // read out ramp
            int Ramp1 = motorCommands.GetRamp(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // transfer ramp for CLH/EN2E reference run
            motorCommands.SetRamp(motorAddress, 10000);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // read out brakeramp
            int brakeRamp1 = motorCommands.GetBrakeRamp(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // transfer brakeramp 0 for CLH/EN2E reference run
            motorCommands.SetBrakeRamp(motorAddress, 0);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }

            // transfer position from before      
            motorCommands.SetSteps(motorAddress, continuePos);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }


            // start travel profile           
            motorCommands.StartTravelProfile(motorAddress);
            motorSettingsController.LastOperationType = new AbsoluteOperationType();
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }




            // wait for step
            timeOut = 0;
            // Same bounded busy wait as above: at most 5001 checks, ended early by ready or by a
            // position error.
            do
            {
                if (timeOut > 5000)
                {
                    SetError(motorCommands, true, Messages.errorStartTravelProfile, new StackTrace(true));
                    return false;
                }
                timeOut++;
            } while (!IsMotorReady(motorAddress) && !HasPositionError(motorAddress));

            // Closed loop is re-enabled only for steppers, mirroring the stepper-only disable at
            // the start of this path.
            if (motorSettingsController.getCommissioningTo().motorDesign == MotorDesign.Stepper_Motor)
            {
                // enable CL-Loop
                motorCommands.SetClosedLoop(motorAddress, 1);
                if (motorCommands.ErrorMessage.ErrorFlag)
                {
                    SetError(motorCommands, new StackTrace(true));
                    return false;
                }
            }


            // retransfer brakeramp
            motorCommands.SetBrakeRamp(motorAddress, brakeRamp1);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // retransfer ramp
            motorCommands.SetRamp(motorAddress, Ramp1);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // retransfer frequency
            motorCommands.SetMaxFrequency(motorAddress, frequency1);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // A 500 ms pause before the original steps of record 0 are written back.
            Thread.Sleep(500);
            // retransfer continuePos
            motorCommands.SetSteps(motorAddress, steps);
            if (motorCommands.ErrorMessage.ErrorFlag)
            {
                SetError(motorCommands, new StackTrace(true));
                return false;
            }
            // Reached only when every command of the pass succeeded.
            return true;
        }
        /// <summary>
        /// Stops the current operation
        /// </summary>
        public void QuickStopOperation()
        {
            // Unlike StopOperation, this sends QuickStopTravelProfile. Neither stop method checks
            // OffLineMode.
            ResetError();
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            motorCommands.Supportlog = Supportlog;
            motorCommands.QuickStopTravelProfile(motorAddress);
            SetError(motorCommands, new StackTrace(true));
        }

        public void StopOperation()
        {
            // A regular stop via StopTravelProfile. The error state of the command set is
            // collected afterwards.
            ResetError();
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            motorCommands.Supportlog = Supportlog;
            motorCommands.StopTravelProfile(motorAddress);
            SetError(motorCommands, new StackTrace(true));
        }
        
        /// <summary>
        /// Sends the trigger to the "external Trigger Input" 
        /// if the operation has an "StroketigOnTrigger" enabled NextOperationMode
        /// </summary>
        public void TriggerOn()
        {
            // Sends the trigger command to the current motor address. The only result is
            // ErrorMessage.
            ResetError();
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            motorCommands.Supportlog = Supportlog;
            motorCommands.TriggerOn(motorAddress);
            SetError(motorCommands, new StackTrace(true));
        }
        /// <summary>
        /// increases the executing frequency
        /// </summary>
        public void IncreaseFrequency()
        {
            // The local ActiveFrequency is stepped by 100 only after the motor command succeeded,
            // so it stays in step with the commands sent. For example, with MaximumFrequency 13888
            // an ActiveFrequency of 13800 would reach 13900, so nothing is sent.
            ResetError();
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;            
            if ((operation.ActiveFrequency + 100) <= MaximumFrequency)
            {
                motorCommands.Supportlog = Supportlog;
                motorCommands.IncreaseFrequency(motorAddress);
                SetError(motorCommands, new StackTrace(true));
                if (!this.ErrorMessage.ErrorFlag)
                    operation.ActiveFrequency += 100;
            }
        }

        /// <summary>
        /// decreases the executing frequency
        /// </summary>
        public void DecreaseFrequency()
        {
            ResetError();
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            // Lowering is allowed only if the result stays at least 1 and at least StartFrequency.
            // For example, ActiveFrequency 550 with StartFrequency 500 would give 450, so nothing
            // is sent.
            if ((operation.ActiveFrequency - 100) >= 1 && ((operation.ActiveFrequency - 100) >= operation.StartFrequency))
            {
                motorCommands.Supportlog = Supportlog;
                motorCommands.DecreaseFrequency(motorAddress);
                SetError(motorCommands, new StackTrace(true));
                if (!this.ErrorMessage.ErrorFlag)
                    operation.ActiveFrequency -= 100;
            }
        }
        /// <summary>
        /// request the frequency of the motor
        /// </summary>
        public double GetFrequency()
        {
            // The value read is returned even when an error was recorded, so callers must check
            // ErrorMessage before using it.
            ResetError();
            motorCommands.Supportlog = Supportlog;
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            double result = motorCommands.GetMaxFrequency(motorAddress);
            SetError(motorCommands, new StackTrace(true));
            return result;
        }
        /// <summary>
        /// enables a testmode for the encoder and moves the motor for a number of steps
        /// </summary>
        /// <param name="steps"></param>
        public void TestEncoderSetting(int steps)
        {
            // Moves the motor by the given steps with an Absolute profile for an encoder check.
            // The position type is read at index 1 here, not 0. Fixed start and maximum
            // frequencies and ramp 10 are sent, the profile is started and the method busy-waits
            // for ready or a position error. The saved position type is restored at the end.
            ResetError();
            bool result = true;
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            IOperationType positionTypeOld = motorCommands.GetPositionType(motorAddress, 1);
            if (SetError(motorCommands, new StackTrace(true)))
                return;
            result = motorCommands.SetPositionType(motorAddress, new AbsoluteOperationType());
            if (SetError(motorCommands, !result, Messages.errorSetPositionType, new StackTrace(true)))
                return;

            // transfer steps
            result = motorCommands.SetSteps(motorAddress, steps);
            if (SetError(motorCommands, !result, Messages.errorSetSteps, new StackTrace(true)))
                return;

            // transfer a minimum frequency
            int startFrequency;
            int frequency;
            // Steppers use fixed frequencies 640 and 6400. Other designs scale with PolePairs, so
            // 4 pole pairs give 256 and 1280.
            if (motorSettingsController.getCommissioningTo().motorDesign == MotorDesign.Stepper_Motor)
            {
                startFrequency = 640;
                frequency = 6400;
            }
            else
            {
                startFrequency = 64 * motorSettingsController.getCommissioningTo().PolePairs;
                frequency = 320 * motorSettingsController.getCommissioningTo().PolePairs;                

            }
			
            result = motorCommands.SetStartFrequency(motorAddress, startFrequency);	
            if (SetError(motorCommands, !result, Messages.errorSetStartFrequency, new StackTrace(true)))
                return;

            // transfer velocity ramp        
            result = motorCommands.SetRamp(motorAddress, 10);
            if (SetError(motorCommands, !result, Messages.errorSetRamp, new StackTrace(true)))
                return;

            // transfer a maximum frequency
            result = motorCommands.SetMaxFrequency(motorAddress, frequency);
            if (SetError(motorCommands, !result, Messages.errorSetMaxFrequency, new StackTrace(true)))
                return;

            // executes the travel profile
            result = motorCommands.StartTravelProfile(motorAddress);
            // LastOperationType is set to Absolute before the start result is checked.
            motorSettingsController.LastOperationType = new AbsoluteOperationType();
            if (SetError(motorCommands, !result, Messages.errorStartTravelProfile, new StackTrace(true)))
                return;

            // Busy-waits without sleeping. The error fires when the counter reaches exactly 2000,
            // that is after 2000 unsuccessful checks.
            int timeOut = 0;
            do
            {
                if (timeOut == 2000)
                {
                    SetError(motorCommands, true, Messages.errorStartTravelProfile, new StackTrace(true));
                    return;                    
                }
                timeOut++;
            } while  (!IsMotorReady(motorAddress) && !HasPositionError(motorAddress));
            // Restored only when the wait ended normally. Every earlier return leaves the Absolute
            // type in place.
            result = motorCommands.SetPositionType(motorAddress, positionTypeOld);
            SetError(motorCommands, !result, Messages.errorSetPositionType, new StackTrace(true));
        }

        /// <summary>
        /// save parameters in motor
        /// </summary>
        /// <param name="direction"></param>
        /// <param name="autotune"></param>
        /// <param name="limit"></param>
        /// <param name="speed"></param>
        /// <returns></returns>
        public bool SaveToMotorAutotuneRunParameter(string direction, int autotune, int limit, int speed)
        {
            // Each value goes out through an existing record command: direction via SetDirection,
            // autotune via SetRamp, limit via SetSteps and speed via SetMaxFrequency. The method
            // stops with false at the first failure and does not call ResetError first.
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            bool result = motorCommands.SetDirection(motorAddress, DirectionMode.getDirectionMode(direction));
            if (SetError(motorCommands, !result, new StackTrace(true)))
                return false;
            result = motorCommands.SetRamp(motorAddress, autotune);
            if (SetError(motorCommands, !result, new StackTrace(true)))
                return false;
            result = motorCommands.SetSteps(motorAddress, limit);
            if (SetError(motorCommands, !result, new StackTrace(true)))
                return false;
            result = motorCommands.SetMaxFrequency(motorAddress, speed);
            if (SetError(motorCommands, !result, new StackTrace(true)))
                return false;

            return true;
        }

        /// <summary>
        /// Returns -1 when SetError reports a failure. Otherwise the temperature value from the
        /// command set is returned unchanged.
        /// </summary>
        public int GetADCTemperature()
        {
            int result = 0;
            ResetError();
            int motorAddress = motorSettingsController.MotorSetting.MotorAddress;
            result = motorCommands.GetTemperature(motorAddress);
            if (SetError(motorCommands, new StackTrace(true)))
                result = -1;
            return result;
        }
        #endregion public Operations
    }
}
