using System.Collections.Generic;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.OperationTypes;

namespace LanraRa.OperatingModes
{
    /// <summary>
    /// Operating mode for clock direction input.
    /// </summary>
    public class ClockDirectionOperatingMode : BaseOperatingMode
    {
        /// <summary>
        /// Constructor of ClockDirectionOperatingMode class.
        /// It is private because the constructor must be called with motorSettings given. Use the other constructor!!!
        /// </summary>
        private ClockDirectionOperatingMode()
        {
        }

        /// <summary>
        /// Constructor of ClockDirectionOperatingMode.
        /// </summary>
        /// <param name="motorSettings">Corresponding motorSettings.</param>
        public ClockDirectionOperatingMode(IMotorSetting motorSettings) : base(motorSettings)
        {
        }

        /// <summary>
        /// Get input 2.
        /// </summary>
        public override string Input_2 => Messages.Input_ManuellerModus;

        /// <summary>
        /// Get input 3.
        /// </summary>
        public override string Input_3 => Messages.Input_ManuellerModus;

        /// <summary>
        /// Get input 4.
        /// </summary>
        public override string Input_4 => Messages.Input_Endschalter;

        /// <summary>
        /// Get input 5.
        /// </summary>
        public override string Input_5 => Messages.Input_Richtung;

        /// <summary>
        /// Get input 6.
        /// </summary>
        public override string Input_6 => Messages.Input_Takt;

        /// <summary>
        /// Get name of OperatingMode.
        /// </summary>
        public override string Name => Messages.clockDirectionOperatingMode;

        /// <summary>
        /// Fill allowed operation types.
        /// </summary>
        /// <param name="allowedOperationTypes">The collection in which the allowed operation types will be stored.</param>
        protected override void FillAllowedOperationTypes(IList<IOperationType> allowedOperationTypes)
        {
            allowedOperationTypes.Add(new ManualLeftOperationType(MotorSettings));
            allowedOperationTypes.Add(new ManualRightOperationType(MotorSettings));
            allowedOperationTypes.Add(new ReferenceRunInternalOperationType(MotorSettings, false));
            allowedOperationTypes.Add(new ReferenceRunExternalOperationType(MotorSettings, false));
        }

        /// <summary>
        /// Fill 1 'ManualLeftOperationType'-operation to operation mode.
        /// </summary>
        protected override void FillOperations()
        {
            for (int index = 0; index < 1; index++)
            {
                MotorSettings.CreateOperation(new ManualLeftOperationType(MotorSettings));
            }
        }
    }
}
