using LanraRa.Base;
using LanraRa.OperationTypes;

namespace LanraRa.ConvertXML.OperationMode
{
    /// <summary>
    /// Its OperationMode analogue joystick, as the older settings files name it.
    /// </summary>
    public class AnalogueJoystickOperationMode : BaseOperationMode
    {
        public AnalogueJoystickOperationMode()
        {
            operationType = new AnalogueJoystickOperationType();
        }

        public override byte[] OperationModeType
        {
            get { return new byte[] { 0x36 }; }
        }

        public override string Name
        {
            get { return Messages.analogueJoystickOperationMode; }
        }
    }
}
