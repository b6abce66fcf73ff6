using Command.Constants;
using LanraRa.Interface;
using LanraRa.OperationTypes;

namespace LanraRa.Constants
{
    /// <summary>
    /// Represents the motor addresses.
    /// </summary>
    public class MotorAddress : Command.Constants.MotorAddress
    {

    }
}
