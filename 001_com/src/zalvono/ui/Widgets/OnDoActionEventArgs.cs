namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// A handler sets Handled when it performed the action.
    /// </summary>
    public class OnDoActionEventArgs
    {
        public bool Handled { get; set; }
    }
}
