namespace com.zalvono.ui
{
    /// <summary>
    /// A text to send with the messaging app (iZALVONOSharedApplications.Start).
    /// </summary>
    public class SASMS
    {
        public string Body { get; set; }
    }
}
