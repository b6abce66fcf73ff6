/*
 * Extends the command library's position type constants and adds a factory that turns a numeric
 * position type into a new operation type object. Each constant is converted to an int with
 * IntToCharByteArray.ByteArrayToInt and compared with the argument in a fixed order. The order is
 * grouped by position, speed, flag, clock, analogue, torque, counter and closed-loop codes. The
 * first match decides which object is created, and an unknown code yields null.
 */
using Command.Constants;
using LanraRa.Interface;
using LanraRa.OperationTypes;

namespace LanraRa.Constants
{
    /// <summary>
    /// Represents the position types.
    /// </summary>
    public class PositionType : Command.Constants.PositionType
    {
        /// <summary>
        /// Retuns the position based on the values in the 
        /// Command.Contants.PositionType class.
        /// </summary>
        /// <param name="type">The positiontype in the PositionType class.</param>
        /// <returns>The position type otherwise null.</returns>
        public static IOperationType getPositionType(int type)
        {
            // Left null when no branch matches, and that null is what the caller receives for an
            // unrecognized code.
            IOperationType operationType = null;

            /* Position */
            if (type == (IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.Relative)))
            {
                // Every call builds a new instance, so callers never share an operation type
                // object obtained here.
                operationType = new RelativeOperationType();
            }
            else if (type == (IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.Absolute)))
            {
                operationType = new AbsoluteOperationType();
            }
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.InternalReferenceTravel))
            {
                operationType = new ReferenceRunInternalOperationType();
            }
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.ExternalReferenceTravel))
            {
                operationType = new ReferenceRunExternalOperationType();
            }

            /* Speed */
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.Speed))
            {
                // Speed yields SpeedOperationType, the same type SpeedOperatingMode attaches to
                // its operations.
                operationType = new SpeedOperationType();
            }

            /* Flag */
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.FlagPosition))
            {
                operationType = new FlagPositionOperationType();
            }

            /* Clock*/
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.ClockDirectionLeft))
            {
                // The clock-direction-left code maps to ClockDirectionLeftOperationType, whose
                // OperationType returns that same constant, so the two lead back to each other.
                operationType = new ClockDirectionLeftOperationType();
            }
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.ClockDirectionRight))
            {
                operationType = new ClockDirectionRightOperationType();
            }

            /* Analog */
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.AnalogueSpeedDirection))
            {
                operationType = new AnalogueSpeedOperationType();
            }
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.AnalogueJoystick))
            {
                operationType = new AnalogueJoystickOperationType();
            }
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.AnaloguePosition))
            {
                operationType = new AnaloguePositionOperationType();            
            }

            /* Torque */
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.TorqueMode))
            {
                operationType = new TorqueOperationType();
            }

            /* Cnt */
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.ClockInternalReferenceTravel))
            {
                operationType = new ClockReferenceRunInternalOperationType();
            }
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.ClockExternalReferenceTravel))
            {
                operationType = new ClockReferenceRunExternalOperationType();
            }
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.HWRefMode))
            {
                // The hardware reference code has no type of its own here and is handled as a
                // relative operation.
                operationType = new RelativeOperationType();
            }

            /* Cl */
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.CLTestRun))
            {
                // The three closed-loop codes below also all produce a RelativeOperationType, so
                // the returned object alone cannot tell them apart from a plain relative move.
                operationType = new RelativeOperationType();
            }
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.CLAutotune))
            {
                operationType = new RelativeOperationType();
            }
            else if (type == IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.CLPoscnt))
            {
                operationType = new RelativeOperationType();
            }

            // The comparisons run top to bottom, so if two constants converted to the same int,
            // the earlier branch would win.
            return operationType;
        }
    }
}
