/*
 * Callback carrying only the ID of the conversation with a new message.
 */
namespace com.torverio.mobile
{
	public delegate void SocialMessageReceived(int conversationID);
}
