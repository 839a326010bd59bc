using System;

namespace com.torverio.mobile
{
    /// <summary>
    /// Counts the chat conversations still to read and passes incoming chat messages to the open
    /// chat screens.
    /// </summary>
    public class KMSocial
    {
        private KMClient pKMClient;
        private int pMessageToRead;

        /// <summary>
        /// ID of the conversation shown on screen, null when no chat is open.
        /// </summary>
        public static int? ActualOpenConversation { get; set; }

        public event SocialMessageReceived OnSocialMessageReceived;

        public event EventHandler OnMessageToReadChanged;

        internal KMSocial(KMClient KMClient)
        {
            pKMClient = KMClient;
        }

        public void DetachAll()
        {
            if (OnSocialMessageReceived != null)
            {
                foreach (var d in OnSocialMessageReceived.GetInvocationList())
                {
                    OnSocialMessageReceived -= (SocialMessageReceived)d;
                }
            }
            if (OnMessageToReadChanged != null)
            {
                foreach (var d in OnMessageToReadChanged.GetInvocationList())
                {
                    OnMessageToReadChanged -= (EventHandler)d;
                }
            }
        }

        /// <summary>
        /// Conversations with unread messages, as the main loop reports them.
        /// </summary>
        public int MessageToRead
        {
            get { return pMessageToRead; }
            set
            {
                if (pMessageToRead == value) return;
                pMessageToRead = value;
                if (OnMessageToReadChanged != null)
                    OnMessageToReadChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Passes a pushed message to the chat screens. Returns true when its conversation is the
        /// one on screen, which then shows it, so no system notification is needed.
        /// </summary>
        public bool DispatchNewMessage(int ConversationID)
        {
            if (OnSocialMessageReceived != null)
                OnSocialMessageReceived(ConversationID);
            return ActualOpenConversation == ConversationID;
        }
    }
}
