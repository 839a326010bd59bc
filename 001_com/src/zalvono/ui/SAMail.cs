namespace com.zalvono.ui
{
    /// <summary>
    /// A mail to open in the mail app (iZALVONOSharedApplications.Start).
    /// </summary>
    public class SAMail
    {
        public string ToAddress { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
