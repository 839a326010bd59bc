/*
 * Custom widget that builds its view components when constructed; its OnCreate step calls
 * AttachEvents, which attaches no handlers.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowWarning : com.zalvono.ui.Widgets.CustomWidget
    {
        #region Init
        public rowWarning()
        {
            CreateViewComponents();
        }

        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
        }


        #endregion
    }
}
