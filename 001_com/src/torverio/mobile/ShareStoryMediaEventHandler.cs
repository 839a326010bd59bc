/*
 * Handler taking the MediaShareTarget used for sharing story media.
 */
namespace com.torverio.mobile
{
	public delegate void ShareStoryMediaEventHandler(MediaShareTarget target);
}
