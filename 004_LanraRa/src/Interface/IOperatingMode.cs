/*
 * Describes an operating mode: a display name, labels for six inputs and three outputs, the motor
 * settings it is bound to, and the operation types it allows.
 */
using System;
using System.Collections.Generic;

namespace LanraRa.Interface
{
    public interface IOperatingMode
    {
        string Name { get; }
        string Input_1 { get; }
        string Input_2 { get; }
        string Input_3 { get; }
        string Input_4 { get; }
        string Input_5 { get; }
        string Input_6 { get; }
        string Output_1 { get; }
        string Output_2 { get; }
        string Output_3 { get; }

        IOperatingMode GetOperatingMode(Type mode, IMotorSetting motorSetting);

        IList<IOperatingMode> AvailableOperatingModes { get; }
        IMotorSetting MotorSettings { get; set; }
        void SetOperations();
        IList<IOperationType> AllowedOperationTypes { get; }
        bool IsAllowedOperationType(IOperationType operationType);
        /// <summary>
        /// These redeclare object members, so any class already satisfies them and they can be
        /// called through the interface type.
        /// </summary>
        bool Equals(object obj);
        int GetHashCode();
        Type GetType();
    }
}
