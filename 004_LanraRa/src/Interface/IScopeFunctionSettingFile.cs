/*
 * Pairs a motor setting with a scope function setting through get and set methods, and declares a
 * separate EndInitFromFile step.
 */
using LanraRa.Settings;

namespace LanraRa.Interface
{
    public interface IScopeFunctionSettingFile
    {
        void setMotorSetting(IMotorSetting motorSetting);
        IMotorSetting getMotorSetting();

        void setScopeFunctionSetting(IScopeFunctionSetting scopeFunctionSetting);
        IScopeFunctionSetting getScopeFunctionSetting();

        void EndInitFromFile();
    }
}
