/*
 * Maps a bitmap onto a view and tracks a pan-and-zoom camera on top of that mapping. ScaleTo and
 * CropTo build a base placement that either fits or fills the view, and set ZoomFactor, the number
 * of bitmap pixels per view pixel at that base. ImageOnViewRect is the image's rectangle in view
 * coordinates, and CameraOnImageRect is the visible area in bitmap coordinates. The pan, zoom and
 * zoom-center setters adjust offsets over the base. Update_OffsettedImageOnViewRect turns those
 * offsets into OffsetedImageOnViewRect and OffsetedCameraOnImageRect, keeps the image covering or
 * centred in the view, and raises CameraChanged when the rectangle moves.
 * SetOffsetCameraAsCurrentCamera folds the current offsets into a new base.
 */
using System;
using System.Linq;

namespace com.zalvono.ui.Widgets
{
    public class ImageViewExtendedScaleCamera
    {
        public event EventHandler CameraChanged;

        public double OffsetX { get; private set; }
                
        public double OffsetY { get; private set; }

        public double OffsetZoom { get; private set; }

        public double OffsetZoomDistanceX { get; private set; }

        public double OffsetZoomDistanceY { get; private set; }

        public double BitmapW { get; private set; }

        public double BitmapH { get; private set; }

        public double ViewW { get; private set; }

        public double ViewH { get; private set; }

        /// <summary>
        /// Setting it recomputes CameraOnImageRect, resets the zoom center to view point (0, 0) and
        /// rebuilds the offset rectangle, so ZoomFactor, ViewW/ViewH and BitmapW/BitmapH must
        /// already be set.
        /// </summary>
        private ProjectionRect _ImageOnViewRect = null;
        public ProjectionRect ImageOnViewRect
        {  
            get { return _ImageOnViewRect; }
            private set 
            {
                _ImageOnViewRect = value;
                Convert_ImageOnViewRect_2_CameraOnImageRect();
                SetZoomCenterByViewCoord(0, 0);
                Update_OffsettedImageOnViewRect();
            }
        }

        private ProjectionRect _OffsetedImageOnViewRect = new ProjectionRect(0,0,1,1);
        public ProjectionRect OffsetedImageOnViewRect
        {
            get { return _OffsetedImageOnViewRect; }
            // The public setter stores the rectangle and recomputes OffsetedCameraOnImageRect
            // without clamping and without raising CameraChanged.
            set 
            {
                _OffsetedImageOnViewRect = value;
                Convert_OffImageOnViewRect_2_OffCameraOnImageRect();
            }
        }

        private ProjectionRect _CameraOnImageRect = null;
        public ProjectionRect CameraOnImageRect 
        {
            get { return _CameraOnImageRect; }
            private set
            {
                _CameraOnImageRect = value;
            }
        }

        private ProjectionRect _OffsetedCameraOnImageRect = null;
        public ProjectionRect OffsetedCameraOnImageRect
        {
            get { return _OffsetedCameraOnImageRect; }
            private set
            {
                _OffsetedCameraOnImageRect = value;
            }
        }

        public double AspectRatio { get; private set; }

        /// <summary>
        /// Bounds for the on-screen scale, meaning view pixels per bitmap pixel, which is
        /// OffsetZoom divided by ZoomFactor; SetOffsetZoom and SetOffsetCameraAsCurrentCamera test
        /// against them.
        /// </summary>
        private double _ZoomMin = 0.1;
        private double _ZoomMax = 10;
        private double _ZoomFactor;
        public double ZoomFactor
        {
            get { return _ZoomFactor; }
            private set { _ZoomFactor = value; }
        }

        /// <summary>
        /// Private, so instances come only from Create, ScaleTo and CropTo; an OffsetZoom of 1
        /// means no zoom over the base placement.
        /// </summary>
        private ImageViewExtendedScaleCamera()
        {
            OffsetZoom = 1;
        }

        /// <summary>
        /// Sets the absolute pan in view pixels, not an increment. The pan is added after zoom
        /// placement and before edge clamping, so panning past an edge is cancelled by the clamp.
        /// </summary>
        public void SetOffsetTranslateX(double offsetX)
        {
            OffsetX = offsetX;
            Update_OffsettedImageOnViewRect();
        }

        public void SetOffsetTranslateY(double offsetY)
        {
            OffsetY = offsetY;
            Update_OffsettedImageOnViewRect();  
        }

        private double _StartZoomX = 0;
        private double _StartZoomY = 0;
        private double _BitmapZoomCenterX = 0;
        private double _BitmapZoomCenterY = 0;
        /// <summary>
        /// Records the view point and the bitmap point under it at base placement, so later zooms
        /// keep that bitmap point under the view point; ImageOnViewRect must be set. Example: with
        /// the image at X 0, Y 250 and ZoomFactor 2, view point (500, 500) maps to bitmap (1000,
        /// 500).
        /// </summary>
        public void SetZoomCenterByViewCoord(double vX, double vY)
        {     
            _StartZoomX = vX;
            _StartZoomY = vY;

            AppLog.Write("CLICK X : " + vX.ToString() + " CLICK Y: " + vY.ToString());
            AppLog.Write("ELBERO-RECT X : " + ImageOnViewRect.X.ToString() + " ELBERO-RECT Y: " + ImageOnViewRect.Y.ToString());
            AppLog.Write("ELBERO-RECT W : " + ImageOnViewRect.Width.ToString() + " ELBERO-RECT H: " + ImageOnViewRect.Height.ToString());

            AppLog.Write("ZOOM       : " + ZoomFactor.ToString() + " OFFSET: " + OffsetZoom.ToString());

            _BitmapZoomCenterX = (vX - ImageOnViewRect.X) * ZoomFactor;
            _BitmapZoomCenterY = (vY - ImageOnViewRect.Y) * ZoomFactor;

            AppLog.Write("BMP X : " + _BitmapZoomCenterX.ToString() + " Y: " + _BitmapZoomCenterY.ToString());
        }

        /// <summary>
        /// The merged value (1/ZoomFactor)*zoom is tested against [_ZoomMin, _ZoomMax] before
        /// the new zoom is stored. Outside that range the call returns with no change and no event.
        /// </summary>
        public void SetOffsetZoom(double zoom)
        {
            double zoomMerged = 0;

            // With ZoomFactor 2 the accepted zoom range is 0.2 to 20: a zoom of 4 gives 2 and is
            // stored, while 0.1 gives 0.05 and is ignored.
            zoomMerged = (1/ZoomFactor)*zoom;

            if (zoomMerged < _ZoomMin)
            {
                return;
            }

            if (zoomMerged > _ZoomMax)
            {
                return;
            }

            OffsetZoom = zoom;            
            Update_OffsettedImageOnViewRect();
        }

        /// <summary>
        /// The offsets are reset first because the ImageOnViewRect setter below rebuilds the offset
        /// rectangle from them.
        /// </summary>
        public void SetOffsetCameraAsCurrentCamera()
        {
            OffsetX = 0;
            OffsetY = 0;
            OffsetZoom = 1;
            OffsetZoomDistanceX = 0;
            OffsetZoomDistanceY = 0;

            // Bitmap pixels per view pixel at the current on-screen width, clamped so that
            // 1/ZoomFactor stays within [0.1, 10]. Example: a 2000 px bitmap shown 2000 px wide
            // gives 1. Shown 100 px wide it gives 20, whose inverse 0.05 is below 0.1, so
            // ZoomFactor becomes 10.
            ZoomFactor = this.BitmapW / this._OffsetedImageOnViewRect.Width;

            double zoomMerged = (1 / ZoomFactor);

            if (zoomMerged < _ZoomMin)
            {
                ZoomFactor = (1 / _ZoomMin);
            }

            if (zoomMerged > _ZoomMax)
            {
                ZoomFactor = (1 / _ZoomMax);
            }
           
            // Triggers the setter chain: a new CameraOnImageRect, the zoom center back at (0, 0),
            // and an offset update that raises CameraChanged if the rectangle moved.
            this.ImageOnViewRect = this._OffsetedImageOnViewRect;
        }  


        /// <summary>
        /// Expresses the visible view area in bitmap pixels at base placement. Example: an image at
        /// (0, 250) with ZoomFactor 2 in a 1000 x 1000 view gives a camera rectangle of (0, -500,
        /// 2000, 2000).
        /// </summary>
        private void Convert_ImageOnViewRect_2_CameraOnImageRect()
        {            
            double zoomW = ViewW * ZoomFactor;
            double zoomH = ViewH * ZoomFactor;

            double zoomX = (-1 * ImageOnViewRect.X * ZoomFactor);
            double zoomY = (-1 * ImageOnViewRect.Y * ZoomFactor);

            _CameraOnImageRect = new ProjectionRect((float)zoomX, (float)zoomY, (float)zoomW, (float)zoomH); 
         
        }

        /// <summary>
        /// The same conversion for the offset view; OffsetZoom divides the factor, so doubling the
        /// zoom halves the bitmap area seen. Example: ZoomFactor 2, OffsetZoom 2 and the image at X
        /// -500 give camera X 500 and width 1000, that is, bitmap columns 500 to 1500.
        /// </summary>
        private void Convert_OffImageOnViewRect_2_OffCameraOnImageRect()
        {
            double offZoomFactor = ZoomFactor / OffsetZoom;

            double zoomW = ViewW * offZoomFactor;
            double zoomH = ViewH * offZoomFactor;

            double zoomX = (-1 * _OffsetedImageOnViewRect.X * offZoomFactor);
            double zoomY = (-1 * _OffsetedImageOnViewRect.Y * offZoomFactor);

            _OffsetedCameraOnImageRect = new ProjectionRect((float)zoomX, (float)zoomY, (float)zoomW, (float)zoomH);
        }    

        private void Update_OffsettedImageOnViewRect()
        {
            AppLog.Write("UPD OFFSET : X = " + OffsetX.ToString() + " Y = " + OffsetY.ToString() +
                                        " ZOOM = " + OffsetZoom.ToString() + " ZOOMCENTERX = " + OffsetZoomDistanceX.ToString() +
                                        " ZOOMCENTERY = " + OffsetZoomDistanceY.ToString());
            
            // The bitmap's on-screen size at base scale, multiplied by OffsetZoom.
            double zoomW = BitmapW / ZoomFactor * OffsetZoom;
            double zoomH = BitmapH / ZoomFactor * OffsetZoom;

            // Places the image so the recorded bitmap zoom center lands back on the recorded view
            // point, then adds the pan. Example: a 2000 x 1000 bitmap fitted into 1000 x 1000
            // (ZoomFactor 2), zoomed by 2 about view (500, 500), gives size 2000 x 1000, X = -1000
            // + 500 = -500 and Y = -500 + 500 = 0.
            double zoomX = ((-1) * (_BitmapZoomCenterX / ZoomFactor * OffsetZoom)) + _StartZoomX;
            double zoomY = ((-1) * (_BitmapZoomCenterY / ZoomFactor * OffsetZoom)) + _StartZoomY; 

            zoomX = zoomX + OffsetX;
            zoomY = zoomY + OffsetY;
            
            // An axis smaller than the view is centred. Otherwise the image is kept covering the
            // view, with its left edge at most 0 and its right edge at least ViewW. In the
            // example, X -500 lies within [-1000, 0] and stays.
            if (zoomW < ViewW)
            {
                zoomX = (ViewW - zoomW) / 2;
            }
            else
            {
               if (zoomX > 0)
                {
                    zoomX = 0;
                }

                if ((zoomX + zoomW) < ViewW)
                {
                    zoomX = ViewW - zoomW;
                }
            }

            if (zoomH < ViewH)
            {
                zoomY = (ViewH - zoomH) / 2;
            }
            else
            {
                if (zoomY > 0)
                {
                    zoomY = 0;
                }

                if ((zoomY + zoomH) < ViewH)
                {
                    zoomY = ViewH - zoomH;
                }
            }

            // CameraChanged fires only when some component of the rectangle differs; an update
            // that produces the same rectangle returns early without recomputing the offset
            // camera.
            bool hasChanged = false;
            
            if (_OffsetedImageOnViewRect == null)
            {
                hasChanged = true;
            }
            else
            {
                if (_OffsetedImageOnViewRect.X != zoomX)
                {
                    hasChanged = true;
                }
                if (_OffsetedImageOnViewRect.Y != zoomY)
                {
                    hasChanged = true;
                }
                if (_OffsetedImageOnViewRect.Width != zoomW)
                {
                    hasChanged = true;
                }
                if (_OffsetedImageOnViewRect.Height != zoomH)
                {
                    hasChanged = true;
                }
            }

            if (hasChanged == true)
            {
                _OffsetedImageOnViewRect = new ProjectionRect((float)zoomX, (float)zoomY, (float)zoomW, (float)zoomH);
            }
            else
            {
                return;
            }

            Convert_OffImageOnViewRect_2_OffCameraOnImageRect();

            if (CameraChanged != null)
            {
                CameraChanged(this, EventArgs.Empty);
            }
        }
    

        /// <summary>
        /// Builds both the fill and the fit placements, records their component-wise bounds on
        /// both, and returns the fill camera reset to zoom center (0, 0).
        /// </summary>
        public static ImageViewExtendedScaleCamera CropTo(int sourceW, int sourceH, int availableW, int availableH)
        {
            ImageViewExtendedScaleCamera minMaxRect = ImageViewExtendedScaleCamera.CalculateScaleTo(sourceW, sourceH, availableW, availableH);
            ImageViewExtendedScaleCamera result = ImageViewExtendedScaleCamera.CalculateCropTo(sourceW, sourceH, availableW, availableH);
            MergeMinMaxForScaleCrop(minMaxRect, result);
            result.SetZoomCenterByViewCoord(0, 0);
            result.Update_OffsettedImageOnViewRect();

            return result;
        }

        public static ImageViewExtendedScaleCamera Create()
        {
            return new ImageViewExtendedScaleCamera();
        }

        /// <summary>
        /// Fill: matches the side with the smaller source-to-view ratio, so the image covers the
        /// view and overflows the other axis, centred with a negative offset. Example: 2000 x 1000
        /// into 1000 x 1000 gives 2000 x 1000 at (-500, 0) with ZoomFactor 1.
        /// </summary>
        private static ImageViewExtendedScaleCamera CalculateCropTo(int sourceW, int sourceH, int availableW, int availableH)
        {
            ImageViewExtendedScaleCamera result = new ImageViewExtendedScaleCamera { ViewW = availableW, ViewH = availableH, BitmapW = sourceW, BitmapH = sourceH };

            double newWidth = 0;
            double newHeight = 0;
            double Value = 0;

            double ratioByWidth = (double)sourceW / (double)availableW;
            double ratioByHeight = (double)sourceH / (double)availableH;

            if (ratioByWidth < ratioByHeight)
            {
                Value = ((double)sourceH / (double)sourceW);

                newWidth = availableW;
                // Truncated to whole pixels.
                newHeight = (int)(availableW * Value);
            }
            else
            {
                Value = ((double)sourceW / (double)sourceH);

                newHeight = availableH;
                newWidth = (int)(availableH * Value);
            }

            double newX = (availableW - newWidth) / 2;
            double newY = (availableH - newHeight) / 2;

            // Must be set before ImageOnViewRect, because the setter's conversions read it.
            result.ZoomFactor = sourceW / newWidth;

            result.ImageOnViewRect = new ProjectionRect((float)newX, (float)newY, (float)newWidth, (float)newHeight);
            return result;
        }

        /// <summary>
        /// Stores the component-wise min and max of the two base rectangles into the _min and _max
        /// fields of both cameras; both must already have ImageOnViewRect.
        /// </summary>
        public static void MergeMinMaxForScaleCrop(ImageViewExtendedScaleCamera scaleRect, ImageViewExtendedScaleCamera cropRect)
        {
            scaleRect._minX = Math.Min(scaleRect.ImageOnViewRect.X, cropRect.ImageOnViewRect.X);
            scaleRect._minY = Math.Min(scaleRect.ImageOnViewRect.Y, cropRect.ImageOnViewRect.Y);
            scaleRect._minW = Math.Min(scaleRect.ImageOnViewRect.Width, cropRect.ImageOnViewRect.Width);
            scaleRect._minH = Math.Min(scaleRect.ImageOnViewRect.Height, cropRect.ImageOnViewRect.Height);

            scaleRect._maxX = Math.Max(scaleRect.ImageOnViewRect.X, cropRect.ImageOnViewRect.X);
            scaleRect._maxY = Math.Max(scaleRect.ImageOnViewRect.Y, cropRect.ImageOnViewRect.Y);
            scaleRect._maxW = Math.Max(scaleRect.ImageOnViewRect.Width, cropRect.ImageOnViewRect.Width);
            scaleRect._maxH = Math.Max(scaleRect.ImageOnViewRect.Height, cropRect.ImageOnViewRect.Height);

            cropRect._minX = scaleRect._minX;
            cropRect._minY = scaleRect._minY;            
            cropRect._minW = scaleRect._minW;
            cropRect._minH = scaleRect._minH;

            cropRect._maxX = scaleRect._maxX;
            cropRect._maxY = scaleRect._maxY;
            cropRect._maxW = scaleRect._maxW;
            cropRect._maxH = scaleRect._maxH;
        }
                       

        /// <summary>
        /// Works like CropTo but returns the fit camera.
        /// </summary>
        public static ImageViewExtendedScaleCamera ScaleTo(int sourceW, int sourceH, int availableW, int availableH)
        {
            ImageViewExtendedScaleCamera result = ImageViewExtendedScaleCamera.CalculateScaleTo(sourceW, sourceH, availableW, availableH);
            ImageViewExtendedScaleCamera cropRect = ImageViewExtendedScaleCamera.CalculateCropTo(sourceW, sourceH, availableW, availableH);
            MergeMinMaxForScaleCrop(result, cropRect);
            result.SetZoomCenterByViewCoord(0, 0);
            result.Update_OffsettedImageOnViewRect();
            
            return result;
        }

        private double _minX = 0;
        private double _minY = 0;
        private double _minW = 0;
        private double _minH = 0;

        private double _maxX = 0;
        private double _maxY = 0;
        private double _maxW = 0;
        private double _maxH = 0;

        /// <summary>
        /// Fit: matches the side with the larger ratio, so the whole image shows, centred with
        /// letterbox margins. Example: 2000 x 1000 into 1000 x 1000 gives 1000 x 500 at (0, 250)
        /// with ZoomFactor 2.
        /// </summary>
        private static ImageViewExtendedScaleCamera CalculateScaleTo(int sourceW, int sourceH, int availableW, int availableH)
        {
            ImageViewExtendedScaleCamera result = new ImageViewExtendedScaleCamera { ViewW = availableW, ViewH = availableH, BitmapW = sourceW, BitmapH = sourceH};

            double newWidth = 0;
            double newHeight = 0;
            double Value = 0;

            double ratioByWidth = (double)sourceW / (double)availableW;
            double ratioByHeight = (double)sourceH / (double)availableH;

            // Equal ratios take the else branch and match the height; the result still fills the
            // view, apart from rounding.
            if (ratioByWidth > ratioByHeight)
            {
                Value = ((double)sourceH / (double)sourceW);

                newWidth = availableW;
                newHeight = (int)(availableW * Value);
            }
            else
            {
                Value = ((double)sourceW / (double)sourceH);

                newHeight = availableH;
                newWidth = (int)(availableH * Value);
            }

            double newX = (availableW - newWidth) / 2;
            double newY = (availableH - newHeight) / 2;
            
            result.ZoomFactor = sourceW / newWidth;

            result.ImageOnViewRect = new ProjectionRect((float)newX, (float)newY, (float)newWidth, (float)newHeight);

            result._maxX = newX;
            result._maxY = newY;

            result._minW = newWidth;
            result._minH = newHeight;

            return result;
        }

        /// <summary>
        /// Copies offsets, sizes, zoom center and ZoomFactor from the source, and copies its four
        /// rectangles through Copy, so each of them must be non-null on the source; no
        /// CameraChanged is raised.
        /// </summary>
        public void SetAs(ImageViewExtendedScaleCamera sourceScaleCamera)
        {
            this.OffsetX = sourceScaleCamera.OffsetX;
            this.OffsetY = sourceScaleCamera.OffsetY;
            this.OffsetZoom = sourceScaleCamera.OffsetZoom;
            this.OffsetZoomDistanceX = sourceScaleCamera.OffsetZoomDistanceX;
            this.OffsetZoomDistanceY = sourceScaleCamera.OffsetZoomDistanceY;
            this.BitmapW = sourceScaleCamera.BitmapW;
            this.BitmapH = sourceScaleCamera.BitmapH;
            this.ViewW = sourceScaleCamera.ViewW;
            this.ViewH = sourceScaleCamera.ViewH;

            this._StartZoomX = sourceScaleCamera._StartZoomX;
            this._StartZoomY = sourceScaleCamera._StartZoomY;
            this._BitmapZoomCenterX = sourceScaleCamera._BitmapZoomCenterX;
            this._BitmapZoomCenterY = sourceScaleCamera._BitmapZoomCenterY;

            this._ImageOnViewRect = sourceScaleCamera._ImageOnViewRect.Copy();
            this._OffsetedImageOnViewRect = sourceScaleCamera._OffsetedImageOnViewRect.Copy();
            this._CameraOnImageRect = sourceScaleCamera._CameraOnImageRect.Copy();
            this._OffsetedCameraOnImageRect = sourceScaleCamera._OffsetedCameraOnImageRect.Copy();

            this.AspectRatio = sourceScaleCamera.AspectRatio;
            this._ZoomFactor = sourceScaleCamera._ZoomFactor;
        }
    }
}
