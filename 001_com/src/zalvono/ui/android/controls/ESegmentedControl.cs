/*
 * Draws a row of segment captions for an attached SegmentedControl widget and measures text for
 * layout. OnDraw builds the paints lazily from the current style. Setting Style drops them, so the
 * next draw rebuilds them. The measuring methods build a new paint on each call.
 */
using Android.Graphics;
using Android.Text;
using Android.Util;
using com.zalvono.ui.Widgets;
using EX = com.zalvono.ui;
using WT = com.zalvono.ui.Widgets;
using ADroid = com.zalvono.ui.android;


namespace com.zalvono.ui.android.controls
{
    public class ESegmentedControl : EView
    {
        Paint paint = null;
        TextPaint txtPaint = null;
        string pText;

        public ESegmentedControl(global::Android.Content.Context context) : base(context)
        {
            InitESegmentedControl(context);
        }
        public ESegmentedControl(global::Android.Content.Context context, IAttributeSet? attrs) : base(context, attrs)
		{
            InitESegmentedControl(context);
        }
        public ESegmentedControl(global::Android.Content.Context context, IAttributeSet? attrs, int defStyle) : base(context, attrs, defStyle)
		{
            InitESegmentedControl(context);
        }
        private void InitESegmentedControl(global::Android.Content.Context context)
        {
            
        }

        /// <summary>
        /// Disposing and clearing both paints makes OnDraw recreate them from the new style, since
        /// OnDraw builds them only when paint is null.
        /// </summary>
        public override EX.Style Style
        {
            get
            {
                return base.Style;
            }
            set
            {
                base.Style = value;
                if (paint != null)
                {
                    paint.Dispose();
                }
                if (txtPaint != null)
                {
                    txtPaint.Dispose();
                }
                paint = null;
                txtPaint = null;
            }
        }
        protected override void OnDraw(Canvas? canvas)
        {
            base.OnDraw(canvas);
            if (paint == null)
            {
                paint = UISupport.GetPaint(AttachedWidget, pStyle).Paint;
                // The text paint copies the style paint, so captions use the same font settings.
                txtPaint = new TextPaint(paint);
            }
            SegmentedControl c = (SegmentedControl)AttachedWidget;
            if (c.Items.Count > 0)
            {
                // Width is split equally by integer division. For example, 301 pixels and 3 items
                // give segments of 100 at x 0, 100 and 200, and the last pixel stays unused. With
                // no items, nothing is drawn.
                int w = (Width / c.Items.Count);
                int l = 0;
                for (int i = 0; i <  c.Items.Count; i++)
                {
                    StaticLayout layout = new StaticLayout(c.Items[i].Caption, txtPaint, w, global::Android.Text.Layout.Alignment.AlignCenter, 1.0f, 0.0f, false);
                    // Each caption is wrapped to its segment width and centred in it, then moved
                    // down by the leftover height so its last line sits on the bottom edge. A
                    // caption taller than the view gets a negative offset and rises above the top.
                    float margin = Height - (float)layout.Height;
                    canvas.Save();
                    canvas.Translate(l, margin);
                    layout.Draw(canvas);
                    canvas.Restore();
                    layout.Dispose();
                    l += w;
                }
            }
        }
        Typeface ToTypeFace(TextStyle ts)
        {
            // Only the family name comes from the text style; the typeface style is always Normal.
            TypefaceStyle tf = TypefaceStyle.Normal;
            return Typeface.Create(ts.Name, tf);
        }
        public double GetTextOccupationWidth()
        {
            Paint p = UISupport.GetPaint(AttachedWidget, pStyle).Paint;
            // The text's pixel width plus 10 layout units converted along X.
            return UISupport.GetTextWidth(Text, p) + AttachedWidget.Context.DeviceInfo.LayoutMeasureX(10);
        }
        public double GetTextOccupationHeight(int Width)
        {
            Paint p = UISupport.GetPaint(AttachedWidget, pStyle).Paint;
            // If the style sets line spacing, it is converted from font size to pixels and passed
            // as extra spacing. Text wraps unless the widget's NoWrap is set, and 8 layout units
            // along Y are added.
            int addSpacing = pStyle.LineSpacing == null ? 0 : (int)AttachedWidget.Context.DeviceInfo.FontSizeToPixel(pStyle.LineSpacing.Value);
            return UISupport.GetTextHeight(Text, Width, addSpacing, p, !((TextView)AttachedWidget).NoWrap) + AttachedWidget.Context.DeviceInfo.LayoutMeasureY(8);
        }
        public double GetTextOccupationHeight()
        {
            // Same as the overload above, but it wraps at this view's current Width.
            Paint p = UISupport.GetPaint(AttachedWidget, pStyle).Paint;
            int addSpacing = pStyle.LineSpacing == null ? 0 : (int)AttachedWidget.Context.DeviceInfo.FontSizeToPixel(pStyle.LineSpacing.Value);
            return UISupport.GetTextHeight(Text, Width, addSpacing, p, !((TextView)AttachedWidget).NoWrap) + AttachedWidget.Context.DeviceInfo.LayoutMeasureY(8);
        }
        public string Text
        {
            get
            {
                return pText;
            }
            set
            {
                pText = value;
            }
        }
        public override void Invalidate()
        {
            base.Invalidate();
        }
    }
}
