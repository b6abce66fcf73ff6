/*
 * Returns a current factor for a step mode name: 1.0 for "FullStep", 1.29 for "HalfStep", and 1.38
 * for anything else, null included.
 */
namespace Command.Constants
{
    public class CurrentCoefficient
    {
        public double Coefficient(string stepMode)
        {
            switch (stepMode)
            {
                case "FullStep":
                    return 1.0;
                case "HalfStep":
                    return 1.29;
                default:
                    return 1.38;
            }
        }
    }
}
