/*
 * Describes a ramp type by display member, name and byte code, converts ramp values to and from
 * motor values, and computes the acceleration and the acceleration time between a start and an end
 * frequency for a given ramp.
 */
using LanraRa.TO;
using LanraRa.Graphic;

namespace LanraRa.Interface
{
    public interface IRampType
    {
        #region Interface

        string DisplayMember
        {
            get;
        }

        string Name
        {
            get;
        }

        byte[] RampType
        {
            get;
        }

        double convertRampFromMotorValue(double ramp);

        double convertRampToMotorValue(double ramp);

        GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting);

        double AccelerationTime(double startFrequency, double endFrequency, double ramp);

        double Acceleration(double ramp);

        new bool Equals(object obj);

        new int GetHashCode();

        #endregion
    }
}
