namespace com.zalvono.ui
{
    /// <summary>
    /// A web address to open in the browser (iZALVONOSharedApplications.Start).
    /// </summary>
    public class SAWEBAddress
    {
        public string UrlToOpen { get; set; }
    }
}
