/*
 * Maps each RotationIncrementTypes member to an integer count, such as 1024 for
 * Tausendvierundzwanzig, through a dictionary the static constructor fills once.
 */
namespace Command.Constants
{
    using System.Collections.Generic;
    using Command.Enums;

    public class RotationIncrement
    {
        private static IDictionary<RotationIncrementTypes, int> Increment;

        static RotationIncrement()
        {
            Increment = new Dictionary<RotationIncrementTypes, int>();
            Increment.Add(RotationIncrementTypes.Fuenfhundert, 500);
            Increment.Add(RotationIncrementTypes.Hundertzweiundneunzig, 192);
            Increment.Add(RotationIncrementTypes.Zweihundert, 200);
            Increment.Add(RotationIncrementTypes.Vierhundert, 400);
            Increment.Add(RotationIncrementTypes.Fuenfhundertzwoelf, 512);
            Increment.Add(RotationIncrementTypes.Tausend, 1000);
            Increment.Add(RotationIncrementTypes.Tausendvierundzwanzig, 1024);
            Increment.Add(RotationIncrementTypes.Zweitausend, 2000);
            Increment.Add(RotationIncrementTypes.Zweitausendachtundvierzig, 2048);
        }

        /// <summary>
        /// Dictionary lookup; a member not added in the static constructor throws
        /// KeyNotFoundException instead of returning a default.
        /// </summary>
        public static int GetIncrements(RotationIncrementTypes increment)
        {
            return Increment[increment];
        }
    }
}
