namespace com.zalvono.ui
{
    /// <summary>
    /// A link to share through the system chooser (iZALVONOSharedApplications.Share); WindowTitle
    /// is the chooser's title.
    /// </summary>
    public class SharedItem
    {
        public string WindowTitle { get; set; }
        public string Url { get; set; }
    }
}
