/*
 * Defines the speed operating mode, identified by the single byte 0x32, the same byte that the
 * OperationModeType table registers as "Speed". Every way of building or initializing it pairs the
 * mode with a new SpeedOperationType. When an operation is given, the operation receives one too.
 * Its graphic comes from the ramp type held by the operation, not from the mode.
 */
using LanraRa.Interface;
using LanraRa.Base;
using LanraRa.Graphic;
using LanraRa.OperationTypes;


namespace LanraRa.ConvertXML.OperationMode
{
    /// <summary>
    /// Operation mode speed
    /// </summary>
    public class SpeedOperatingMode : BaseOperationMode
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SpeedOperatingMode()
            : base()
        {
            operationType = new SpeedOperationType();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="motorSettings">The motor settings.</param>
        public SpeedOperatingMode(IMotorSetting motorSettings)
            : base(motorSettings)
        {
            operationType = new SpeedOperationType();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="operation">The operation.</param>
        public SpeedOperatingMode(IOperation operation)
            : base(operation)
        {
            // The passed operation and this mode each get their own SpeedOperationType instance,
            // not a shared one.
            operation.setOperationType(new SpeedOperationType());
            operationType = new SpeedOperationType();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the operation mode type.
        /// </summary>
        public override byte[] OperationModeType
        {
            // A new array is returned on each read, so a caller that alters it does not affect
            // later reads.
            get { return new byte[1] { 0x32 }; }
        }

        /// <summary>
        /// Gets the name of the operating mode.
        /// </summary>
        public override string Name
        {
            get { return Messages.speedOperatingMode; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes the data.
        /// </summary>
        /// <param name="operation">The operation.</param>
        public override void Initialize(IOperation operation)
        {
            base.Initialize(operation);
            // Set after base.Initialize, so the speed operation type is what remains on both the
            // operation and this mode once initialization ends.
            operation.setOperationType(new SpeedOperationType());
            operationType = new SpeedOperationType();
        }

        /// <summary>
        /// Resturns the visualisation of the Motor
        /// </summary>
        /// <param name="operation">The operation</param>
        /// <param name="displaySetting">The Displaysettings</param>
        /// <returns>An GraphicDescription</returns>
        public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
        {
            // The operation must already hold a ramp type; the whole description, points included,
            // is whatever that ramp builds.
            return operation.getRampType().GetGraphicDescription(operation, displaySetting);
        }

        #endregion
    }
}
