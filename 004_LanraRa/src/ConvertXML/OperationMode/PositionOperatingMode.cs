/*
 * Defines the position operating mode. Initialize applies the base defaults and then installs a
 * relative positioning type. Unlike OperationMode, it does not copy that type's ramp type into the
 * operation. The mode reports a one-byte command code and delegates its graphic to the operation's
 * current ramp type, so a ramp type must already be set on the operation when
 * GetGraphicDescription is called.
 */
using System;
using Command;
using LanraRa.OperationTypes;
using LanraRa.Interface;
using LanraRa.Graphic;
using LanraRa.Base;

namespace LanraRa.ConvertXML.OperationMode
{
    /// <summary>
    /// This operating mode is used to move the stepper motor within positioning tasks. The control can be open or closed loop.
    /// </summary>
    public class PositionOperatingMode : BaseOperationMode
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public PositionOperatingMode()
        {
            
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public PositionOperatingMode(IMotorSetting motorSettings) : base(motorSettings)
        {
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public PositionOperatingMode(IOperation operation) : base(operation)
        {
        }

        /// <summary>
        /// Standardwerte für Nano(J).
        /// </summary>
        public override void Initialize(IOperation operation)
        {
            base.Initialize(operation);
            // Only the positioning type is replaced here, so the operation keeps whatever ramp
            // type it held before.
            operation.setOperationType(new RelativeOperationType());
        }

        public override byte[] OperationModeType
        {
            get { 
                // The single byte is returned in a fresh array on each read, so changes by a
                // caller do not persist.
                byte[] daten = new byte[1];
                daten[0] = 49;
                return daten;
            }
        }

        public override String Name
        {
            get { return Messages.positionOperatingMode; }
        }

        public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
        {
            // This throws NullReferenceException when the operation has no ramp type, because
            // nothing in this class sets one.
            return operation.getRampType().GetGraphicDescription( operation,  displaySetting);;
        }

    }
}
