/*
 * Vertical annotation that adds nothing to its generic base annotation.
 */
namespace com.zalvono.ui.Widgets.Charting
{
    public class C2VerticalAnnotation<Xt, Yt> : C2BaseAnnotation<Xt, Yt>
    {
    }
}
