/*
 * Row widget with no behaviour of its own; its layout is a centred add icon above a bold prompt
 * text.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.torverio.mobile;

namespace com.torverio.mobile
{
    public partial class rowGalleryNewImage : CustomWidget
    {
        #region Variables

        #endregion
        public override void OnCreate()
        {
            AttachEvents();
        }

        void AttachEvents()
        {
            
        }
    }
}
