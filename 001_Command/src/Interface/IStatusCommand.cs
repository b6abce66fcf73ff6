/*
 * Read-only status flags of a motor, with names that match the StatusBit constants one for one.
 */
namespace Command.Interface
{
    public interface IStatusCommand : ICommand
    {
        bool IsMotorReady { get; }

        bool IsAtReferencePosition { get; }

        bool HasPositionError { get; }

        /// <summary>
        /// This flag matches endedTravelProfileBit in StatusBit.
        /// </summary>
        bool HasEndedTravelProfileAndStartInputStillActive { get; }

        bool IsPositionModeActive { get; }

        bool IsSpeedModeActive { get; }

        bool IsFlagPositionModeActive { get; }

        bool IsClockDirectionModeActive { get; }
        
    }
}
