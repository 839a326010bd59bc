namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Content comes either from Url or from an inline Html string.
    /// </summary>
    public interface IWebBrowser : IViewBase
    {
        /// <summary>
        /// Url da definire
        /// </summary>
        string Url { get; set; }

        /// <summary>
        /// Contenuto HTML da mostrare
        /// </summary>
        string Html { get; set; }
    }
}
