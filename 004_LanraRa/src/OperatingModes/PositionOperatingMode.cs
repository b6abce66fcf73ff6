using System;
using System.Collections.Generic;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.OperationTypes;

namespace LanraRa.OperatingModes
{
    /// <summary>
    /// Operating mode for position operation.
    /// </summary>
    public class PositionOperatingMode : BaseOperatingMode
    {
        /// <summary>
        /// Constructor of PositionOperatingMode.
        /// It is private because the constructor must be called with motorSettings given. Use the other constructor!!!
        /// </summary>
        private PositionOperatingMode()
        {
        }

        /// <summary>
        /// Constructor of PositionOperatingMode class.
        /// </summary>
        /// <param name="motorSettings">Corresponding motorSettings.</param>
        public PositionOperatingMode(IMotorSetting motorSettings) : base(motorSettings)
        {
        }

        /// <summary>
        /// Get input 1.
        /// </summary>
        public override string Input_1 => Messages.Input_StartReset;

        /// <summary>
        /// Get input 6.
        /// </summary>
        public override string Input_6 => Messages.Input_Endschalter;

        /// <summary>
        /// Get name of OperatingMode.
        /// </summary>
        public override string Name => Messages.positionOperatingMode;

        /// <summary>
        /// Fill allowed operation types.
        /// </summary>
        /// <param name="allowedOperationTypes">The collection in which the allowed operation types will be stored.</param>
        protected override void FillAllowedOperationTypes(IList<IOperationType> allowedOperationTypes)
        {
            //Add allowed operation types:
            allowedOperationTypes.Add(new RelativeOperationType(MotorSettings));
            allowedOperationTypes.Add(new AbsoluteOperationType(MotorSettings));
            allowedOperationTypes.Add(new ReferenceRunInternalOperationType(MotorSettings));
            allowedOperationTypes.Add(new ReferenceRunExternalOperationType(MotorSettings));
        }

        /// <summary>
        /// Fill 32 'RelativeOperationType'-operations to operation mode.
        /// </summary>
        protected override void FillOperations()
        {
            if (MotorSettings.getOperations().Count <= 0)
            {
                for (int index = 0; index < 32; index++)
                {
                    MotorSettings.CreateOperation(new RelativeOperationType(MotorSettings));
                }
            }
        }
    }
}
