/*
 * Operation type for analogue rotation direction: supplies a localized name, the command bytes
 * from PositionType.AnalogueSpeedDirection, and a graphic description that carries only that name
 * as its title.
 */
namespace LanraRa.OperationTypes
{
    using LanraRa.Base;
    using LanraRa.Graphic;
    using LanraRa.Interface;

    /// <summary> 
    /// Contains all contextual specified data of a analogue direction operation, for the addressed unit.
    /// </summary>
    public class AnalogueRotationDirectionOperationType : BaseOperationType
    {
        public AnalogueRotationDirectionOperationType()
            : base()
        {
        }



        public override string Name
        {
            get { return Messages.analogueRotationDirectionOperationType; }
        }

        public override byte[] OperationType()
        {
            return Command.Constants.PositionType.AnalogueSpeedDirection;
        }


        /// <summary>
        /// Both arguments are ignored; only Title is set.
        /// </summary>
        public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
        {
            GraphicDescription gd = new GraphicDescription();
            gd.Title = Name;
            return gd;
        }
    }
}
