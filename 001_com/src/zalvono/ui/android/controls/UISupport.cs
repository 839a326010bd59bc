using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Drawing helpers shared by the native controls: colours, the style's background and border,
    /// text paints and text measures. Sizes in a Style are layout units and become pixels through
    /// the widget's DeviceInfo.
    /// </summary>
    public static class UISupport
    {
        static Dictionary<string, GetPaintResult> pTextPaints = new Dictionary<string, GetPaintResult>();

        public static Color ToAndroidColor(this ARGBColor color)
        {
            return ToAndroidColor(color, Color.Transparent);
        }

        /// <summary>
        /// A null colour gives defaultColor.
        /// </summary>
        public static Color ToAndroidColor(this ARGBColor color, Color defaultColor)
        {
            if (color == null)
                return defaultColor;
            return new Color(color.R, color.G, color.B, color.A);
        }

        static iDeviceInfo DeviceInfoFor(BaseWidget widget)
        {
            if (widget != null && widget.Context != null)
                return widget.Context.DeviceInfo;
            return ZALVONOApplication.GetInstance().DeviceInfo;
        }

        /// <summary>
        /// Applies the parts of the style that belong to the view itself: opacity and, through the
        /// outline, the box shadow. Background and border are painted in OnDraw.
        /// </summary>
        public static void ApplyBackGroundStyle(BaseWidget widget, View view, Style style)
        {
            if (style != null)
            {
                view.Alpha = (float)style.Opacity;
                view.Elevation = (style.BoxShadow != null && style.BoxShadow.Active) ? (float)DeviceInfoFor(widget).LayoutMeasureX(style.BoxShadow.BlurLength) : 0f;
            }
            view.Invalidate();
        }

        /// <summary>
        /// Fills the view with BackColor, or with a vertical gradient to BackColor2 when that is
        /// set, rounding the corners by the style's CornerRadius.
        /// </summary>
        public static void DoBackgroundFromStyle(BaseWidget widget, View view, Canvas canvas, Style style, Paint paint)
        {
            if (style == null || style.BackColor == null)
                return;

            paint.AntiAlias = true;
            paint.SetStyle(Paint.Style.Fill);
            if (style.BackColor2 != null)
            {
                paint.SetShader(new LinearGradient(0, 0, 0, view.Height, ToAndroidColor(style.BackColor), ToAndroidColor(style.BackColor2), Shader.TileMode.Clamp));
            }
            else
            {
                paint.SetShader(null);
                paint.Color = ToAndroidColor(style.BackColor);
            }

            float radius = (float)DeviceInfoFor(widget).LayoutMeasureX(style.CornerRadius);
            if (radius > 0)
                canvas.DrawRoundRect(new RectF(0, 0, view.Width, view.Height), radius, radius, paint);
            else
                canvas.DrawRect(0, 0, view.Width, view.Height, paint);
        }

        public static void DoBorderFromStyle(BaseWidget widget, View view, Canvas canvas, Style style, Paint paint)
        {
            DoBorderFromStyle(widget, view, canvas, style, paint, false, 0);
        }

        /// <summary>
        /// Draws the sides of BorderWidth in BorderColor. With rounded corners the border is one
        /// stroke as wide as the widest side; UseCornerRadius takes CornerRadius (pixels) instead
        /// of the style's radius.
        /// </summary>
        public static void DoBorderFromStyle(BaseWidget widget, View view, Canvas canvas, Style style, Paint paint, bool UseCornerRadius, int CornerRadius)
        {
            if (style == null || style.BorderColor == null || style.BorderWidth == null)
                return;

            iDeviceInfo deviceInfo = DeviceInfoFor(widget);
            float l = (float)deviceInfo.LayoutMeasureX(style.BorderWidth.Left);
            float t = (float)deviceInfo.LayoutMeasureY(style.BorderWidth.Top);
            float r = (float)deviceInfo.LayoutMeasureX(style.BorderWidth.Right);
            float b = (float)deviceInfo.LayoutMeasureY(style.BorderWidth.Bottom);
            float radius = UseCornerRadius ? CornerRadius : (float)deviceInfo.LayoutMeasureX(style.CornerRadius);
            int w = view.Width;
            int h = view.Height;

            paint.AntiAlias = true;
            paint.SetShader(null);
            paint.Color = ToAndroidColor(style.BorderColor);
            if (radius > 0)
            {
                float stroke = Math.Max(Math.Max(l, r), Math.Max(t, b));
                if (stroke <= 0)
                    return;
                paint.SetStyle(Paint.Style.Stroke);
                paint.StrokeWidth = stroke;
                canvas.DrawRoundRect(new RectF(stroke / 2, stroke / 2, w - stroke / 2, h - stroke / 2), radius, radius, paint);
            }
            else
            {
                paint.SetStyle(Paint.Style.Fill);
                if (l > 0) canvas.DrawRect(0, 0, l, h, paint);
                if (r > 0) canvas.DrawRect(w - r, 0, w, h, paint);
                if (t > 0) canvas.DrawRect(0, 0, w, t, paint);
                if (b > 0) canvas.DrawRect(0, h - b, w, h, paint);
            }
        }

        /// <summary>
        /// Fills the canvas with the loading shape in a colour between color1 and color2; perc (0
        /// to 1) is the point of the loading animation.
        /// </summary>
        public static void DrawLoadingEffect(ARGBColor color1, ARGBColor color2, double perc, enumLoadingAnimationStyle style, Canvas canvas, Paint paint)
        {
            paint.Color = ToAndroidColor(ARGBColor.Interpolate(color1, color2, perc));
            float w = canvas.Width;
            float h = canvas.Height;
            switch (style)
            {
                case enumLoadingAnimationStyle.Rect:
                    canvas.DrawRect(0, 0, w, h, paint);
                    break;
                case enumLoadingAnimationStyle.Circle:
                    canvas.DrawCircle(w / 2, h / 2, Math.Min(w, h) / 2, paint);
                    break;
                default:
                    float radius = Math.Min(w, h) / 4;
                    canvas.DrawRoundRect(new RectF(0, 0, w, h), radius, radius, paint);
                    break;
            }
        }

        /// <summary>
        /// Rectangle in chart coordinates: y grows upward from the bottom of the view.
        /// </summary>
        public static RectF RectI(View view, float x, float y, float w, float h)
        {
            return new RectF(x, view.Height - y - h, x + w, view.Height - y);
        }

        /// <summary>
        /// Leaves clickable, in a row's widget and all the widgets inside it, only the native views
        /// of widgets that have Click handlers of their own (the row's buttons). The others stop
        /// taking taps, so a tap on them goes on to the row's list (its item click, or the click
        /// listener its adapter sets on the row afterwards).
        /// </summary>
        public static void SetClickableForAllViews(BaseWidget widget)
        {
            if (widget == null)
                return;
            View native = widget.NativeControl as View;
            if (native != null)
                native.Clickable = HasClickHandlers(widget);

            WidgetsCollection children = null;
            if (widget is iWidgetsContainer)
                children = ((iWidgetsContainer)widget).Children;
            else if (widget is iWidgetsHiddenContainer)
                children = ((iWidgetsHiddenContainer)widget).GetChildren();
            if (children == null)
                return;
            foreach (iWidget child in children)
                SetClickableForAllViews(child as BaseWidget);
        }

        /// <summary>
        /// Whether the widget's own Click event (declared by its class or a base class) has handlers.
        /// </summary>
        static bool HasClickHandlers(BaseWidget widget)
        {
            for (Type t = widget.GetType(); t != null; t = t.BaseType)
            {
                System.Reflection.FieldInfo click = t.GetField("Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
                if (click != null && typeof(Delegate).IsAssignableFrom(click.FieldType))
                    return click.GetValue(widget) != null;
            }
            return false;
        }

        /// <summary>
        /// The typeface installed for the font name, weight and italic of ts, else the system
        /// family of that name.
        /// </summary>
        public static Typeface ToTypeFace(TextStyle ts)
        {
            Typeface typeface = ZALVONOApplication.GetInstance().ResourceManager.GetTypeface(ts) as Typeface;
            if (typeface == null)
            {
                bool bold = ts.Weight == enumFontWeights.fwBold || ts.Weight == enumFontWeights.fwBlack;
                typeface = Typeface.Create(ts.Name, bold ? TypefaceStyle.Bold : TypefaceStyle.Normal);
            }
            return typeface;
        }

        /// <summary>
        /// Text paint for the style: typeface, size, ForeColor (black when unset) and text shadow.
        /// </summary>
        public static GetPaintResult GetPaint(BaseWidget widget, Style style)
        {
            TextStyle ts = new TextStyle(style);
            Paint paint = new Paint(PaintFlags.AntiAlias);
            paint.SetTypeface(ToTypeFace(ts));
            if (ts.Size.HasValue)
                paint.TextSize = (float)DeviceInfoFor(widget).FontSizeToPixel(ts.Size.Value);
            paint.Color = ToAndroidColor(style == null ? null : style.ForeColor, Color.Black);
            if (style != null && style.TextShadow != null && style.TextShadow.Active)
                paint.SetShadowLayer((float)style.TextShadow.BlurLength, style.TextShadow.OffsetX, style.TextShadow.OffsetY, ToAndroidColor(style.TextShadow.Color, Color.Black));
            return new GetPaintResult() { Paint = paint };
        }

        /// <summary>
        /// Paint for measuring text, kept per font name, size and weight.
        /// </summary>
        public static GetPaintResult GetCachedPaintForText(BaseWidget widget, Style style)
        {
            string key = style == null ? "" : style.FontName + "|" + style.FontSize + "|" + style.FontWeight;
            GetPaintResult result;
            if (!pTextPaints.TryGetValue(key, out result))
            {
                result = GetPaint(widget, style);
                pTextPaints[key] = result;
            }
            return result;
        }

        public static int GetTextWidth(string Text, Paint paint)
        {
            if (string.IsNullOrEmpty(Text))
                return 0;
            return (int)Math.Ceiling(paint.MeasureText(Text));
        }

        /// <summary>
        /// Height of the text laid out in Width pixels, with LineSpacing pixels added per line;
        /// without Wrap (or without a width) only explicit line breaks start new lines.
        /// </summary>
        public static int GetTextHeight(string Text, int Width, int LineSpacing, Paint paint, bool Wrap)
        {
            if (string.IsNullOrEmpty(Text))
                return 0;
            int w = (Wrap && Width > 0) ? Width : GetTextWidth(Text, paint) + 1;
            StaticLayout layout = new StaticLayout(Text, new TextPaint(paint), w, Android.Text.Layout.Alignment.AlignNormal, 1f, LineSpacing, false);
            int h = layout.Height;
            layout.Dispose();
            return h;
        }

        public static int GetTextHeight(ISpanned Text, int Width, int LineSpacing, Paint paint, bool Wrap)
        {
            if (Text == null || Text.Length() == 0)
                return 0;
            int w = (Wrap && Width > 0) ? Width : GetTextWidth(Text.ToString(), paint) + 1;
            StaticLayout layout = new StaticLayout(Text, new TextPaint(paint), w, Android.Text.Layout.Alignment.AlignNormal, 1f, LineSpacing, false);
            int h = layout.Height;
            layout.Dispose();
            return h;
        }

        /// <summary>
        /// Splits the text into lines no wider than Width, breaking between words (a word wider
        /// than Width stays whole); SingleLine keeps only the first line.
        /// </summary>
        public static string[] GetTextParts(string Text, Paint paint, int Width, bool SingleLine)
        {
            List<string> lines = new List<string>();
            foreach (string paragraph in Text.Split('\n'))
            {
                string line = "";
                foreach (string word in paragraph.Split(' '))
                {
                    string candidate = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && paint.MeasureText(candidate) > Width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                    {
                        line = candidate;
                    }
                }
                lines.Add(line);
            }
            if (SingleLine && lines.Count > 1)
                return new string[] { lines[0] };
            return lines.ToArray();
        }

        /// <summary>
        /// Builds the spanned text of a FText: each part gets the font, size and colour of its
        /// named style, falling back to the FText's own font name and size.
        /// </summary>
        public static SpannableStringBuilder ToAndroidAttributeString(FText text)
        {
            SpannableStringBuilder result = new SpannableStringBuilder();
            if (text == null)
                return result;

            iDeviceInfo deviceInfo = ZALVONOApplication.GetInstance().DeviceInfo;
            foreach (FTextPart part in text.Parts)
            {
                if (string.IsNullOrEmpty(part.Text))
                    continue;

                string fontName = text.FontName;
                double fontSize = text.FontSize;
                enumFontWeights fontWeight = enumFontWeights.fwNormal;
                ARGBColor color = null;
                if (part.StyleName != null && text.Styles.Contains(part.StyleName))
                {
                    FTextFormat format = text.Styles[part.StyleName];
                    if (format.FontName != null)
                        fontName = format.FontName;
                    if (format.FontSize.HasValue)
                        fontSize = format.FontSize.Value;
                    fontWeight = format.FontWeight;
                    color = format.Color;
                }

                int start = result.Length();
                result.Append(part.Text);
                int end = result.Length();
                TextStyle ts = new TextStyle() { Name = fontName, Weight = fontWeight };
                result.SetSpan(new CustomTypefaceSpan(fontName, ToTypeFace(ts)), start, end, SpanTypes.ExclusiveExclusive);
                result.SetSpan(new AbsoluteSizeSpan((int)deviceInfo.FontSizeToPixel(fontSize)), start, end, SpanTypes.ExclusiveExclusive);
                if (color != null)
                    result.SetSpan(new ForegroundColorSpan(ToAndroidColor(color).ToArgb()), start, end, SpanTypes.ExclusiveExclusive);
            }
            return result;
        }
    }
}
