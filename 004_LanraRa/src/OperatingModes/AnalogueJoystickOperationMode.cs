using System.Collections.Generic;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.OperationTypes;

namespace LanraRa.OperatingModes
{
    /// <summary>
    /// Operating mode for operation with analogue joystick.
    /// </summary>
    public class AnalogueJoystickOperationMode : BaseOperatingMode
    {
        /// <summary>
        /// Constructor of AnalogueJoystickOperationMode class.
        /// It is private because the constructor must be called with motorSettings given. Use the other constructor!!!
        /// </summary>
        private AnalogueJoystickOperationMode()
        {
        }

        /// <summary>
        /// Constructor of AnalogueJoystickOperationMode.
        /// </summary>
        /// <param name="motorSettings">Corresponding motorSettings.</param>
        public AnalogueJoystickOperationMode(IMotorSetting motorSettings) : base(motorSettings)
        {
        }

        /// <summary>
        /// Get input 6.
        /// </summary>
        public override string Input_6 => "";

        /// <summary>
        /// Get name of OperatingMode.
        /// </summary>
        public override string Name => Messages.analogueJoystickOperationMode;

        /// <summary>
        ///   Fill allowed operation types.
        /// </summary>
        /// <param name="allowedOperationTypes">The collection in which the allowed operation types will be stored.</param>
        protected override void FillAllowedOperationTypes(IList<IOperationType> allowedOperationTypes)
        {
            allowedOperationTypes.Add(new AnalogueJoystickOperationType(MotorSettings));
        }


        /// <summary>
        /// Fill 32 'AnalogueJoystickOperationType'-operations to operation mode.
        /// </summary>
        protected override void FillOperations()
        {
            for (int index = 0; index < 32; index++)
            {
                MotorSettings.CreateOperation(new AnalogueJoystickOperationType(MotorSettings));
            }
        }
    }
}
