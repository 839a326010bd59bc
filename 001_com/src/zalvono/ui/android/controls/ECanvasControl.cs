/*
 * Renders a CanvasControl widget onto an Android view as a stack of layers, each built from
 * rectangles, circles and angular lines placed in fractions of the view size and then optionally
 * blurred. OnDraw walks the widget's visible layers in list order. DrawLayer paints each layer
 * into its own off-screen bitmap, runs that layer's filters on the bitmap and composites the
 * result onto the view canvas, so blend-clear shapes and blurs stay within their layer. Item
 * coordinates become pixels by multiplying with Width or Height at draw time. Blurring goes
 * through CreateBlurredImage, which splits large radii into passes, and SingleBlur, which runs
 * RenderScript's intrinsic blur and downscales first when the radius exceeds 4.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using AView = Android.Views.View;
using Android.Views;
using Android.Runtime;
using Android.Util;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    public class ECanvasControl : EView
    {
        public event EventHandler SizeChanged;
        /// <summary>
        /// Raised from OnDraw before the first layer is painted; DrawCompleted below is raised
        /// after the last layer.
        /// </summary>
        public event EventHandler DrawBegin;
        public event EventHandler DrawCompleted;

        /// <summary>
        /// Upper limit for one pass of the RenderScript blur intrinsic, which accepts radii only up
        /// to 25; CreateBlurredImage splits larger radii into passes of at most this size.
        /// </summary>
        int MAX_ANDROID_BLUR_RADIUS = 25;

        /// <summary>
        /// Default paint reused by SingleBlur when it stretches a downscaled blur back to full
        /// size.
        /// </summary>
        Paint dummyPaint;

        public ECanvasControl(Context context) :
            base(context)
        {
            InitECanvasControl(context);
        }

        public ECanvasControl(Context context, IAttributeSet attrs) :
            base(context, attrs)
        {
            InitECanvasControl(context);
        }

        public ECanvasControl(Context context, IAttributeSet attrs, int defStyle) :
            base(context, attrs, defStyle)
        {
            InitECanvasControl(context);
        }
        /// <summary>
        /// All three constructors end here, so per-instance setup belongs in this method.
        /// </summary>
        private void InitECanvasControl(Context context)
        {

           dummyPaint = new Paint();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            // The attached widget must be a CanvasControl; any other type makes this cast throw
            // before DrawBegin is raised.
            CanvasControl cc = (CanvasControl)AttachedWidget;

            if (DrawBegin != null)
            {
                DrawBegin(this, EventArgs.Empty);
            }

            // Layers are painted in list order, so a later layer covers earlier ones; hidden
            // layers are skipped and their filters never run.
            for (int layerIndex = 0; layerIndex < cc.Layers.Count; layerIndex++)
            {
                CanvasLayer cl = cc.Layers[layerIndex];
                if (cl.Visible)
                    DrawLayer(canvas, cl);
            }

            if (DrawCompleted != null)
            {
                DrawCompleted(this, EventArgs.Empty);
            }

        }

        private void DrawLayer(Canvas c, CanvasLayer canvasLayer)
        {
            // A fresh view-sized ARGB_8888 bitmap for each layer on each draw gives the layer its
            // own transparent surface, so SrcOut shapes only cut into this layer and blur filters
            // touch nothing beneath it.
            Bitmap layer = Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888);
            Canvas lc = new Canvas(layer);
            //-- Item rendering

            for (int itemIndex = 0; itemIndex < canvasLayer.Items.Count; itemIndex++)
            {
                CanvasItem ci = canvasLayer.Items[itemIndex];
                if (ci.Visible)
                {
                    // The type tests are separate ifs; an item that matches none of the three is
                    // skipped without drawing.
                    if (ci is UVRect r)
                        DrawUVRect(lc, r);
                    if (ci is UVCircle circle)
                        DrawUVCircle(lc, circle);
                    if (ci is UVAngularLine angularLine)
                        DrawUVAngularLine(lc, angularLine);
                }
            }

            //-- filter rendering
            for (int filterIndex = 0; filterIndex < canvasLayer.Filters.Count; filterIndex++)
            {
                CanvasLayerFilter f = canvasLayer.Filters[filterIndex];
                // Only Gaussian blur filters have an effect here; the radius is truncated to an
                // int, so 2.9 blurs with 2, and anything below 1 is ignored by CreateBlurredImage.
                if (f is CLFGaussianBlur pCLFGaussianBlur)
                {
                    CreateBlurredImage(base.Context, (int)pCLFGaussianBlur.Radius, layer);
                }
            }

            Paint layerPaint = new Paint();
            // The filtered layer is composited at the origin with a default paint, then its canvas
            // and bitmap are released because they live for this draw only.
            c.DrawBitmap(layer, 0, 0, layerPaint);
            lc.Dispose();
            layer.Recycle();
            layer.Dispose();
        }

        /// <summary>
        /// Stack blur on the CPU: scales the input by scale, blurs a mutable copy with a triangular
        /// kernel of the given radius, first along rows and then along columns, and returns the
        /// copy with the original alpha kept; returns null when radius is below 1.
        /// </summary>
        public Bitmap fastblur(Bitmap sentBitmap, float scale, int radius)
        {
            int width = (int)Math.Round(sentBitmap.Width * scale);
            int height = (int)Math.Round(sentBitmap.Height * scale);
            // Example: a 200x100 bitmap with scale 0.5 becomes 100x50, and the returned bitmap
            // keeps that smaller size.
            sentBitmap = Bitmap.CreateScaledBitmap(sentBitmap, width, height, false);

            Bitmap bitmap = sentBitmap.Copy(sentBitmap.GetConfig(), true);

            if (radius < 1)
            {
                return (null);
            }

            int w = bitmap.Width;
            int h = bitmap.Height;

            int[] pix = new int[w * h];
            bitmap.GetPixels(pix, 0, w, 0, 0, w, h);

            int wm = w - 1;
            int hm = h - 1;
            int wh = w * h;
            // div is the window width in pixels; radius 2 gives a window of 5.
            int div = radius + radius + 1;

            int[] r = new int[wh];
            int[] g = new int[wh];
            int[] b = new int[wh];
            int rsum, gsum, bsum, x, y, i, p, yp, yi, yw;
            int[] vmin = new int[System.Math.Max(w, h)];

            // divsum is the sum of the triangular weights, ((div+1)/2) squared; for radius 2 the
            // weights are 1,2,3,2,1 and divsum is 9.
            int divsum = (div + 1) >> 1;
            divsum *= divsum;
            // Lookup table that divides a weighted sum by divsum; weighted sums peak at
            // 255*divsum, so 256*divsum entries cover every index.
            int[] dv = new int[256 * divsum];
            for (i = 0; i < 256 * divsum; i++)
            {
                dv[i] = (i / divsum);
            }

            yw = yi = 0;

            // Circular buffer holding the div pixels currently inside the window, one r, g, b
            // triple per slot.
            int[,] stack = new int[div, 3];
            int stackpointer;
            int stackstart;
            int[] sir;
            int rbs;
            int r1 = radius + 1;
            int routsum, goutsum, boutsum;
            int rinsum, ginsum, binsum;

            for (y = 0; y < h; y++)
            {
                rbs = rsum = gsum = bsum = routsum = goutsum = boutsum = rinsum = ginsum = binsum = 0;
                // Primes the window around the row's first pixel; offsets below 0 clamp to pixel 0
                // and offsets past the end to wm, so edge pixels are repeated.
                for (i = -radius; i <= radius; i++)
                {
                    p = pix[yi + System.Math.Min(wm, System.Math.Max(i, 0))];
                    sir = new int[] { stack[i + radius, 0], stack[i + radius, 1], stack[i + radius, 2] };
                    sir[0] = (p & 0xff0000) >> 16;
                    sir[1] = (p & 0x00ff00) >> 8;
                    sir[2] = (p & 0x0000ff);
                    stack[i + radius, 0] = sir[0]; stack[i + radius, 1] = sir[1]; stack[i + radius, 2] = sir[2];
                    // Weight r1-|i| peaks at the center: for radius 2, offsets -2..2 get
                    // 1,2,3,2,1.
                    rbs = r1 - System.Math.Abs(i);
                    rsum += sir[0] * rbs;
                    gsum += sir[1] * rbs;
                    bsum += sir[2] * rbs;
                    // The out sums collect the left half including the center, the in sums the
                    // right half; sliding the window moves pixels from in to out.
                    if (i > 0)
                    {
                        rinsum += sir[0];
                        ginsum += sir[1];
                        binsum += sir[2];
                    }
                    else
                    {
                        routsum += sir[0];
                        goutsum += sir[1];
                        boutsum += sir[2];
                    }
                }
                stackpointer = radius;

                for (x = 0; x < w; x++)
                {

                    // Horizontal results go to r, g and b rather than pix, so the vertical pass
                    // reads blurred rows while pix still holds the original alpha.
                    r[yi] = dv[rsum];
                    g[yi] = dv[gsum];
                    b[yi] = dv[bsum];

                    // Subtracting the left half lowers every weight on that side by one, the first
                    // step of moving the window right by one pixel.
                    rsum -= routsum;
                    gsum -= goutsum;
                    bsum -= boutsum;

                    stackstart = stackpointer - radius + div;
                    sir = new int[] { stack[stackstart % div, 0], stack[stackstart % div, 1], stack[stackstart % div, 2] };

                    routsum -= sir[0];
                    goutsum -= sir[1];
                    boutsum -= sir[2];

                    // vmin caches, per column, the clamped index of the pixel entering the window;
                    // it is filled on the first row and reused for all later rows.
                    if (y == 0)
                    {
                        vmin[x] = System.Math.Min(x + radius + 1, wm);
                    }
                    p = pix[yw + vmin[x]];

                    sir[0] = (p & 0xff0000) >> 16;
                    sir[1] = (p & 0x00ff00) >> 8;
                    sir[2] = (p & 0x0000ff);
                    stack[stackstart % div, 0] = sir[0]; stack[stackstart % div, 1] = sir[1]; stack[stackstart % div, 2] = sir[2];

                    rinsum += sir[0];
                    ginsum += sir[1];
                    binsum += sir[2];

                    // Adding the right half, which now includes the entering pixel, raises those
                    // weights by one and completes the triangular shift.
                    rsum += rinsum;
                    gsum += ginsum;
                    bsum += binsum;

                    // The new center leaves the right half and joins the left half.
                    stackpointer = (stackpointer + 1) % div;
                    sir = new int[] { stack[stackpointer % div, 0], stack[stackpointer % div, 1], stack[stackpointer % div, 2] };

                    routsum += sir[0];
                    goutsum += sir[1];
                    boutsum += sir[2];

                    rinsum -= sir[0];
                    ginsum -= sir[1];
                    binsum -= sir[2];

                    yi++;
                }
                yw += w;
            }
            for (x = 0; x < w; x++)
            {
                rinsum = ginsum = binsum = routsum = goutsum = boutsum = rsum = gsum = bsum = 0;
                // yp starts radius rows above the top; Max(0, yp) clamps those rows to row 0.
                yp = -radius * w;
                for (i = -radius; i <= radius; i++)
                {
                    yi = System.Math.Max(0, yp) + x;
                    sir = new int[] { stack[i + radius, 0], stack[i + radius, 1], stack[i + radius, 2] };

                    sir[0] = r[yi];
                    sir[1] = g[yi];
                    sir[2] = b[yi];
                    stack[i + radius, 0] = sir[0]; stack[i + radius, 1] = sir[1]; stack[i + radius, 2] = sir[2];

                    rbs = r1 - System.Math.Abs(i);

                    rsum += r[yi] * rbs;
                    gsum += g[yi] * rbs;
                    bsum += b[yi] * rbs;

                    if (i > 0)
                    {
                        rinsum += sir[0];
                        ginsum += sir[1];
                        binsum += sir[2];
                    }
                    else
                    {
                        routsum += sir[0];
                        goutsum += sir[1];
                        boutsum += sir[2];
                    }

                    if (i < hm)
                    {
                        yp += w;
                    }
                }
                yi = x;
                stackpointer = radius;
                for (y = 0; y < h; y++)
                {
                    // Writes the final blurred color into pix while keeping the pixel's original
                    // alpha byte.
                    pix[yi] = (int)((pix[yi] & 0xff000000) | (dv[rsum] << 16) | (dv[gsum] << 8) | dv[bsum]);

                    rsum -= routsum;
                    gsum -= goutsum;
                    bsum -= boutsum;

                    stackstart = stackpointer - radius + div;
                    sir = new int[] { stack[stackstart % div, 0], stack[stackstart % div, 1], stack[stackstart % div, 2] };

                    routsum -= sir[0];
                    goutsum -= sir[1];
                    boutsum -= sir[2];

                    if (x == 0)
                    {
                        // Same caching as in the horizontal pass, here storing the row offset of
                        // the entering pixel, clamped to the last row.
                        vmin[y] = System.Math.Min(y + r1, hm) * w;
                    }
                    p = x + vmin[y];

                    sir[0] = r[p];
                    sir[1] = g[p];
                    sir[2] = b[p];
                    stack[stackstart % div, 0] = sir[0]; stack[stackstart % div, 1] = sir[1]; stack[stackstart % div, 2] = sir[2];

                    rinsum += sir[0];
                    ginsum += sir[1];
                    binsum += sir[2];

                    rsum += rinsum;
                    gsum += ginsum;
                    bsum += binsum;

                    stackpointer = (stackpointer + 1) % div;
                    sir = new int[] { stack[stackpointer, 0], stack[stackpointer, 1], stack[stackpointer, 2] };

                    routsum += sir[0];
                    goutsum += sir[1];
                    boutsum += sir[2];

                    rinsum -= sir[0];
                    ginsum -= sir[1];
                    binsum -= sir[2];

                    yi += w;
                }
            }

            // Only the copy receives the result; sentBitmap is not written.
            bitmap.SetPixels(pix, 0, w, 0, 0, w, h);
            return bitmap;
        }

        /// <summary>
        /// Blurs originalBitmap in place: radii up to 25 take one pass, larger ones are split into
        /// passes of at most 25, so 60 runs passes of 25, 25 and 10; a radius below 1 does nothing.
        /// </summary>
        private void CreateBlurredImage(Context ctx, int radius, Bitmap originalBitmap)
        {
            if (radius < 1)
                return;

            if (radius <= MAX_ANDROID_BLUR_RADIUS)
            {
                SingleBlur(ctx, radius, originalBitmap);
                return;
            }

            int totalBlurAmount = radius;

            do
            {
                SingleBlur(ctx, Math.Min(MAX_ANDROID_BLUR_RADIUS, totalBlurAmount), originalBitmap);
                totalBlurAmount -= Math.Min(MAX_ANDROID_BLUR_RADIUS, totalBlurAmount);
            }
            while (totalBlurAmount > 0);
        }
        /// <summary>
        /// One RenderScript blur pass written back into originalBitmap; above 4 the radius is
        /// clamped and a shrunken copy is blurred instead, e.g. realRadius 20 on a 1000x500 bitmap
        /// blurs a 200x100 copy with radius 4.
        /// </summary>
        private void SingleBlur(Context ctx, int radius, Bitmap originalBitmap)
        {
            int realRadius = radius;

            if (radius > 4)
                radius = 4;

            Bitmap smallBitmap = null;
            bool makeItBig = false;
            if (realRadius != radius)
            {
                makeItBig = true;
                float prop = (float)(originalBitmap.Width / ((float)realRadius / (float)radius));
                float prop2 = (float)(originalBitmap.Height / ((float)realRadius / (float)radius));
                smallBitmap = Bitmap.CreateScaledBitmap(originalBitmap, (int)prop, (int)prop2, true);
            }
            else
            {
                makeItBig = false;
                smallBitmap = originalBitmap;
            }

            // The RenderScript context, both allocations and the script are created for each pass
            // and destroyed at the end of this method.
            Android.Renderscripts.RenderScript rs = Android.Renderscripts.RenderScript.Create(ctx);

            Android.Renderscripts.Allocation allIn = Android.Renderscripts.Allocation.CreateFromBitmap(rs, smallBitmap, Android.Renderscripts.Allocation.MipmapControl.MipmapFull, Android.Renderscripts.AllocationUsage.Script);
            Android.Renderscripts.Allocation allOut = Android.Renderscripts.Allocation.CreateTyped(rs, allIn.Type);

            Android.Renderscripts.ScriptIntrinsicBlur scr = Android.Renderscripts.ScriptIntrinsicBlur.Create(rs, Android.Renderscripts.Element.U8_4(rs));

            scr.SetInput(allIn);

            // The clamped radius is passed to the intrinsic; on the downscaled bitmap it spans
            // realRadius in original pixels once stretched back.
            scr.SetRadius(radius);
            scr.ForEach(allOut);

            if (makeItBig)
            {
                // The original is cleared to transparent before the blurred small copy is
                // stretched over it, so none of the old pixels show through.
                allOut.CopyTo(smallBitmap);

                Android.Graphics.Canvas canvasX = new Android.Graphics.Canvas(originalBitmap);
                canvasX.DrawColor(Android.Graphics.Color.Transparent, Android.Graphics.PorterDuff.Mode.Clear);
                canvasX.DrawBitmap(
                         smallBitmap,
                         new Android.Graphics.Rect(0, 0, smallBitmap.Width, smallBitmap.Height),
                         new Android.Graphics.Rect(0, 0, originalBitmap.Width, originalBitmap.Height), dummyPaint);
                canvasX.Dispose();
            }
            else
            {
                // Without scaling, the output allocation has the original's size and is copied
                // straight back.
                allOut.CopyTo(originalBitmap);
            }

            scr.Destroy();
            allIn.Destroy();
            allOut.Destroy();
            rs.Destroy();

        }

        /// <summary>
        /// Fills a rectangle whose X, Y, W and H are fractions of the view: X 0.25 on a
        /// 400-pixel-wide view starts at 100; a null or CBGradient brush draws nothing, and every
        /// other brush is cast to CBSolid.
        /// </summary>
        private void DrawUVRect(Canvas canvas, UVRect rect)
        {
            CanvasBrush cb = rect.FillBrush;
            if (cb != null)
            {
                // RectFSupport turns x, y, width and height into left, top, right and bottom
                // edges.
                RectF r = RectFSupport.Create((float)(rect.X * this.Width), (float)(rect.Y * this.Height), (float)(rect.W * this.Width), (float)(rect.H * this.Height));

                canvas.Save();
                Paint p = new Paint();

                if (!(cb is CBGradient solidBrush))
                {
                    CBSolid s = (CBSolid)cb;
                    p.SetStyle(Android.Graphics.Paint.Style.Fill);
                    p.Color = UISupport.ToAndroidColor(s.Color, Android.Graphics.Color.Transparent);
                    // SrcOut keeps the source only where the layer is transparent and clears layer
                    // pixels the shape covers, so over earlier items it cuts a hole.
                    if (rect.BlendModeClear)
                    {
                        p.SetXfermode(new Android.Graphics.PorterDuffXfermode(Android.Graphics.PorterDuff.Mode.SrcOut));
                    }
                    canvas.DrawRect(r, p);
                }
                canvas.Restore();
            }
        }
        /// <summary>
        /// Returns y unchanged.
        /// </summary>
        private float IY(float y)
        {
            return y;
        }
        /// <summary>
        /// Draws a line outward from a center point along Direction; StartCapPoint and Length are
        /// fractions of the view width on both axes, so on a 200x100 view with center (0.5, 0.5),
        /// StartCapPoint 0.1, Length 0.3 and Direction 0 it runs from (120, 50) to (180, 50).
        /// </summary>
        private void DrawUVAngularLine(Canvas c, UVAngularLine angularLine)
        {
            CanvasBrush cb = angularLine.FillBrush;

            double startPoint = angularLine.StartCapPoint * this.Width;
            double endPoint = startPoint + angularLine.Length * this.Width;
            float cx = (float)(angularLine.CenterX * this.Width);
            float cy = (float)(angularLine.CenterY * this.Height);

            // Canvas y grows downward, so a positive Direction turns the line clockwise on screen.
            float sx = (float)(cx + startPoint * Math.Cos(MathSupport.ToRadian(angularLine.Direction)));
            float sy = (float)(cy + startPoint * Math.Sin(MathSupport.ToRadian(angularLine.Direction)));

            float ex = (float)(cx + endPoint * Math.Cos(MathSupport.ToRadian(angularLine.Direction)));
            float ey = (float)(cy + endPoint * Math.Sin(MathSupport.ToRadian(angularLine.Direction)));

            if (cb != null)
            {
                c.Save();
                if (!(cb is CBGradient solidBrush))
                {
                    CBSolid s = (CBSolid)cb;

                    Paint p = new Paint();
                    p.SetStyle(Android.Graphics.Paint.Style.Stroke);
                    p.Color = UISupport.ToAndroidColor(s.Color, Android.Graphics.Color.Transparent);
                    p.StrokeCap = Android.Graphics.Paint.Cap.Round;
                    // LineWidth is used as raw pixels and is not scaled by the view size.
                    p.StrokeWidth = (float)angularLine.LineWidth;
                    if (angularLine.BlendModeClear)
                    {
                        p.SetXfermode(new Android.Graphics.PorterDuffXfermode(Android.Graphics.PorterDuff.Mode.SrcOut));
                    }
                    c.DrawLine(sx, sy, ex, ey, p);
                }
                c.Restore();
            }

        }

        /// <summary>
        /// Fills a solid-brush circle centered at X and Y, which are fractions of the view width
        /// and height.
        /// </summary>
        private void DrawUVCircle(Canvas c, UVCircle circle)
        {
            CanvasBrush cb = circle.FillBrush;

            if (cb != null)
            {
                // A nonzero RadiusUV overwrites the item's Radius with pixels taken from the view
                // width (0.1 on a 300-pixel view stores 30); with RadiusUV 0, Radius is used as
                // pixels as it stands.
                if (circle.RadiusUV != 0)
                    circle.Radius = (double)(circle.RadiusUV * this.Width);

                RectF r = RectFSupport.Create((float)(circle.X * this.Width), (float)(circle.Y * this.Height), (float)circle.Radius, (float)circle.Radius);
                c.Save();
                Paint p = new Paint();

                if (!(cb is CBGradient solidBrush))
                {
                    CBSolid s = (CBSolid)cb;
                    p.SetStyle(Android.Graphics.Paint.Style.Fill);
                    p.Color = UISupport.ToAndroidColor(s.Color, Android.Graphics.Color.Transparent);
                    if (circle.BlendModeClear)
                    {
                        p.SetXfermode(new Android.Graphics.PorterDuffXfermode(Android.Graphics.PorterDuff.Mode.SrcOut));
                    }
                    c.DrawCircle((float)(circle.X * this.Width), (float)(circle.Y * this.Height), (float)circle.Radius, p);
                }
                c.Restore();
            }

        }

        internal void UpdateBrush(CanvasBrush b)
        {
        }

        internal void RemoveBrush(CanvasBrush b)
        {
            
        }

        internal void UpdateLayer(CanvasLayer l)
        {
            
        }

        internal void RemoveLayer(CanvasLayer l)
        {
            
        }

        internal void UpdateItem(CanvasLayer l, CanvasItem i)
        {
            
        }

        internal void RemoveItem(CanvasLayer l, CanvasItem i)
        {
            
        }
    }

    public static class RectFSupport
    {
        /// <summary>
        /// Converts a position and size into edges: Create(10, 20, 30, 40) gives left 10, top 20,
        /// right 40, bottom 60.
        /// </summary>
        public static RectF Create(float x, float y, float w, float h)
        {
            return new RectF(x, y, x + w, y + h);
        }
    }
}
