namespace com.zalvono.ui
{
    /// <summary>
    /// A number to call with the phone app (iZALVONOSharedApplications.Start).
    /// </summary>
    public class SAPhone
    {
        public string ToNumber { get; set; }
    }
}
