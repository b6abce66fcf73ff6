/*
 * Defines an operation mode built on BaseOperationMode whose three constructors each store a new
 * AnaloguePositionOperationType in the base's operationType field. Initialize runs the base
 * initialization first and then sets a fresh AnaloguePositionOperationType on the passed
 * operation. The mode reports a one-byte type code and a display name taken from Messages.
 */
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.OperationTypes;
using LanraRa.Settings;

namespace LanraRa.ConvertXML.OperationMode
{
    /// <summary>
    /// Die Operationsart „Analoge Positionierung“.
    /// </summary>
    public class AnaloguePositionOperationMode : BaseOperationMode
    {
        public AnaloguePositionOperationMode()
            : base()
        {
            base.operationType = new AnaloguePositionOperationType();
            
        }

        public AnaloguePositionOperationMode(IMotorSetting motorSettings)
            : base(motorSettings)
        {
            base.operationType = new AnaloguePositionOperationType();
        }
        public AnaloguePositionOperationMode(IOperation operation)
            : base(operation)
        {
            base.operationType = new AnaloguePositionOperationType();
        }

        /// <summary>
        /// Initialisiert das Objekt mit der übergebenen Operation und setzt dort die Operationsart „Analoge Positionierung“.
        /// </summary>
        /// <param name="operation">die Operation</param>
        public override void Initialize(IOperation operation)
        {
            base.Initialize(operation);
            operation.setOperationType(new AnaloguePositionOperationType());
        }

        #region "Command.Descriptors.OperationMode Members"
        public override byte[] OperationModeType
        {
            // A new one-element array is built on every read, so a caller that changes its byte
            // does not affect later reads.
            get { return new byte[1] { 0x37 };}
        }
        public override string Name
        {
            get { return Messages.analoguePositionOperationType; }
        }
        #endregion



    }
}
