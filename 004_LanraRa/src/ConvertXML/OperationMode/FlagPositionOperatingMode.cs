/*
 * Mode that pairs the flag position operation type with the base defaults. Each constructor first
 * runs the base constructor, which fills the allowed types, and then sets the mode's own operation
 * type. Initialize applies the base defaults before giving the operation a fresh
 * FlagPositionOperationType. The chart comes from the operation's ramp type instead of the base
 * title-only description.
 */
using LanraRa.Base;
using LanraRa.OperationTypes;
using LanraRa.Interface;
using LanraRa.Graphic;

namespace LanraRa.ConvertXML.OperationMode
{
    public class FlagPositionOperatingMode : BaseOperationMode
    {
        #region Constructors

        #region Constructors

        public FlagPositionOperatingMode() : base()
        {
            this.operationType = new FlagPositionOperationType();
        }

        public FlagPositionOperatingMode(IMotorSetting motorSettings)
            : base(motorSettings)
        {
            this.operationType = new FlagPositionOperationType(); ;
        }

        public FlagPositionOperatingMode(IOperation operation)
            : base(operation)
        {

            this.operationType = new FlagPositionOperationType(); ;
        }

        #endregion

        #region Methods

        public override void Initialize(IOperation operation)
        {
            base.Initialize(operation);

            operation.setOperationType(new FlagPositionOperationType());

        }

        #endregion

        #endregion

        /// <summary>
        /// A new one-byte array is built on each read, so a caller that changes the returned array
        /// leaves later reads unaffected.
        /// </summary>
        public override byte[] OperationModeType
        {
            get
            {
                var operationModeType = new byte[1];
                operationModeType[0] = 51;
                return operationModeType;
            }
        }

        public override string Name { get { return Messages.flagPositionOperatingMode; } }


        /// <summary>
        /// Hands the same operation and display settings to the operation's ramp type and returns
        /// its chart.
        /// </summary>
        public override GraphicDescription GetGraphicDescription(IOperation operation, LanraRa.Interface.IDisplaySetting displaySetting)
        {
            return operation.getRampType().GetGraphicDescription(operation, displaySetting);
        }
    }
}
