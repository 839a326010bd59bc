namespace com.torverio.mobile
{
	/// <summary>
	/// The Activating state is followed by SearchingGPS, then JustActivated, then Activated.
	/// </summary>
	public enum enumFunctionActivatingStatus
	{
		enumKASOff,
		enumKASActivating,
		enumKASSearchingGPS,
		enumKASJustActivated,
		enumKASActivated
	}
}
