/*
 * Contract for limit switch settings: switch type, behaviour during reference and normal runs, and
 * an IsInternal flag.
 */
using System;
using LanraRa.TO;
using Command.Constants;

namespace LanraRa.Interface
{
    public interface ILimitSwitchSettings
    {
        LimitSwitchType LimitSwitchType { get; set; }
        ReferenceRunBehaviors ReferenceRunBehavior { get; set; }
        NormalRunBehaviors NormalRunBehavior { get; set; }
        Boolean IsInternal { get; set; }
    }

}
