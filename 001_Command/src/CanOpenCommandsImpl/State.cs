/*
 * Names the statusword bits so callers can test a drive's CiA 402 state by member name rather than
 * by raw number.
 */
using Command.Constants;

namespace Command.CanOpenCommandsImpl
{
    /// <summary>
    /// Bits of the statusword 6041h
    /// </summary>
    public enum State : ushort
    {
        /// <summary>
        /// Every member takes its value from CanOpenStatusBit, so nothing here fixes the numbers,
        /// and a change there changes this enum too.
        /// </summary>
        ReadyToSwitchOn = CanOpenStatusBit.readyToSwitchOnBit,
        SwitOn = CanOpenStatusBit.switchedOnBit,
        OperationEnabled = CanOpenStatusBit.operationEnabledBit,
        Fault = CanOpenStatusBit.faultBit,
        VoltageEnabled = CanOpenStatusBit.voltageEnabledBit,
        QuickStop = CanOpenStatusBit.quickStopBit,
        SwitchedOnDisabled = CanOpenStatusBit.switchOnDisabledBit,
        Warning = CanOpenStatusBit.warningBit,
        Stop = CanOpenStatusBit.stopBit,
        TargetReached = CanOpenStatusBit.targetReachedBit,
        InternalLimitActive = CanOpenStatusBit.internalLimitActiveBit,
        ModusSpezifisch1 = CanOpenStatusBit.modusSpezifisch1Bit,
        ModusSpezifisch2 = CanOpenStatusBit.modusSpezifisch2Bit
    }
}
