/*
 * Result codes for loading one conversation and for loading the conversation list. Both share
 * codes 0 and 2 to 5. They differ only in the empty case: 515 for no messages and 510 for no
 * conversations.
 */
namespace com.torverio.mobile
{
	public enum enumGetConversation
	{
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
        RETURN_INVALID_CREDENTIALS = 5,
		
		RETURN_SUCCESS = 0,

		RETURN_NO_CONVERSATION_MESSAGES = 515
	}

    public enum enumGetConversations
    {
        RETURN_MYSQL_CONNECTION = 2,
        RETURN_MYSQL_QUERY_ERROR = 3,
        RETURN_INVALID_PARAMETERS = 4,
        RETURN_INVALID_CREDENTIALS = 5,

        RETURN_SUCCESS = 0,

        RETURN_NO_CONVERSATIONS = 510
    }
}
