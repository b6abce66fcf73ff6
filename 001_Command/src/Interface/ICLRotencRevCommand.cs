namespace Command.Interface
{
	/// <summary>
	/// Closed loop command for the rotary encoder reverse setting.
	/// </summary>
	public interface ICLRotencRevCommand : ICommand
	{
    	/// <summary>
    	/// Gets or sets int rotencRev
    	/// </summary>
    	int RotencRev
        {
            get;
            set;
        }
	}
}
