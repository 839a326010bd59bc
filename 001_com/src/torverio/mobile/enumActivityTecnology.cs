namespace com.torverio.mobile
{
	/// <summary>
	/// Says where the activity data came from.
	/// </summary>
	public enum enumActivityTecnology
	{
		atSRV, //From server
		atBLE	//Local BLE activity history
	}
}
