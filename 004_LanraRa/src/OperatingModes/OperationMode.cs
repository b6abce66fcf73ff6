/*
 * Defines an operating mode whose Initialize first applies the base defaults. It then installs a
 * relative positioning type on the operation and copies that type's ramp type into the operation.
 * The mode identifies itself with two command bytes. It draws its graphic by delegating to the
 * ramp type stored on the operation, so Initialize, or some other code that sets a ramp type, must
 * run before GetGraphicDescription.
 */
using System;
using LanraRa.OperationTypes;
using LanraRa.Interface;
using LanraRa.Graphic;
using Command;

using LanraRa.Base;
namespace LanraRa.OperatingModes
{
    /// <summary>
    /// The operating mode determines the drive movements and describes the position of the motor. The operating modes displays are motion patterns and will be controlled by an independent internal trajectory generator. The positioning type defines start and end position of different movements. Each operating mode has its own parameters.
    /// </summary>
    public class OperationMode : BaseOperationMode
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public OperationMode()
        {
            
        }

        /// <summary>
        /// This constructor is private, so only code inside this class can build a mode from motor
        /// settings.
        /// </summary>
        private OperationMode(IMotorSetting motorSettings)
            : base(motorSettings)
        {

        }

        public OperationMode(IOperation operation) : base(operation)
        {
            
        }

        /// <summary>
        /// Standard Werte für NanoJLive
        /// </summary>
        public override void Initialize(IOperation operation)
        {
            // The base call comes first, so the operation type and ramp type assigned below take
            // precedence over anything it sets on the operation.
            base.Initialize(operation);
            operation.setOperationType(new RelativeOperationType());
            // The type is read back through the operation and stored in the inherited
            // operationType field, and its RampType is then passed to the operation. This keeps
            // the operation's ramp consistent with the relative type just installed.
            operationType = operation.getOperationType();
            operation.setRampType(operationType.RampType);
        }


        public override byte[] OperationModeType
        {
            get
            {
                // A new array is built on each read, so a caller that changes the returned bytes
                // cannot affect later reads.
                byte[] daten = new byte[2];
                daten[0] = 49;
                daten[1] = 48;
                return daten;
            }
        }

        public override String Name
        {
            get { return Messages.operationMode; }
        }

        public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
        {
            // If the operation has no ramp type yet, this call throws NullReferenceException.
            return operation.getRampType().GetGraphicDescription(operation, displaySetting); ;
        }
    }
}
