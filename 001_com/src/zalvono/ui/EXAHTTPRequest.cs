namespace com.zalvono.ui
{
    /// <summary>
    /// What a request task sends: the URL, the body (JSON text) and the HTTP method (POST unless
    /// set).
    /// </summary>
    public class EXAHTTPRequest
    {
        public string URL { get; set; }
        public string Parameters { get; set; }
        public Method Method { get; set; } = Method.Post;
    }
}
