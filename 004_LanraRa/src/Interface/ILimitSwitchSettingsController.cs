/*
 * Contract that saves a LimitSwitchSettingsTo to a motor or reads the settings back, each call
 * returning a Boolean.
 */
using System;
using LanraRa.TO;

namespace LanraRa.Interface
{
    public interface ILimitSwitchSettingsController
    {
        Boolean SaveToMotor(LimitSwitchSettingsTo limitSwitchSettingsTo);
        Boolean ReadFromMotor();
    }
}
