/*
 * Declares a simple time and value pair, and a split panel that adds no layout of its own and
 * passes layout straight to EPanel.
 */
using System;
using Android.Content;
using Android.Util;
using com.zalvono.ui.Widgets;
using ADroid = com.zalvono.ui.android;
namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Plain time and value pair; as a struct, it is copied on assignment.
    /// </summary>
    public struct ESignalViewerPoint
    {
        public DateTime DateTime { get; set; }
        
        public double Value { get; set; }   
    }
    public class ESplitPanels : EPanel
    {

        public ESplitPanels(Context context ) : base(context)
        {
            InitESplitPanels(context);
        }
        public ESplitPanels(Context context, IAttributeSet? attrs ) : base(context, attrs)
        {
            InitESplitPanels(context);
        }
        public ESplitPanels(Context context, IAttributeSet? attrs, int defStyle ) : base(context, attrs, defStyle)
        {
            InitESplitPanels(context);
        }
        private void InitESplitPanels(Context context)
        {
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
        }
    }
}
