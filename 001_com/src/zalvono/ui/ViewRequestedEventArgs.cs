/*
 * Event data for a view request: the view to load and a CancelLoad flag.
 */
namespace com.zalvono.ui
{
    public class ViewRequestedEventArgs
    {
        public BaseView ViewToLoad { get; set; }
        public bool CancelLoad { get; set; } 


    }
}
