namespace com.zalvono.ui
{
    /// <summary>
    /// A reply handed to ValidateResponse: the body (null when the call failed with an HTTP
    /// status), and the verdict the task writes back.
    /// </summary>
    public class EXAHTTPResponseValidator
    {
        public string HTTPData { get; set; }
        public bool IsValid { get; set; }
        public bool RetryCall { get; set; }
        public bool DoLogin { get; set; }
    }
}
