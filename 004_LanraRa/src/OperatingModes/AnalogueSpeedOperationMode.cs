using System.Collections.Generic;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.OperationTypes;

namespace LanraRa.OperatingModes
{
    /// <summary>
    /// Operating mode for operation with analogue speed specification.
    /// </summary>
    public class AnalogueSpeedOperationMode : BaseOperatingMode
    {
        /// <summary>
        /// Constructor of AnalogueSpeedOperationMode class.
        /// It is private because the constructor must be called with motorSettings given. Use the other constructor!!!
        /// </summary>
        private AnalogueSpeedOperationMode()
        {
        }

        /// <summary>
        /// Constructor of AnalogueSpeedOperationMode.
        /// </summary>
        /// <param name="motorSettings">Corresponding motorSettings.</param>
        public AnalogueSpeedOperationMode(IMotorSetting motorSettings) : base(motorSettings)
        {
        }

        /// <summary>
        /// Get input 6.
        /// </summary>
        public override string Input_6 => Messages.Input_Richtung;

        /// <summary>
        /// Get name of OperatingMode.
        /// </summary>
        public override string Name => Messages.analogueSpeedOperationMode;

        /// <summary>
        ///   Fill allowed operation types.
        /// </summary>
        /// <param name="allowedOperationTypes">The collection in which the allowed operation types will be stored.</param>
        protected override void FillAllowedOperationTypes(IList<IOperationType> allowedOperationTypes)
        {
            allowedOperationTypes.Add(new AnalogueSpeedOperationType(MotorSettings));
        }

        /// <summary>
        /// Fill 32 'AnalogueSpeedOperationType'-operations to operation mode.
        /// </summary>
        protected override void FillOperations()
        {
            for (int index = 0; index < 32; index++)
            {
                MotorSettings.CreateOperation(new AnalogueSpeedOperationType(MotorSettings));
            }
        }
    }
}
