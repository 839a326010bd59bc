/*
 * Another image widget, this one wrapping EImageViewExtended2. It keeps the same Source/SourceID
 * loading path and stream override as ImageView: property changes reach LocalPropertyChanged,
 * which calls LoadImage unless a bitmap was supplied directly. SetBitmapFromStream decodes the
 * stream itself with BitmapFactory instead of going through the resource manager. Zoom centre,
 * translation and ratio are plain stored values, and a ScaleCamera is created at construction.
 * ProjectionRect is a copyable rectangle in double coordinates.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using com.zalvono.ui.Base;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    [System.Serializable]
    public class ImageViewExtended : BaseWidget, IDisposable
    {
        #region Click
        [field: NonSerialized]
        public event EventHandler Click;
        #endregion

        #region ZoomCenter
        /// <summary>
        /// Stored only; setting it raises no notification and no redraw.
        /// </summary>
        private Point pZoomCenter;
        public Point ZoomCenter
        {
            get
            {
                return pZoomCenter;
            }
            set
            {
                pZoomCenter = value;
            }
        }
        #endregion

        #region TranslatePoint
        private Point pTranslatePoint;
        public Point TranslatePoint
        {
            get
            {
                return pTranslatePoint;
            }
            set
            {
                pTranslatePoint = value;
            }
        }
        #endregion

        #region ZoomRatio
        /// <summary>
        /// Starts at 0; like the other zoom values, it is only stored.
        /// </summary>
        private float pZoomRatio = 0.0f;
        public float ZoomRatio
        {
            get
            {
                return pZoomRatio;
            }
            set
            {
                pZoomRatio = value;
            }
        }
        #endregion

        #region ScaleCamera
        /// <summary>
        /// Excluded from serialization; it is created once in the constructor and exposed
        /// read-only.
        /// </summary>
        [NonSerialized]
        private ImageViewExtendedScaleCamera pScaleCamera;
        [XmlIgnore]
        [Browsable(false)]
        public ImageViewExtendedScaleCamera ScaleCamera
        {
            get { return this.pScaleCamera; }
        }
        #endregion

        private EImageViewExtended2 pNativeControl;

        #region ImageViewExtended
        /// <summary>
        /// The camera and the native control are created before the handler is attached, because
        /// LocalPropertyChanged dereferences pNativeControl.
        /// </summary>
        public ImageViewExtended()
            : base()
        {
            pScaleCamera = ImageViewExtendedScaleCamera.Create();
            InitAndroid();
            PropertyChanged += LocalPropertyChanged;
        }
        #endregion

        #region ZoomTo
        public void ZoomTo(Point zoomCenter, Point translatePoint, float zoomRatio)
        {
        }
        #endregion

        bool firstLoad = false;

        /// <summary>
        /// Notifies only on an actual change, so assigning the same ID again does not reload.
        /// </summary>
        private string pSourceID;
        [Category("(Main)")]
        public string SourceID
        {
            get { return pSourceID; }
            set
            {
                bool tChanged = pSourceID != value;
                pSourceID = value;
                if (tChanged)
                    NotifyPropertyChanged("SourceID");
            }
        }

        private FileReference pSource;
        [Category("(Main)")]
        [DefaultValue(typeof(FileReference), null)]
        public FileReference Source
        {
            get
            {
                return this.pSource;
            }
            // A handler is attached to the assigned reference, so changes inside it are raised
            // again as Source and reload the image.
            set
            {
                bool changed = this.pSource != value;
                this.pSource = value;
                if (this.pSource != null)
                {
                    this.pSource.PropertyChanged += new PropertyChangedEventHandler(this.pSource_PropertyChanged);
                }
                if (changed)
                {
                    this.NotifyPropertyChanged("Source");
                }
            }
        }

        /// <summary>
        /// Stored without notification.
        /// </summary>
        private enumImageUsage pUsage = enumImageUsage.Icon;
        [Category("(Main)")]
        [DefaultValue(enumImageUsage.Icon)]
        public enumImageUsage Usage
        {
            get { return this.pUsage; }
            set
            {
                pUsage = value;
            }
        }

        /// <summary>
        /// Moves the FilterChanged subscription to the new filter; the same instance returns early,
        /// and null only detaches before repainting.
        /// </summary>
        public void SetFilter(iRenderFilter filter)
        {
            if (pCurrentFilter == filter) return;
            if (pCurrentFilter != null)
                pCurrentFilter.FilterChanged -= pCurrentFilter_FilterChanged;
            pCurrentFilter = filter;
            if (pCurrentFilter != null)
                pCurrentFilter.FilterChanged += pCurrentFilter_FilterChanged;
            pNativeControl.Invalidate();
        }

        /// <summary>
        /// CanDraw exposes its inverse, and both toggles invalidate so the next draw sees it.
        /// </summary>
        private bool pPauseRendering;

        public void PauseRendering()
        {
            this.pPauseRendering = true;
            this.Invalidate();
        }

        [Browsable(false)]
        public bool CanDraw
        {
            get { return !this.pPauseRendering; }
        }

        public void ResumeRendering()
        {
            this.pPauseRendering = false;
            this.Invalidate();
        }

        /// <summary>
        /// Last path loaded by LoadImage, used to skip reloading an unchanged path.
        /// </summary>
        private string pLastLoadedPath;
        /// <summary>
        /// Set while a directly supplied bitmap is shown; it stops LoadImage until Source or
        /// SourceID changes.
        /// </summary>
        private bool pLastLoadedFromStream;
        private iRenderFilter pCurrentFilter = null;

        /// <summary>
        /// No case in LocalPropertyChanged handles it, so a change only causes an Invalidate.
        /// </summary>
        [Category("(Main)")]
        [DefaultValue(false)]
        public bool EnableCache
        {
            get { return this.pEnableCache; }
            set
            {
                bool tChanged = this.pEnableCache != value;
                this.pEnableCache = value;
                if (tChanged)
                {
                    this.NotifyPropertyChanged("EnableCache");
                }
            }
        }

        private bool pEnableCache;

        public iRenderFilter CurrentFilter { get { return pCurrentFilter; } }

        void pCurrentFilter_FilterChanged(object sender, EventArgs e)
        {
            pNativeControl.Invalidate();
        }

        /// <summary>
        /// Captures the bitmap before detaching it, then recycles and disposes it while swallowing
        /// exceptions; Output is assumed to be an Android bitmap.
        /// </summary>
        public void FreeBitmapMemory()
        {
            ZALVONOResourceResult<object> bitmapData = pNativeControl.ImageSource;
            SetBitmap(null);
            if (bitmapData != null)
            {
                Android.Graphics.Bitmap b = (Android.Graphics.Bitmap)bitmapData.Output;
                try
                {
                    b.Recycle();
                    b.Dispose();
                }
                catch { }
                b = null;
            }
        }

        /// <summary>
        /// Unlike ImageView.SetBitmap, this leaves the Source path alone and assumes the native
        /// control exists; null clears the stream flag.
        /// </summary>
        public void SetBitmap(ZALVONOResourceResult<object> bitmapData)
        {
            pLastLoadedPath = null;
            pLastLoadedFromStream = bitmapData != null;
            pNativeControl.ImageSource = bitmapData;
            pNativeControl.Invalidate();
        }

        /// <summary>
        /// The stream must be non-null and seekable, because it is rewound to 0 before decoding. A
        /// thrown exception is logged and bmp stays null, yet it is still wrapped in a non-null
        /// result, so the stream flag ends true and LoadImage stays suppressed.
        /// </summary>
        public void SetBitmapFromStream(System.IO.Stream bitmapStream)
        {
            if (pSource != null)
                pSource.pPath = "";
            pLastLoadedPath = null;
            pLastLoadedFromStream = bitmapStream != null;
            this.SetBitmap(null);
            bitmapStream.Position = 0;
            Android.Graphics.Bitmap bmp = null;
            try
            {
                bmp = Android.Graphics.BitmapFactory.DecodeStream(bitmapStream);
            }
            catch (Exception ex)
            {
                System.AppLog.Write("IMAGEVIEW->SetBitmapFromStream" + ex.Message);
            }
            this.SetBitmap(new ZALVONOResourceResult<object>(bmp));
        }

        void pSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Source");
        }

        /// <summary>
        /// Only Click is wired to the native view.
        /// </summary>
        private void InitAndroid()
        {
            pNativeControl = new EImageViewExtended2(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.Click += pNativeControl_Click;
        }

        /// <summary>
        /// No analytics event is logged here, unlike ImageView.
        /// </summary>
        private void pNativeControl_Click(object sender, EventArgs e)
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }

        [XmlIgnore]
        public override IViewBase NativeControl
        {
            get
            {
                return pNativeControl;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public override iZALVONOApplication Context
        {
            get
            {
                return base.Context;
            }
            set
            {
                // Assigning the same application again returns before the base setter runs.
                if (base.Context == value)
                    return;
                base.Context = value;
            }
        }

        /// <summary>
        /// Same rules as ImageView.LoadImage: Source.Path overrides the SourceID lookup, an
        /// unchanged path is skipped, and an empty path clears the image. There is no native null
        /// check and no reset option.
        /// </summary>
        private void LoadImage()
        {
            string path = null;
            if (pLastLoadedFromStream)
                return;
            if (!string.IsNullOrEmpty(SourceID) && Context != null)
                path = Context.GetTSource(SourceID);
            if (Source != null && !string.IsNullOrEmpty(Source.Path))
                path = Source.Path;
            if (!string.IsNullOrEmpty(path))
            {
                if (path != pLastLoadedPath && Context != null)
                {
                    var bmp = Context.ResourceManager.GetBitmap(ParentView, path);
                    pNativeControl.ImageSource = bmp;
                    pLastLoadedPath = path;
                }
            }
            else
            {
                pNativeControl.ImageSource = null;
                pLastLoadedPath = null;
            }
        }

        /// <summary>
        /// Only Source and SourceID, MaskMode, and Context or Style are handled. The MaskMode name
        /// requests layout instead of a repaint; every other name ends in Invalidate.
        /// </summary>
        void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool returnValue = false;
            switch (e.PropertyName)
            {
                case "Source":
                    pLastLoadedFromStream = false;
                    LoadImage();
                    break;

                case "SourceID":
                    pLastLoadedFromStream = false;
                    LoadImage();
                    break;

                case "MaskMode":
                    returnValue = true;
                    break;

                case "Context":
                case "Style":
                    LoadImage();
                    if (Context != null)
                        pNativeControl.Style = Context.GetMergedStyle(this);
                    else
                        pNativeControl.Style = Style;
                    break;
            }
            if (returnValue)
            {
                NotifyLayoutChanges();
                return;
            }
            pNativeControl.Invalidate();
        }

        /// <summary>
        /// LayoutMeasureY(80) unless Layout.Height has a value.
        /// </summary>
        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            double calculatedHeight = deviceInfo.LayoutMeasureY(80);
            if (this.Layout.Height.HasValue)
                calculatedHeight = deviceInfo.LayoutMeasureY(this.Layout.Height.Value);
            return calculatedHeight;
        }

        /// <summary>
        /// LayoutMeasureX(80) unless Layout.Width has a value.
        /// </summary>
        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            double calculatedWidth = deviceInfo.LayoutMeasureX(80);
            if (this.Layout.Width.HasValue)
                calculatedWidth = deviceInfo.LayoutMeasureX(this.Layout.Width.Value);
            return calculatedWidth;
        }

        /// <summary>
        /// Unlike ImageView, this checks for a native control before clearing its image.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            if (pNativeControl != null)
                pNativeControl.ImageSource = null;
            Dispose(true);
        }

        protected void Dispose(bool dispose)
        {
        }

        /// <summary>
        /// Suppresses finalization, so the finalizer does not call Dispose(false) afterwards.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public override void DisableInteraction()
        {
        }

        ~ImageViewExtended()
        {
            Dispose(false);
        }
    }


    /// <summary>
    /// Rectangle with double position and size.
    /// </summary>
    public class ProjectionRect
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public ProjectionRect(double X, double Y, double Width, double Height)
        {
            this.X = X;
            this.Y = Y;
            this.Width = Width;
            this.Height = Height;
        }

        /// <summary>
        /// Returns a new instance holding the same four values, so changing the copy leaves the
        /// original untouched.
        /// </summary>
        public ProjectionRect Copy()
        {
            return new ProjectionRect(X, Y, Width, Height);
        }
    }
}
