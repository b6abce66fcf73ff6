/*
 * Describes one operation type: a display member, a name, a byte code from OperationType(),
 * sixteen numbered strings, the operation it belongs to, the ramp types it allows with the current
 * one, and getter-only flags. GetGraphicDescription draws an operation under given display
 * settings.
 */
using System.Collections.Generic;
using LanraRa.TO;
using LanraRa.Graphic;
using LanraRa.Base;
using Command.Constants;

namespace LanraRa.Interface
{
    public interface IOperationType
    {
        #region Interface

        string DisplayMember
        {
            get;
        }

        string Name
        {
            get;
        }

        /// <summary>
        /// Input_1 to Input_8 and Output_1 to Output_8 are sixteen read-only strings, numbered from
        /// 1.
        /// </summary>
        string Input_1
        {
            get;
        }

        string Input_2
        {
            get;
        }

        string Input_3
        {
            get;
        }

        string Input_4
        {
            get;
        }

        string Input_5
        {
            get;
        }

        string Input_6
        {
            get;
        }

        string Input_7
        {
            get;
        }

        string Input_8
        {
            get;
        }

        string Output_1
        {
            get;
        }

        string Output_2
        {
            get;
        }

        string Output_3
        {
            get;
        }

        string Output_4
        {
            get;
        }

        string Output_5
        {
            get;
        }

        string Output_6
        {
            get;
        }

        string Output_7
        {
            get;
        }

        string Output_8
        {
            get;
        }

        IOperation Operation
        {
            get;
            set;
        }

        byte[] OperationType();

        IList<IRampType> AllowedRampTypes
        {
            get;
        }

        /// <summary>
        /// Returns an IRampType, while the RampType property is typed BaseRampType, so a created
        /// instance can be assigned there only if it is a BaseRampType.
        /// </summary>
        IRampType createRampType(RampTypeValue rampType);

        BaseRampType RampType
        {
            get;
            set;
        }

        GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting);

        /// <summary>
        /// Each flag's name matches a setter of IOperationController, for example RampEnabled with
        /// SetRamp and NextOperationEnabled with SetNextOperation; ActiveFrequencyEnabled has no
        /// such setter.
        /// </summary>
        bool DirectionEnabled
        {
            get;
        }

        bool ChangeDirectionEnabled
        {
            get;
        }

        bool StartVelocityEnabled
        {
            get;
        }

        bool NormalVelocityEnabled
        {
            get;
        }

        bool MaximumVelocityEnabled
        {
            get;
        }

        bool RampEnabled
        {
            get;
        }

        bool MotionEnabled
        {
            get;
        }

        bool NumberOfPassesEnabled
        {
            get;
        }

        bool BreakEnabled
        {
            get;
        }

        bool NextOperationEnabled
        {
            get;
        }

        bool ActiveFrequencyEnabled
        {
            get;
        }

        /// <summary>
        /// As in IOperationMode, redeclaring with new adds these to the contract, and the versions
        /// a class inherits from object already satisfy them.
        /// </summary>
        new bool Equals(object obj);

        new int GetHashCode();

        #endregion
    }
}
