/*
 * Row widget with no behaviour of its own; its layout is a single empty panel 40 units high.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.torverio.mobile;

namespace com.torverio.mobile
{
    public partial class rowBlankSpace40 : CustomWidget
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
