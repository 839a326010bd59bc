/*
 * Draws a widget's text onto a canvas with Android StaticLayout and measures how much width and
 * height that text needs. The Text setter turns the raw string into a spanned form, parsing it as
 * HTML when it starts with "<html>". OnDraw lays out that spanned form, and the height
 * measurements use it too; the width measurement uses the raw string instead. OnDraw builds its
 * paints lazily from the current style and keeps them until the Style setter throws them away.
 * Measurement results are cached in two dictionaries keyed by text, width, line spacing, font and
 * the no-wrap flag. While the attached widget is loading, OnDraw can paint a loading effect in
 * place of the text.
 */
using Android.Content;
using AndroidX.Core.View;
using Android.Graphics;
using Android.Views;
using com.zalvono.ui.Widgets;
using System.Collections.Generic;
using Android.Util;
using System;
using Android.Text;
using Android.OS;
using Android.Text.Style;
using AndroidX.Core.Text;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// The attached widget has to be a TextView, because OnDraw and the measuring methods cast
    /// AttachedWidget to it without checking.
    /// </summary>
    public class ETextView : EView
    {
        /// <summary>
        /// Both paints stay null until the first text draw builds them from the widget and style.
        /// txtPaint is a TextPaint copy of paint that also carries the underline settings, and the
        /// Style setter resets both.
        /// </summary>
        private Paint paint;
        private TextPaint txtPaint;
        /// <summary>
        /// Raw text as last assigned. pTextSpanned is derived from it in the Text setter, and that
        /// derived form is what gets laid out and measured for height.
        /// </summary>
        private string pText;
        private ISpanned pTextSpanned;

        /// <summary>
        /// The loading paint and its two colours are created together on the first loading draw.
        /// The colours are read from the application style once at that moment and are not
        /// refreshed later.
        /// </summary>
        private Paint pLoadingPaint;
        private ARGBColor pColor1;
        private ARGBColor pColor2;


        /// <summary>
        /// Both caches use keys from GetTextOccupationHeightKey, each in its own dictionary.
        /// Nothing in this class removes entries, so every text, width and style combination
        /// measured stays cached for the view's lifetime.
        /// </summary>
        private Dictionary<string, ETextViewGetTextOccupationWidthResult> cacheResultsGetTextOccupationWidth = new Dictionary<string, ETextViewGetTextOccupationWidthResult>();
        private Dictionary<string, ETextViewGetTextOccupationHeightResult> cacheResultsGetTextOccupationHeight = new Dictionary<string, ETextViewGetTextOccupationHeightResult>();


        public ETextView(Context context) : base(context)
        {
            InitETextView(context);
        }
        public ETextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitETextView(context);
        }
        public ETextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitETextView(context);
        }

        /// <summary>
        /// All three constructors call this. Its body is empty, so construction sets up nothing
        /// beyond the field initialisers.
        /// </summary>
        private void InitETextView(Android.Content.Context context)
        {
           


        }

        public override Style Style
        {
            get
            {
                return base.Style;
            }
            set
            {
                base.Style = value;

                // Disposing and nulling both paints makes the next OnDraw rebuild them from the
                // new style, so it picks up the new font, colour and underline colour.
                if (paint != null)
                {
                    paint.Dispose();
                }
                if (txtPaint!=null)
                {
                    txtPaint.Dispose();
                }

                paint = null;
                txtPaint = null;

            }
        }

        protected override void OnDraw(Canvas canvas)
        {
            // Taken only while the widget is loading and its behaviour is not ignore. With
            // skipDraw, only the base drawing happens. Otherwise the loading effect is painted at
            // LoadingPerc, and in both cases the text is never drawn.
            if (AttachedWidget.LoadingAnimationBehavior != enumLoadingAnimationBehavior.ignore && AttachedWidget.IsLoading)
            {
                base.OnDraw(canvas);
                if (AttachedWidget.LoadingAnimationBehavior == enumLoadingAnimationBehavior.skipDraw)
                {
                    return;
                }

                if (pLoadingPaint == null)
                {
                    pLoadingPaint = new Paint();
                    pLoadingPaint.SetStyle(Paint.Style.Fill);

                    pColor1 = ZALVONOApplication.GetInstance().ApplicationStyle.LoadingEffectColor1;
                    pColor2 = ZALVONOApplication.GetInstance().ApplicationStyle.LoadingEffectColor2;
                }

                UISupport.DrawLoadingEffect(pColor1, pColor2, AttachedWidget.LoadingPerc, AttachedWidget.LoadingAnimationStyle, canvas, pLoadingPaint);

                return;
            }

            base.OnDraw(canvas);
            // Null or empty text has nothing to lay out, so only the base drawing remains.
            if (string.IsNullOrEmpty(this.Text) == true)
            {
                return;
            }
            var tv = (com.zalvono.ui.Widgets.TextView)this.AttachedWidget;

            // Built once and reused on every later draw until a style change clears it.
            if (paint == null)
            {
                paint = UISupport.GetPaint(AttachedWidget, pStyle).Paint;

                txtPaint = new TextPaint(paint);

                if (tv.Underline == true)
                {
                    // The underline takes the style's foreground colour, or black when there is no
                    // style. ToAndroidColor also gets black as its own fallback.
                    ARGBColor c = ARGBColor.Black;
                    if (this.Style != null)
                    {
                        c = this.Style.ForeColor;
                    }

                    txtPaint.UnderlineText = true;
                    txtPaint.UnderlineColor = (int)c.ToAndroidColor(Android.Graphics.Color.Black);
                }
                else
                {
                    txtPaint.UnderlineText = false;
                }
            }

            StaticLayout text_layout = null;
            // Alignment maps Center to AlignCenter and Right to AlignOpposite, the end edge for
            // the paragraph's direction. Any other value maps to AlignNormal.
            com.zalvono.ui.TextAlignment pAlignment = tv.Style.TextAlignment;

            // This stays 0 unless the no-wrap branch sets it, so wrapped text uses the full view
            // width.
            int pCornerRadius = 0;

            if (tv.NoWrap == true)
            {
                // A leading U+200E left-to-right mark is the first strong character, so the single
                // line's paragraph direction resolves to left-to-right whatever script the text
                // begins with.
                var pTxt = new SpannableStringBuilder("\u200E").Append(pTextSpanned);
           
                if (pStyle != null)
                {
                    // The corner radius is converted to pixels and taken off both sides of the
                    // layout width. With Width 300 and a radius of 12, the line gets 276 px and is
                    // ellipsised at its end when longer.
                    pCornerRadius = (int)Math.Round(AttachedWidget.Context.DeviceInfo.LayoutMeasureX(pStyle.CornerRadius));
                }

                // StaticLayout.Builder exists from API 23 (M). Older releases use the constructor
                // with the same alignment mapping, a 1.0 spacing multiplier and no font padding.
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
                {
                    // SetMaxLines(1) with end ellipsizing keeps no-wrap text on one line that is
                    // cut with an ellipsis.
                    var pBuilder = StaticLayout.Builder.Obtain(pTxt, 0, pTxt.Length(), txtPaint, Width - (pCornerRadius * 2))
                          .SetLineSpacing(0, 1.0f)
                          .SetIncludePad(false)
                          .SetMaxLines(1)
                          .SetEllipsize( Android.Text.TextUtils.TruncateAt.End);


                    switch (pAlignment)
                    {
                        case com.zalvono.ui.TextAlignment.Center:
                            pBuilder.SetAlignment(Android.Text.Layout.Alignment.AlignCenter);
                            break;
                        case com.zalvono.ui.TextAlignment.Right:
                            pBuilder.SetAlignment(Android.Text.Layout.Alignment.AlignOpposite);
                            break;
                        default:
                            pBuilder.SetAlignment(Android.Text.Layout.Alignment.AlignNormal);
                            break;
                    }




                    text_layout = pBuilder.Build();

                }
                else
                {
                    // On this path the Center case lays out at the full Width, while the other two
                    // subtract the corner inset. All three pass the full Width as the ellipsis
                    // width.
                    switch (pAlignment)
                    {
                        case com.zalvono.ui.TextAlignment.Center:
                            text_layout = new StaticLayout(pTxt, 0, pTxt.Length(), txtPaint, this.Width, Android.Text.Layout.Alignment.AlignCenter, 1, 0, false, TextUtils.TruncateAt.End, this.Width);
                            break;
                        case com.zalvono.ui.TextAlignment.Right:
                            text_layout = new StaticLayout(pTxt, 0, pTxt.Length(), txtPaint, this.Width - (pCornerRadius * 2), Android.Text.Layout.Alignment.AlignOpposite, 1, 0, false, TextUtils.TruncateAt.End, this.Width);
                            break;
                        default:
                            text_layout = new StaticLayout(pTxt, 0, pTxt.Length(), txtPaint, this.Width - (pCornerRadius * 2), Android.Text.Layout.Alignment.AlignNormal, 1, 0, false, TextUtils.TruncateAt.End, this.Width);
                            break;

                    }
                }
            }
            else
            {
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
                {
                    // There is no line limit here, so the text wraps onto as many lines as the
                    // width needs.
                    var pBuilder = StaticLayout.Builder.Obtain(pTextSpanned, 0, pTextSpanned.Length(), txtPaint, this.Width - (pCornerRadius * 2))
                           .SetLineSpacing(0, 1.0f)
                           .SetIncludePad(false)
                           .SetEllipsize(Android.Text.TextUtils.TruncateAt.End);

                    switch (pAlignment)
                    {
                        case com.zalvono.ui.TextAlignment.Center:
                            pBuilder.SetAlignment(Android.Text.Layout.Alignment.AlignCenter);
                            break;
                        case com.zalvono.ui.TextAlignment.Right:
                            pBuilder.SetAlignment(Android.Text.Layout.Alignment.AlignOpposite);
                            break;
                        default:
                            pBuilder.SetAlignment(Android.Text.Layout.Alignment.AlignNormal);
                            break;
                    }

                    text_layout = pBuilder.Build();
                }
                else
                {
                    // This older constructor wraps at the full view width and adds no ellipsis.
                    switch (pAlignment)
                    {
                        case com.zalvono.ui.TextAlignment.Center:
                            text_layout = new StaticLayout(pTextSpanned, txtPaint, this.Width, Android.Text.Layout.Alignment.AlignCenter, 1, 0, false);
                           break;
                        case com.zalvono.ui.TextAlignment.Right:
                            text_layout = new StaticLayout(pTextSpanned, txtPaint, this.Width, Android.Text.Layout.Alignment.AlignOpposite, 1, 0, false);
                            break;
                        default:
                            text_layout = new StaticLayout(pTextSpanned, txtPaint, this.Width, Android.Text.Layout.Alignment.AlignNormal, 1, 0, false);
                            break;
                    }
                }
            }

            // Centres the layout horizontally. With Width 300 and a 276 px layout, TxtX is 12,
            // which splits the corner inset evenly. The subtraction is integer division, so an odd
            // difference drops half a pixel.
            float TxtX = (Width - text_layout.Width) / 2;
            float TxtY = 0;

            TextVerticalAlignment pVerticalAlignment = tv.Style.TextVerticalAlignment;

            // Top pins the layout to 0 and Bottom to Height minus the layout height; anything else
            // centres it. Height 100 with a 41 px layout gives (100 - 41) / 2 = 29.
            switch (pVerticalAlignment)
            {
                case TextVerticalAlignment.Top:
                    TxtY = 0;
                    break;
                case TextVerticalAlignment.Bottom:
                    TxtY = Height - text_layout.Height;
                    break;
                default:
                    TxtY = (Height - text_layout.Height) / 2;
                    break;

            }

            // Save and Restore keep the translation from shifting anything drawn after the text.
            canvas.Save();
            canvas.Translate(TxtX, TxtY);
            text_layout.Draw(canvas);
            canvas.Restore();

            // The layout is rebuilt on every draw and disposed here, so nothing built from it
            // outlives the call.
            text_layout.Dispose();
            text_layout = null;
        }

        /// <summary>
        /// Only the style's font name is used. The typeface style is always Normal, so no weight
        /// from the TextStyle is applied by this method.
        /// </summary>
        private Typeface ToTypeFace(TextStyle ts)
        {
            
            TypefaceStyle pStyle = TypefaceStyle.Normal;
            return Typeface.Create(ts.Name, pStyle);
        }

        public ETextViewGetTextOccupationWidthResult GetTextOccupationWidth()
        {
            ETextViewGetTextOccupationWidthResult pResult = null;
            // Line spacing converted from the style's font-size unit to pixels, or 0 when unset.
            // In the width measurement it only changes the cache key.
            int lineSpacing = (pStyle.LineSpacing.HasValue == false ? 0 : (int)AttachedWidget.Context.DeviceInfo.FontSizeToPixel(pStyle.LineSpacing.Value));

            string pKey = GetTextOccupationHeightKey(Text, Width, lineSpacing, pStyle, ((TextView)AttachedWidget).NoWrap);

            if (cacheResultsGetTextOccupationWidth.ContainsKey(pKey) == true)
            {
                pResult = cacheResultsGetTextOccupationWidth[pKey];
            }

            if (pResult == null)
            {
                pResult = new ETextViewGetTextOccupationWidthResult();
                GetPaintResult pPaintResult = UISupport.GetCachedPaintForText(AttachedWidget, pStyle);
                // Measures the raw pText with the shared cached text paint, then adds a fixed 10
                // units of padding converted by LayoutMeasureX.
                double pWidth = UISupport.GetTextWidth(pText, pPaintResult.Paint);
                pResult.Size = pWidth + AttachedWidget.Context.DeviceInfo.LayoutMeasureX(10);
                pResult.Key = pKey;

                cacheResultsGetTextOccupationWidth.Add(pKey, pResult);
            }

            return pResult;
        }

        /// <summary>
        /// Measures at a width the caller gives instead of the view's own. The parameter hides the
        /// Width property everywhere in this method, cache key included.
        /// </summary>
        public ETextViewGetTextOccupationHeightResult GetTextOccupationHeight(int Width)
        {
            ETextViewGetTextOccupationHeightResult pResult = null;

            int lineSpacing = (pStyle.LineSpacing.HasValue == false ? 0 : (int)AttachedWidget.Context.DeviceInfo.FontSizeToPixel(pStyle.LineSpacing.Value));

            string pKey = GetTextOccupationHeightKey(Text, Width, lineSpacing, pStyle,((TextView)AttachedWidget).NoWrap);

            if (cacheResultsGetTextOccupationHeight.ContainsKey(pKey) == true)
            {
                pResult = cacheResultsGetTextOccupationHeight[pKey];
            }

            if (pResult == null)
            {
                pResult = new ETextViewGetTextOccupationHeightResult();

                GetPaintResult pPaintResult = UISupport.GetCachedPaintForText(AttachedWidget, pStyle);
                // The last argument asks GetTextHeight to wrap unless the widget is no-wrap. A
                // fixed 8 units of vertical padding, converted by LayoutMeasureY, is added
                // afterwards.
                double pHeight = UISupport.GetTextHeight(pTextSpanned, Width, lineSpacing, pPaintResult.Paint, !((TextView)AttachedWidget).NoWrap);
                pResult.Size = pHeight + AttachedWidget.Context.DeviceInfo.LayoutMeasureY(8);
                pResult.Key = pKey;

                cacheResultsGetTextOccupationHeight.Add(pKey, pResult);

            }

            return pResult;

        }

        /// <summary>
        /// Uses the view's current Width. A relayout at a new width therefore produces a new key
        /// and a separately cached result for the same text.
        /// </summary>
        public ETextViewGetTextOccupationHeightResult GetTextOccupationHeight()
        {
            ETextViewGetTextOccupationHeightResult pResult = null;

            int lineSpacing = (pStyle.LineSpacing.HasValue==false ? 0 : (int)AttachedWidget.Context.DeviceInfo.FontSizeToPixel(pStyle.LineSpacing.Value));

            string pKey = GetTextOccupationHeightKey(Text, Width, lineSpacing, pStyle, ((TextView)AttachedWidget).NoWrap);

            if (cacheResultsGetTextOccupationHeight.ContainsKey(pKey) == true)
            {
                pResult = cacheResultsGetTextOccupationHeight[pKey];
            }

            if (pResult == null)
            {
                pResult = new ETextViewGetTextOccupationHeightResult();

                double height = 0;
                GetPaintResult pPaintResult = UISupport.GetCachedPaintForText(AttachedWidget, pStyle);
                height = UISupport.GetTextHeight(pTextSpanned, Width, lineSpacing, pPaintResult.Paint, !((TextView)AttachedWidget).NoWrap);

                pResult.Size =  height + AttachedWidget.Context.DeviceInfo.LayoutMeasureY(8);
                pResult.Key = pKey;


                cacheResultsGetTextOccupationHeight.Add(pKey, pResult);
            }

            return pResult;
        }

        private string GetTextOccupationHeightKey(string Text, int Width, int lineSpacing, Style pStyle,bool NoWrap)
        {
            // Joins the parts with pipes. For text "Hi", width 300, no line spacing and NoWrap
            // true, the key is "Hi|300|0|" followed by the font name, size and weight and then
            // "|True". Null text contributes an empty segment.
            return "" + Text + "|" + Width.ToString() + "|" + lineSpacing.ToString() +
                "|" + pStyle.FontName+ "|" + pStyle.FontSize.ToString() +
                "|" + pStyle.FontWeight.ToString() + "|" + NoWrap.ToString();
        }

        public string Text
        {
            get
            {
                return pText;
            }
            set
            {
                // Assigning text neither invalidates the view nor clears the caches. Callers must
                // request a redraw themselves, and the new text simply gets new cache keys.
                pText = value;
                if (pText == null)
                {
                    pTextSpanned = null;
                }
                else
                {
                    // Only a literal "<html>" prefix switches to HTML parsing. The UseCssColors
                    // option lets CSS colour styles in the markup become colour spans.
                    if (pText.StartsWith("<html>") == true)
                    {
                        ISpanned pSpanned = null;
                        if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.N)
                        {
                            pSpanned = HtmlCompat.FromHtml(Text, HtmlCompat.FromHtmlOptionUseCssColors);
                        }
                        else
                        {
                            pSpanned = HtmlCompat.FromHtml(Text, HtmlCompat.FromHtmlOptionUseCssColors);
                        }

                        pTextSpanned = pSpanned;
                    }
                    else
                    {
                        // Plain text becomes a span-less SpannedString, so StaticLayout can treat
                        // both cases the same way.
                        pTextSpanned = new SpannedString(pText);
                    }
                }
            }
        }

        public override void Invalidate()
        {
            base.Invalidate();
        }
    }

    /// <summary>
    /// The height and width results are separate types over one base, so each cache holds only its
    /// own kind.
    /// </summary>
    public class ETextViewGetTextOccupationHeightResult : ETextViewGetTextOccupationSizeResult
    {
    }

    public class ETextViewGetTextOccupationWidthResult : ETextViewGetTextOccupationSizeResult
    {

    }

    /// <summary>
    /// Size is the measured extent plus the fixed padding added by the measuring method. Key is the
    /// cache key the result was stored under.
    /// </summary>
    public class ETextViewGetTextOccupationSizeResult
    {
        public double Size { get; set; }
        public string Key { get; set; }
    }
}
