/*
 * Command contract exposing thirteen read-only boolean status flags. Implementations fill them, so
 * their values are meaningful only after a read.
 */
namespace Command.Interface
{
    public interface ICanOpenStatusCommand : ICommand
    {
        bool IsMotorReadyToSwitchOn { get; }
        bool IsSwitchedOn { get; }
        bool IsOperationEnabled { get; }
        bool HasError { get; } 
        bool IsVoltageEnabled { get; }
        bool IsQuickStop { get; }
        bool IsSwitchOnDisabled { get; }
        bool HasWarning { get; }
        bool IsStop { get; }
        bool IsTargetReached { get; }
        bool IsInternalLimitActive { get; }
        bool IsModusSpezifisch1 { get; }
        bool IsModusSpezifisch2 { get; }
    }
}
