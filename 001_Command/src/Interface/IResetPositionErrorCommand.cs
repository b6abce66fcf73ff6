namespace Command.Interface
{
    /// <summary>
    /// Command IResetPositionErrorCommand
    /// Custom command "D"
    /// </summary>
    public interface IResetPositionErrorCommand : ICommand
    {
        bool useEncoderValue { get; set; }
        int Position { get; set; }
        
    }
}
