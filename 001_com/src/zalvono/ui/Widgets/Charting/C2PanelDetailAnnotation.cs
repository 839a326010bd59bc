/*
 * Detail panel annotation that adds nothing to its generic base.
 */
namespace com.zalvono.ui.Widgets.Charting
{
    public class C2PanelDetailAnnotation<Xt, Yt> : C2BaseAnnotation<Xt, Yt>
    {
        
    }
}
