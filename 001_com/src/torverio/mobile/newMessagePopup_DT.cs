/*
 * Plain data holder that a newMessagePopup takes as its DataContext.
 */
using System;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class NewMessagePopup_DT
    {
        public string Nickname { get; set; }
        public string MessagePreview { get; set; }
        public DateTime DateTimeUTC { get; set; }
        public SocialConversationItem Conversation { get; set; }
    }
}
