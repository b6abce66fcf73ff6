/*
 * Pairs a motor setting with a scope function setting and exposes each in two ways: as a typed
 * property and as get/set methods that take and return interfaces. The interface setters cast to
 * the concrete classes. The constructor creates only the motor setting, so the scope function
 * setting stays null until one is assigned.
 */
using LanraRa.Interface;
using LanraRa.Settings;
using System.Windows.Forms;
namespace LanraRa.ConfigFile
{
    public class ScopeFunctionSettingFile : IScopeFunctionSettingFile
    {
        private MotorSetting motorSetting;
        private ScopeFunctionSetting scopeFunctionSetting;

        public ScopeFunctionSettingFile()
        {
            motorSetting = new MotorSetting();
        }

        public LanraRa.Settings.MotorSetting MotorSetting
        {
            set { motorSetting = value; }
            get { return motorSetting; }
        }

        public void setMotorSetting(IMotorSetting motorSetting)
        {
            // The cast throws InvalidCastException for any IMotorSetting that is not a
            // MotorSetting. A null argument passes through and replaces the default object created
            // in the constructor.
            this.motorSetting = (MotorSetting)motorSetting;
        }

        public IMotorSetting getMotorSetting()
        {
            return motorSetting;
        }

        public LanraRa.Settings.ScopeFunctionSetting ScopeFunctionSetting
        {
            set { scopeFunctionSetting = value; }
            get { return scopeFunctionSetting; }
        }

        public void setScopeFunctionSetting(LanraRa.Settings.IScopeFunctionSetting scopeFunctionSetting)
        {
            // This uses the same cast rule as setMotorSetting: any other IScopeFunctionSetting
            // implementation throws, and null is stored as is.
            this.scopeFunctionSetting = (ScopeFunctionSetting) scopeFunctionSetting;
        }

        public LanraRa.Settings.IScopeFunctionSetting getScopeFunctionSetting()
        {
            return scopeFunctionSetting;
        }

        /// <summary>
        /// The body is empty, so calling it after a file load changes no state in this object.
        /// </summary>
        public void EndInitFromFile()
        {
        }
    }
}
