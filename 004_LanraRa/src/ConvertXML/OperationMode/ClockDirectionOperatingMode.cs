/*
 * Operating mode that fixes its operation type to ClockDirectionLeftOperationType, reports the
 * one-byte code 52 as its mode type and takes its display name from Messages.
 */
using Command.Interface;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.OperationTypes;

namespace LanraRa.ConvertXML.OperationMode 
{
    public class ClockDirectionOperatingMode : BaseOperationMode
    {
        public ClockDirectionOperatingMode() { operationType = new ClockDirectionLeftOperationType(); }
        public ClockDirectionOperatingMode(IMotorSetting motorSettings) : base(motorSettings) { operationType = new ClockDirectionLeftOperationType(); }

        /// <summary>
        /// Besides setting its own operationType, this constructor also gives the passed operation
        /// a separate new ClockDirectionLeftOperationType instance.
        /// </summary>
        public ClockDirectionOperatingMode(IOperation operation)
            : base(operation)
        {
            operationType = new ClockDirectionLeftOperationType();
            operation.setOperationType(new ClockDirectionLeftOperationType());
        }

        /// <summary>
        /// Runs the base initialization first, then resets the operation type on both this mode and
        /// the operation, so a re-initialized operation ends up with this type.
        /// </summary>
        public override void Initialize(IOperation operation)
        {
            base.Initialize(operation);

            operationType = new ClockDirectionLeftOperationType();
            operation.setOperationType(new ClockDirectionLeftOperationType());
        }
        #region IOperatingMode Members

        /// <summary>
        /// A new one-element array is built on each read, so a caller changing it does not affect
        /// later reads.
        /// </summary>
        public override byte[] OperationModeType { get { return new byte[1] { 52 }; } }

        public override string Name 
        {
            get
            {
                return Messages.clockDirectionOperatingMode;
            }
        }

        #endregion
    }
}
