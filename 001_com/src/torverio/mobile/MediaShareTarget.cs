/*
 * Destinations for sharing story media, as taken by ShareStoryMediaEventHandler.
 */
namespace com.torverio.mobile
{
	public enum MediaShareTarget
    {
        SaveLocal,
        WhatsApp,
        Instagram,
        Facebook
    }
}
