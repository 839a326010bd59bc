/*
 * Plain property holder for a layout name, a design width and height, and an orientation string.
 */
namespace com.zalvono.ui
{
    public class iViewDesignOptions
    {

        public string LayoutName { get; set; }
        public int DesignWidth { get; set; }
        public int DesignHeight { get; set; }
        public string DesignOrientation { get; set; }
    }
}
