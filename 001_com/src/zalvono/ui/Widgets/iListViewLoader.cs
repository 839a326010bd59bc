/*
 * Marks a list view loader with a settable loading flag.
 */
namespace com.zalvono.ui.Widgets
{
    public interface IListViewLoader
    {
        bool IsLoading { get; set; }
    }    
}
