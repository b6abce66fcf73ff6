/*
 * Describes one travel operation: its mode and type, speeds held both as velocities and as
 * frequencies, ramps and jerks, motion and steps, passes, break and a link to the next operation.
 * The get-only ...Enabled flags report whether each value is valid, while the values themselves
 * are settable. An operation refers back to its IMotorSetting and can be chained through
 * NextOperation, NextOperationName and NumberOfNextOperation.
 */
using System.Collections.Generic;
using Command.Constants;
using LanraRa.Base;

namespace LanraRa.Interface
{
    public interface IOperation
    {
        string DisplayMember { get; }
        IOperation Copy();
        /// <summary>
        /// Mode and type are set and read through method pairs rather than properties.
        /// </summary>
        void setOperationMode(IOperationMode operationMode);
        IOperationMode getOperationMode();
        void setOperationType(IOperationType operationType);
        IOperationType getOperationType();
        IMotorSetting MotorSettings { get; set; }


        /**
         * Variablen
         * */

        #region .......Gültigkeit......
        /// <summary>
        /// bekomme gültigkeit vom Typ Operation im BaseOperationType und ändere damit 
        /// die gültigkeit im Operationtype und auch der ganzen Operation;
        /// Operation festgelegt Gültigkeit der Variabeln festgelegt
        /// Operation wird dann im Baseoperationtype gespeichert
        /// </summary>
        bool OperationTypeEnabled { get; }
        /// <summary>
        /// Each flag here is get-only, so callers cannot force it from outside. Each matches a
        /// settable value property below, for example RampEnabled with Ramp.
        /// </summary>
        bool ActiveFrequencyEnabled { get; }
        bool DirectionEnabled { get; }
        bool ChangeDirectionEnabled { get; }
        bool StartVelocityEnabled { get; }
        bool NormalVelocityEnabled { get; }
        bool MaximumVelocityEnabled { get; }
        bool RampEnabled { get; }
        bool RampTypeEnabled { get; }
        bool BrakeRampEnabled { get; }
        bool JerkEnabled { get; }
        bool BrakeJerkEnabled { get; }
        bool MotionEnabled { get; }
        bool NumberOfPassesEnabled { get; }
        bool BreakEnabled { get; }
        bool NextOperationEnabled { get; }
        #endregion

        #region .......Geschwindigkeit......
        double ActiveFrequency { get; set; }
        #endregion

        #region .......Drehsinn......
        Command.Constants.DirectionMode Direction
        {
            get;
            set;
        }

        bool ChangeDirection
        {
            get;
            set;
        }
        #endregion

        #region .......Geschwindigkeit......
        /// <summary>
        /// StartVelocity sits beside StartFrequency, and the same split exists for normal and
        /// maximum speed. Both sides of each pair are settable, so the interface leaves keeping
        /// them in step to its implementations.
        /// </summary>
        double StartVelocity
        {
            get;
            set;
        }

        /*
         * Start frequency in Hz (not umin/sec)
         */
        double StartFrequency
        {
            get;
            set;
        }

        double GearReduction
        {
            get;
            set;
        }

        /// <summary>
        /// GearReductionEnable is settable, unlike the get-only ...Enabled flags above, and it sits
        /// with GearReduction.
        /// </summary>
        bool GearReductionEnable
        {
            get;
            set;
        }

        double NormalVelocity
        {
            get;
            set;
        }


        double NormalFrequency
        {
            get;
            set;
        }

        double MaximumVelocity
        {
            get;
            set;
        }
        /*
        * max frequency in Hz (not umin/sec)
        */
        double MaximumFrequency
        {
            get;
            set;
        }
        #endregion

        #region .......Beschleunigung......
        /// <summary>
        /// Ramp, brake ramp, jerk and brake jerk are ints. The ramp type is reached through
        /// setRampType and getRampType.
        /// </summary>
        int Ramp
        {
            get;
            set;
        }

        int BrakeRamp
        {
            get;
            set;
        }

        int Jerk
        {
            get;
            set;
        }

        int BrakeJerk
        {
            get;
            set;
        }
        
        void setRampType(IRampType rampType);

        IRampType getRampType();
        #endregion

        #region .......weg......
        /*
         * Motion in motion units (1mm is maximal the value 1000000000, 0 is an special value)
         */
        double Motion
        {
            get;
            set;
        }
        /*
         * Steps
         */
        double Steps
        {
            // Steps is a double, like Motion.
            get;
            set;
        }
        #endregion

        #region .......Operationsknöpfe......
        int NumberOfPasses
        {
            get;
            set;
        }

        int Break
        {
            get;
            set;
        }

        /// <summary>
        /// NextOperation, NextOperationName and NumberOfNextOperation describe the successor in
        /// three ways. NumberOfNextOperation is an int?, so it can hold no value, while
        /// NumberOfOperation is a plain int.
        /// </summary>
        IOperation NextOperation
        {
            get;
            set;
        }

        string NextOperationName
        {
            get;
            set;
        }

        int NumberOfOperation
        {
            get;
            set;
        }

        int? NumberOfNextOperation
        {
            get;
            set;
        }
        #endregion

        #region .......Sonstiges......
        /// <summary>
        /// Titelzeile wird erstellt in einem besonderen Link
        /// </summary>
        string TitelLine { get;}

        string Name { get; }
        #endregion

        #region .......interface Funktionen ......
        IList<string> CreateOperationList();
        #endregion


        /// <summary>
        /// GetMotorInformation returns an IMotorInformation, whose properties are all strings.
        /// </summary>
        IMotorInformation GetMotorInformation();
    }
}
