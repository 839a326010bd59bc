/*
 * Product kinds; Unknown is 0 and so the default value.
 */
namespace com.torverio.mobile
{
	public enum enumProductTypes
	{
		Unknown,
		GPS,
		Microchip,
		QRTag
	}
}
