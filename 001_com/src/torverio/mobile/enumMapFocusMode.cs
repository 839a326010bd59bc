namespace com.torverio.mobile
{
	/// <summary>
	/// fmSelectedRenronix is 0, so by default the map focuses on the selected device.
	/// </summary>
	public enum enumMapFocusMode
	{
		fmSelectedRenronix = 0,
		fmMyPosition = 1,
		fmFree = 2
	}
}
