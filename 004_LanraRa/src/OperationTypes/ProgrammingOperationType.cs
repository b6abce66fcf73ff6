/*
 * Operation type whose display name is Messages.programmingOperationMode; it has a zero type code
 * and a graphic that shows only that name.
 */
using System.Xml.Serialization;
using LanraRa.Base;
using Command.Constants;
using LanraRa.Graphic;
using LanraRa.Settings;
using LanraRa.Interface;
using LanraRa.RampType;

namespace LanraRa.OperationTypes
{
    public class ProgrammingOperationType : BaseOperationType
    {
        public ProgrammingOperationType()
            : base()
        {

        }

        public override string Name
        {
            get
            {
                return LanraRa.Messages.programmingOperationMode;
            }
        }

        /// <summary>
        /// A one-byte array holding zero serves as the type code.
        /// </summary>
        public override byte[] OperationType()
        {
            return new byte[1];
        }

        /// <summary>
        /// Replaces the ramp-based drawing with a title-only description, so this call never
        /// creates a ramp.
        /// </summary>
        public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
        {
            GraphicDescription description = new GraphicDescription();
            description.Title = Name;
            return description;
        }
    }
}
