/*
 * Defines the torque operating mode: each constructor and Initialize give it a new
 * TorqueOperationType. It also reports its own mode byte and localized name.
 */
using LanraRa.Base;
using Command.Constants;
using LanraRa.Interface;
using LanraRa.OperationTypes;
using LanraRa.RampType;
using Command;

namespace LanraRa.ConvertXML.OperationMode
{
    /// <summary>		
    /// Its OperationMode torque
    /// </summary>		
    public class TorqueOperationMode : BaseOperationMode
    {
        public TorqueOperationMode()
        {
            operationType = new TorqueOperationType();
        }
        public TorqueOperationMode(IMotorSetting motorSettings)
            : base(motorSettings)
        {
            operationType = new TorqueOperationType();
        }

        public TorqueOperationMode(IOperation operation)
            : base(operation)
        {
            operationType = new TorqueOperationType();
        }



        /// <summary>
        /// Runs the base setup first and then gives the operation a new TorqueOperationType, so the
        /// torque type is the last one set.
        /// </summary>
        public override void Initialize(IOperation operation)
        {
            base.Initialize(operation);
            operation.setOperationType(new TorqueOperationType());
        }


        /// <summary>
        /// Each read returns a new one-byte array, so a caller that changes it does not affect
        /// later reads.
        /// </summary>
        public override byte[] OperationModeType
        {
            get { return new byte[] { 0x39 }; }
        }

        public override string Name
        {
            get { return Messages.torqueOperationMode; }
        }




    }
}
