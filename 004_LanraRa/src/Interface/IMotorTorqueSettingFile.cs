/*
 * Collects MotorTorqueSetting entries that are looked up by motor designation string. It can also
 * test whether a designation exists and list all designations.
 */
using System;
using System.Collections.Generic;
using LanraRa.Settings;

namespace LanraRa.Interface
{
    public interface IMotorTorqueSettingFile
    {
        List<MotorTorqueSetting> MotorTorqueSettingList { get; set; }
        MotorTorqueSetting this[String motorBezeichnung] { get; }

        bool MotorBezeichnungExists(String motorBezeichnung);
        IList<string> GetMotorBezeichnungList();
    }
}
