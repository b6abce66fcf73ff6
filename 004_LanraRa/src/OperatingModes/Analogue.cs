using System.Collections.Generic;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.OperationTypes;

namespace LanraRa.OperatingModes
{
    /// <summary>
    /// Operating mode for analogue operation.
    /// </summary>
    public class Analogue : BaseOperatingMode
    {
        /// <summary>
        /// Constructor of AnalogueOperatingMode class.
        /// It is private because the constructor must be called with motorSettings given. Use the other constructor!!!
        /// </summary>
        private Analogue()
        {
        }

        /// <summary>
        /// Constructor of AnalogueOperatingMode.
        /// </summary>
        /// <param name="motorSettings">Corresponding motorSettings.</param>
        public Analogue(IMotorSetting motorSettings) : base(motorSettings)
        {
        }

        /// <summary>
        /// Get input 6.
        /// </summary>
        public override string Input_6 => Messages.Input_Richtung;

        /// <summary>
        /// Get name of OperatingMode.
        /// </summary>
        public override string Name => Messages.analogueOperatingMode;

        /// <summary>
        ///   Fill allowed operation types.
        /// </summary>
        /// <param name="allowedOperationTypes">The collection in which the allowed operation types will be stored.</param>
        protected override void FillAllowedOperationTypes(IList<IOperationType> allowedOperationTypes)
        {
            allowedOperationTypes.Add(new AnalogueOperationsType(MotorSettings));
            allowedOperationTypes.Add(new AnalogueRotationDirectionOperationType(MotorSettings));
        }

        /// <summary>
        /// Fill four operations.
        /// </summary>
        protected override void FillOperations()
        {
            for (int i = 0; i < 4; i++)
            {
                MotorSettings.CreateOperation(new AnalogueOperationsType(MotorSettings));
            }
        }
    }
}
