using System;
using System.Collections.Generic;
using LanraRa.Interface;
using LanraRa.TO;
using LanraRa.Controllers;

namespace NanoProGUI.GuiController
{
    public class OperationGuiController
    {
        const int MINIMUM_FREQUENCY = 0;
        const int MAXIMUM_FREQUENCY_ = 25001;
        const double MINIMUM_MOTION = - 2147483647;
        const double MAXIMUM_MOTION = 2147283647;
        const int MINIMUM_PASSES = 0;
        const int MAXIMUM_PASSES = 255;
        const int MINIMUM_BREAK = 0;
        const int MAXIMUM_BREAK = 65535;
        const int MINIMUM_RAMP = 0;
        const int MAXIMUM_RAMP = 65535;

        private Operation operation;
        private OperationTo operationTo;
        private IMotorSetting motorSettings;
        private IPositionController positionController;
        private bool testRecord;

        public OperationGuiController(IMotorSetting motorSettings)
        {
            this.motorSettings = motorSettings;            
            testRecord = false;
            operationTo = new OperationTo();
        }

        public int MaximumFrequency
        {
            get
            {
                if (motorSettings.getClosedLoopSetting().ClosedLoopEnable != 0)
                {
                    return MAXIMUM_FREQUENCY_;
                }
                else
                {
                    return MAXIMUM_FREQUENCY_;
                }
            }
        }

        public IOperation Operation
        {
            get
            {
               return new Operation((IOperation)this.operation);
            }
            set
            {
                this.operation = (Operation) value;
                Initialize();
            }
        }

        /// <summary>
        /// Initializes the Operation GUI from an operation type and creates
        /// all operations of an operation type.
        /// It gets a list of all operations and their properties from an operation type.
        /// </summary>
        private void Initialize()
        {
            operationTo.OperationDisplayMember = "Name";
            operationTo.OperationTypeDisplayMember = "Name";
            operationTo.AvailableOperationTypes = operation.getOperationMode().AvailableOperationTypes;
            operationTo.OperationType = (IOperationType)operation.OperationType;
            SetOperationType(operationTo.OperationType);
            operationTo.OperationList = operation.CreateOperationList();
            operationTo.Directions = Command.Constants.EnumPattern.GetNames(typeof(Command.Constants.DirectionMode));
        }

        /// <summary>
        /// Convert selected operation to a transfer object in order to expose its properties to GUI.
        /// These properties are used to update the GUI screen.
        /// </summary>
        public OperationTo getOperationTo()
        {
            if (operation != null)
            {
                operationTo.OperationTypeDisplayMember = operation.DisplayMember;
                operationTo.OperationType = (IOperationType)operation.OperationType;

                operationTo.BreakEnabled = operation.BreakEnabled;
                operationTo.ChangeOfDirectionEnabled = operation.ChangeDirectionEnabled;
                operationTo.DirectionEnabled = operation.DirectionEnabled;
                operationTo.MaximumVelocityEnabled = operation.MaximumVelocityEnabled;
                operationTo.MotionEnabled = operation.MotionEnabled;
                operationTo.NextOperationEnabled = operation.NextOperationEnabled;
                operationTo.NormalVelocityEnabled = operation.NormalVelocityEnabled;
                operationTo.NumberOfPassesEnabled = operation.NumberOfPassesEnabled;
                operationTo.RampEnabled = operation.RampEnabled;
                operationTo.BrakeRampEnabled = operation.BrakeRampEnabled;
                operationTo.RampTypeEnabled = operation.RampTypeEnabled;
                operationTo.StartVelocityEnabled = operation.StartVelocityEnabled;
                operationTo.ActiveFrequencyEnabled = operation.ActiveFrequencyEnabled;

                operationTo.Break = operation.Break;
                operationTo.ChangeDirection = operation.ChangeDirection;
                operationTo.Direction = operation.Direction.ToString();
                operationTo.MaximumVelocity = operation.MaximumVelocity;
                operationTo.Motion = operation.Motion;
                operationTo.NextOperation = operation.NextOperationName;
                operationTo.NormalVelocity = operation.NormalVelocity;
                operationTo.NumberOfPasses = operation.NumberOfPasses;
                operationTo.Ramp = Math.Round(LanraRa.Constants.ConstantsDefines.RAMP_CONSTANT / Math.Sqrt(operation.Ramp) - LanraRa.Constants.ConstantsDefines.RAMP_OFFSET, 2);
                operationTo.BrakeRamp = Math.Round(LanraRa.Constants.ConstantsDefines.RAMP_CONSTANT / Math.Sqrt(operation.BrakeRamp) - LanraRa.Constants.ConstantsDefines.RAMP_OFFSET, 2);
                operationTo.RampType = (IRampType)operation.RampType;
                operationTo.StartVelocity = operation.StartVelocity;
                operationTo.ActiveFrequency = operation.ActiveFrequency;
                operationTo.OperationList = operation.CreateOperationList();

                operationTo.Operation = (IOperation)operation;
                operationTo.GetGraphicDescription = (IGraphicDescription)operation.GetGraphicDescription();
            }
            return operationTo;
        }

        /// <summary>
        /// Set all operation settings from operation transfer object.
        /// </summary>
        public void setOperationTo(OperationTo operationTo)
        {
            operation.setOperationType(operationTo.OperationType);
            if (positionController != null)
            {
                positionController.PositionCounter = Convert.ToInt32(operationTo.MotionInfo);
            }
            operation.Break = operationTo.Break;
            operation.ChangeDirection = operationTo.ChangeDirection;
            operation.Direction = (Command.Constants.DirectionMode) Command.Constants.EnumPattern.Parse(typeof(Command.Constants.DirectionMode), operationTo.Direction);
            operation.MaximumVelocity = operationTo.MaximumVelocity;
            operation.Motion = operationTo.Motion;
            operation.NextOperationName = operationTo.NextOperation;
            operation.NormalVelocity = operationTo.NormalVelocity;
            operation.NumberOfPasses = operationTo.NumberOfPasses;
            operation.Ramp = (int)Math.Pow(LanraRa.Constants.ConstantsDefines.RAMP_CONSTANT / (operationTo.Ramp + LanraRa.Constants.ConstantsDefines.RAMP_OFFSET), 2);
            operation.BrakeRamp = (int)Math.Pow(LanraRa.Constants.ConstantsDefines.RAMP_CONSTANT / (operationTo.BrakeRamp + LanraRa.Constants.ConstantsDefines.RAMP_OFFSET), 2);
            operation.setRampType(operationTo.RampType);
            operation.StartVelocity = operationTo.StartVelocity;
            operation.ActiveFrequency = operationTo.ActiveFrequency;
        }

        /// <summary>
        /// Update the position unit of the motor.
        /// </summary>
        /// <param name="positionUnit">
        /// The position unit to be updated for a motor.
        /// </param>
        public bool SetPositionUnit(string positionUnit)
        {
            try
            {
                motorSettings.getDisplaySettings().CounterReadingUnit = (Command.Constants.DistanceUnit) Command.Constants.EnumPattern.Parse(typeof(Command.Constants.DistanceUnit), positionUnit);
                return true;
            }
            catch (System.FormatException)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Set the change of direction.
        /// </summary>
        /// <param name="direction">Directions.</param>
        public bool SetChangeDirection(bool direction)
        {
            try
            {
                operation.ChangeDirection = direction;
                return true;
            }
            catch (System.FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the maximum velocity of an operation.
        /// Maximum velocity has to be greater than zero and less than the maximum frequency, which is bound 
        /// to the microstep frequency.
        /// </summary>
        /// <param name="StrMaximumVelocity">Maximum velocity to set.</param>
        public bool SetMaximumVelocity(string StrMaximumVelocity)
        {
            try
            {
                double maximumVelocity = Convert.ToDouble(StrMaximumVelocity);
                maximumVelocity = motorSettings.getDisplaySettings().FromSpeedUnit(maximumVelocity);

                if (maximumVelocity > 0 && maximumVelocity < MaximumFrequency && maximumVelocity > operation.StartVelocity)
                {
                    operation.MaximumVelocity = maximumVelocity;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.FormatException)
            {
                return false;
            }
            catch (System.OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the motion of an operation.
        /// </summary>
        /// <param name="strMotion">Motion to set.</param>
        public bool SetMotion(string strMotion)
        {
            try
            {
                double motion = Convert.ToDouble(strMotion);
                motion = Math.Round(motorSettings.getDisplaySettings().FromDistanceUnit(motion), 2);
                
                if (motion > MINIMUM_MOTION && motion < MAXIMUM_MOTION)
                {
                    operation.Motion = motion;
                    operationTo.OperationList = operation.CreateOperationList();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.FormatException)
            {
                return false;
            }
            catch (System.OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the next operation of an operation.
        /// </summary>
        /// <param name="nextOperation">Next operation to set.</param>
        public bool SetNextOperation(string nextOperation)
        {
            try
            {
                operation.NextOperationName = nextOperation;
                return true;
            }
            catch (System.FormatException)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Sets normal velocity of an operation.
        /// Normal velocity has to be greater than zero and less than the maximum frequency, which is 
        /// bound to the microstep frequency.
        /// </summary>
        /// <param name="strNormalVelocity">Normal velocity to set.</param>
        public bool SetNormalVelocity(string strNormalVelocity)
        {
            try
            {
                double normalVelocity = Convert.ToDouble(strNormalVelocity);
                normalVelocity = motorSettings.getDisplaySettings().FromSpeedUnit(normalVelocity);
                
                if (normalVelocity > 0 && normalVelocity < MaximumFrequency && normalVelocity > operation.StartVelocity)
                {
                    operation.NormalVelocity = normalVelocity;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.FormatException)
            {
                return false;
            }
            catch (System.OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets number of passes of an operation.
        /// Number of passes has to be greater than or equal to zero and less than the maximum number of passes.
        /// </summary>
        /// <param name="stNumberOfPasses">Number of passes to set.</param>        
        public bool SetNumberOfPasses(string stNumberOfPasses)
        {
            try
            {
                int numberOfPasses = Convert.ToInt32(stNumberOfPasses);
                
                if (numberOfPasses >= MINIMUM_PASSES && numberOfPasses < MAXIMUM_PASSES)
                {
                    operation.NumberOfPasses = numberOfPasses;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.FormatException)
            {
                return false;
            }
            catch (System.OverflowException)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Sets the break value of an operation.
        /// Break has to be greater than or equal to zero and less than the maximum break value.
        /// </summary>
        /// <param name="strBreakvalue">Break value to set.</param>        
        public bool SetBreak(string strBreakvalue)
        {
            try
            {
                int breakValue = Convert.ToInt32(strBreakvalue);

                if (breakValue >= MINIMUM_BREAK && breakValue < MAXIMUM_BREAK)
                {
                    operation.Break = breakValue;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.FormatException)
            {
                return false;
            }
            catch (System.OverflowException)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Sets the ramp or acceleration of an operation.
        /// Ramp has to be greater than or equals zero and less than/greater than the maximum ramp value.
        /// </summary>
        /// <param name="strRamp">Ramp to set.</param>        
        public bool SetRamp(string strRamp)
        {   
            try
            {
                double d_Ramp = Convert.ToDouble(strRamp);

                if ((d_Ramp > 0) && (d_Ramp <= 3000))
                {
                    int s_Ramp = Convert.ToInt32(Math.Pow((double)(LanraRa.Constants.ConstantsDefines.RAMP_CONSTANT / (LanraRa.Constants.ConstantsDefines.RAMP_OFFSET + d_Ramp)), 2));

                    if ((s_Ramp > 0) && (s_Ramp < 65535))
                    {

                        operation.Ramp = s_Ramp;
                        return true;

                    }
                    else
                    {
                        return false;
                    }
                    
                }
                else
                {
                    return false;
                }
            }
            catch (System.FormatException)
            {
                return false;
            }
            catch (System.OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the direction of an operation.
        /// </summary>
        /// <param name="directionMode">Direction to set.</param>
        public bool SetDirection(Command.Constants.DirectionMode directionMode)
        {
            try
            {
                operation.Direction = directionMode;
                operationTo.OperationList = operation.CreateOperationList();
                return true;
            }
            catch (System.FormatException)
            {
                return false;
            }
        }

        public bool SetDirection(string direction)
        {
            try
            {
                if (direction.Equals("Left"))
                {
                    operation.Direction = Command.Constants.DirectionMode.Left;
                }
                if (direction.Equals("Right"))
                {
                    operation.Direction = Command.Constants.DirectionMode.Right;
                }
                operationTo.OperationList = operation.CreateOperationList();
                return true;
            }
            catch (System.FormatException)
            {
                return false;
            }
        }
        
        /// <summary>
        /// Sets start velocity of an operation.
        /// Start velocity has to be greater than zero and less than the normal velocity.
        /// </summary>
        /// <param name="strStartVelocity">Start velocity to set.</param>        
        public bool SetStartVelocity(string strStartVelocity)
        {
            try
            {
                double startVelocity = Convert.ToDouble(strStartVelocity);
                startVelocity = motorSettings.getDisplaySettings().FromSpeedUnit(startVelocity);

                if (startVelocity > 0 && startVelocity < MaximumFrequency && startVelocity < operation.NormalVelocity)
                {
                    operation.StartVelocity = startVelocity;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.FormatException)
            {
                return false;
            }
            catch (System.OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the operation type.
        /// It also loads all operations of its type.
        /// </summary>
        /// <param name="operationType">Operation type to set.</param>        
        public void SetOperationType(IOperationType operationType)
        {
            operation.setOperationType(operationType);
        }
        
        /// <summary>
        /// Check for the current Motor software-date version, which supports response suppression.
        /// </summary>
        /// <param name="motorVersion">Motor software-date version.</param>
        /// <returns>true, if version is supported.</returns>
        private bool checkVersionDatumStringForSuppressResponse(string motorVersion)
        {
            bool isSupported = true; ;

            try
            {
                DateTime.Parse(motorVersion);
            }
            catch (FormatException)
            {
                isSupported = false;
            }

            return isSupported;
        }

        /// <summary>
        /// Check the current Motor software-date version, which supports the RecordOrSetCmdShort property.
        /// </summary>
        /// <param name="motorVersion">Motor software-date version.</param>
        /// <returns>True, if version is supported.</returns>
        private bool checkVersionDatumStringShortRecordSetCmdEnabled(string motorVersion)
        {
            bool isSupported = false;

            if (motorVersion.Length >= 10)
            {
                if (motorVersion.Length > 10)
                {
                    motorVersion = motorVersion.Remove(10);
                }

                int iYear = Convert.ToInt32(motorVersion.Substring(6));
                motorVersion = motorVersion.Remove(5);

                int iMonat = Convert.ToInt32(motorVersion.Substring(3));
                motorVersion = motorVersion.Remove(2);

                int iTag = Convert.ToInt32(motorVersion);

                if (iYear > 2007)
                {
                    isSupported = true;
                }
                else if (iYear == 2007)
                {
                    if (iMonat > 11)
                    {
                        isSupported = true;
                    }
                    else if (iMonat == 11)
                    {
                        if (iTag >= 9)
                        {
                            isSupported = true;
                        }
                    }
                }
            }

            return isSupported;
        }
    }
}
