/*
 * An image widget that wraps a native EImageView and keeps it in step with the widget's properties
 * through its own PropertyChanged handler. Changing Source or SourceID runs LoadImage. LoadImage
 * resolves a path, with Source.Path winning over a SourceID lookup through Context, and asks the
 * resource manager for a bitmap only when that path differs from the last one loaded. SetBitmap
 * and SetBitmapFromStream push a bitmap directly instead, and set a flag that keeps LoadImage out
 * of the way until Source or SourceID changes again. Once ActivateTouchEvents is called, raw
 * motion events become TouchDown, TouchUp and TouchMoveInside, which follow whether the finger is
 * inside the view. BitmapArea grows a bounding box from BitmapMarker points.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using com.zalvono.ui.android.controls;
using System.ComponentModel;
using System.IO;
using System.Timers;
using System.Xml.Serialization;
namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// State lives in p-prefixed fields. Most setters raise PropertyChanged only when the value
    /// actually changes, and LocalPropertyChanged then reloads the image, forwards the value to the
    /// native view, or requests layout.
    /// </summary>
    [Serializable]
    public class ImageView : BaseWidget, IDisposable
    {
        /// <summary>
        /// The native control must exist before the handler is attached, because
        /// LocalPropertyChanged dereferences pNativeControl for every property name it receives.
        /// </summary>
        public ImageView()
        {
            InitAndroid();
            PropertyChanged += LocalPropertyChanged;
        }
        #region Properties

        #region Click
        /// <summary>
        /// Event backing fields are excluded from binary serialization, so subscriber delegates and
        /// their targets are not serialized with the widget.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Click;
        #endregion

        #region LongClick
        [field: NonSerialized]
        public event EventHandler LongClick;
        #endregion

        #region TouchDown
        [field: NonSerialized]
        public event EventHandler TouchDown;
        #endregion

        #region TouchUp
        [field: NonSerialized]
        public event EventHandler TouchUp;
        #endregion

        #region TouchMoveInside
        /// <summary>
        /// Receives integer x and y taken from MotionEvent.GetX and GetY, which are relative to the
        /// view's own top-left corner.
        /// </summary>
        [field: NonSerialized]
        public event TouchMoveInsideEventHandler TouchMoveInside;
        #endregion

        #region TouchDown2
        /// <summary>
        /// Raised alongside TouchDown, but it also carries the integer touch coordinates.
        /// </summary>
        [field: NonSerialized]
        public event TouchDownEventHandler TouchDown2;
        #endregion

        bool firstLoad = false;

        /// <summary>
        /// Assigning the same ID again raises nothing, so it does not trigger a reload.
        /// </summary>
        string pSourceID;
        [Category("(Main)")]
        public string SourceID
        {
            get { return pSourceID; }
            set
            {
                bool Changed = pSourceID != value;
                pSourceID = value;
                if (Changed)
                    NotifyPropertyChanged("SourceID");
            }
        }

        FileReference pSource;
        [Category("(Main)")]
        [DefaultValue(typeof(FileReference), null)]
        public FileReference Source
        {
            get
            {
                return pSource;
            }
            // A handler is attached to the assigned reference, so changes inside the FileReference
            // are raised again as a Source change and cause a reload.
            set
            {
                bool Changed = pSource != value;
                pSource = value;
                if (pSource != null)
                    pSource.PropertyChanged+=new PropertyChangedEventHandler(pSource_PropertyChanged);
                if (Changed)
                    NotifyPropertyChanged("Source");
            }
        }


        /// <summary>
        /// When this changes, LocalPropertyChanged casts it to enumOSScaleMode and assigns it to
        /// the native control.
        /// </summary>
        enumScaleMode pScaleMode;
        [Category("(Main)")]
        public enumScaleMode ScaleMode
        {
            get
            {
                return pScaleMode;
            }
            set
            {
                bool Changed = pScaleMode != value;
                pScaleMode = value;
                if (Changed)
                    NotifyPropertyChanged("ScaleMode");
            }
        }

        /// <summary>
        /// Forwarded unchanged to the native control's HorizontalPosition when it changes.
        /// </summary>
        enumImageHPosition pHorizontalPosition;
        [Category("(Main)")]
        [DefaultValue(enumImageHPosition.ihpCenter)]
        public enumImageHPosition HorizontalPosition
        {
            get
            {
                return pHorizontalPosition;
            }
            set
            {
                bool Changed = pHorizontalPosition != value;
                pHorizontalPosition = value;
                if (Changed)
                    NotifyPropertyChanged("HorizontalPosition");
            }
        }

        enumImageVPosition pVerticalPosition;
        [Category("(Main)")]
        [DefaultValue(enumImageVPosition.ivpCenter)]
        public enumImageVPosition VerticalPosition
        {
            get
            {
                return pVerticalPosition;
            }
            set
            {
                bool Changed = pVerticalPosition != value;
                pVerticalPosition = value;
                if (Changed)
                    NotifyPropertyChanged("VerticalPosition");
            }
        }

        /// <summary>
        /// LocalPropertyChanged has no case for this name, so here a change only leads to the final
        /// Invalidate.
        /// </summary>
        bool pEnableCache = false;
        [Category("(Main)")]
        [DefaultValue(false)]
        public bool EnableCache
        {
            get { return pEnableCache; }
            set
            {
                bool Changed = pEnableCache != value;
                pEnableCache = value;
                if (Changed)
                    NotifyPropertyChanged("EnableCache");
            }
        }

        /// <summary>
        /// A change requests layout through NotifyLayoutChanges instead of a plain repaint.
        /// </summary>
        enumMaskMode pMaskMode = enumMaskMode.mmNone;
        [Category("(Main)")]
        [DefaultValue(enumMaskMode.mmNone)]
        public enumMaskMode MaskMode
        {
            get { return pMaskMode; }
            set
            {
                bool Changed = pMaskMode != value;
                pMaskMode = value;
                if (Changed)
                    NotifyPropertyChanged("MaskMode");
            }
        }

        /// <summary>
        /// Moves the FilterChanged subscription from the old filter to the new one, so only the
        /// current filter can trigger repaints. Passing the same instance returns at once; passing
        /// null detaches the old filter and still repaints.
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
        /// The setter stores the value without raising PropertyChanged, so a change has no
        /// immediate visual effect.
        /// </summary>
        enumImageUsage pUsage = enumImageUsage.Icon;
        [Category("(Main)")]
        [DefaultValue(enumImageUsage.Icon)]
        public enumImageUsage Usage
        {
            get { return pUsage; }
            set
            {
                pUsage = value;
            }
        }

        ARGBColor pRenderBackColor;
        [Category("(Main)")]
        public ARGBColor RenderBackColor
        {
            get
            {
                return pRenderBackColor;
            }
            set
            {
                pRenderBackColor = value;
            }
        }

        /// <summary>
        /// CanDraw exposes the inverse of this flag. Pause and Resume both invalidate, so the next
        /// draw sees the new value.
        /// </summary>
        bool pPauseRendering;
        public void PauseRendering()
        {
            pPauseRendering = true;
            Invalidate();
        }

        [Browsable(false)]
        public bool CanDraw
        {
            get { return !pPauseRendering; }
        }

        public void ResumeRendering()
        {
            pPauseRendering = false;
            Invalidate();
        }

        /// <summary>
        /// Each Rotate overload does nothing when the native control is absent. The three-argument
        /// form passes force as false.
        /// </summary>
        public void Rotate(double angle)
        {
            if (pNativeControl != null) pNativeControl.Rotate(angle);
        }

        public void Rotate(double angle, bool animated)
        {
            if (pNativeControl != null) pNativeControl.Rotate(angle, animated);
        }
        public void Rotate(double angle, bool animated, long animDurationMilliseconds)
        {
            if (pNativeControl != null) pNativeControl.Rotate(angle, animated, animDurationMilliseconds, false);
        }

        public void Rotate(double angle, bool animated, long animDurationMilliseconds, bool force)
        {
            if (pNativeControl != null) pNativeControl.Rotate(angle, animated, animDurationMilliseconds, force);
        }

        public void StartInfiniteRotate(long animDurationMilliseconds)
        {
            if (pNativeControl != null) pNativeControl.StartInfiniteRotate(animDurationMilliseconds);
        }

        public void StopInfiniteRotate()
        {
            if (pNativeControl != null) pNativeControl.StopInfiniteRotate();
        }

        /// <summary>
        /// Path of the bitmap that LoadImage last put on screen; LoadImage skips the resource
        /// lookup when the resolved path equals it. It is set to null whenever a bitmap is supplied
        /// directly.
        /// </summary>
        string pLastLoadedPath;
        /// <summary>
        /// True while the displayed bitmap came from SetBitmap or a stream. LoadImage returns early
        /// while it is set, and only a Source or SourceID change clears it.
        /// </summary>
        bool pLastLoadedFromStream;
        iRenderFilter pCurrentFilter = null;
        EImageView pNativeControl;

        public iRenderFilter CurrentFilter { get { return pCurrentFilter; } }

        void pCurrentFilter_FilterChanged(object sender, EventArgs e)
        {
            pNativeControl.Invalidate();
        }

        /// <summary>
        /// The current resource is captured before SetBitmap(null) detaches it, so the view no
        /// longer refers to the bitmap when it is recycled. Output is cast to Bitmap, and
        /// exceptions from Recycle or Dispose are swallowed. Because SetBitmap(null) also clears
        /// the stream flag, a later Style or Context change reloads from Source or SourceID.
        /// </summary>
        public void FreeBitmapMemory()
        {
            ZALVONOResourceResult<object> bitmapData = pNativeControl.ImageSource;
            SetBitmap(null);
            if (bitmapData != null)
            {
                Bitmap b = (Bitmap)bitmapData.Output;
                try
                {
                    b.Recycle();
                    b.Dispose();
                }
                catch { }
                b = null;
            }
        }

        #region ApplyTrasform

        public List<BitmapMarker> ApplyTrasform(int width, int height, int orientation, bool mirrored, List<BitmapMarker> Markers)
        {
            return null;
        }
        #endregion

        #region RenderBitmap
        public RotatedByAngleResult RenderBitmap(int width, int height, int orientation, bool mirrored, bool LittleEndian, byte[] data, List<BitmapMarker> Markers)
        {
            return null;
        }

        public static RotatedByAngleResult RenderBitmapProcess(int width, int height, int orientation, bool mirrored, bool LittleEndian, byte[] data, List<BitmapMarker> Markers)
        {
            return null;
        }
        #endregion RenderBitmap

        /// <summary>
        /// Cuts the widget off from file-based loading: it blanks the source's path field, forgets
        /// the last path, and sets the stream flag only for a non-null bitmap. With no native
        /// control, only these fields change.
        /// </summary>
        public void SetBitmap(ZALVONOResourceResult<object> bitmapData)
        {
            if (pSource != null)
                pSource.pPath = "";
            pLastLoadedPath = null;
            pLastLoadedFromStream = bitmapData != null;
            if (pNativeControl != null)
            {
                pNativeControl.ImageSource = bitmapData;
                pNativeControl.Invalidate();
            }
        }

        /// <summary>
        /// View bounds in local coordinates. They are computed on the first touch and reused
        /// afterwards.
        /// </summary>
        private Rect rect;
        /// <summary>
        /// Last touch state reported to listeners. It lets Move events raise TouchDown or TouchUp
        /// only once each time the finger crosses the view edge.
        /// </summary>
        MotionEventActions pLastAction;

        #region ActivateTouchEvents
        /// <summary>
        /// Touch events are reported only after this subscription.
        /// </summary>
        public void ActivateTouchEvents()
        {
            pNativeControl.Touch+=new EventHandler<View.TouchEventArgs>(pNativeControl_Touch);
        }
        #endregion

        public void SetBitmapFromStream(string ResourceID, System.IO.Stream bitmapStream)
        {
            SetBitmapFromStream(ResourceID, bitmapStream, false);
        }

        /// <summary>
        /// When WithReplace is true, both the native cache and the resource manager's entry for
        /// ResourceID are cleared, so GetBitmap decodes the stream afresh instead of returning a
        /// cached bitmap with that ID. The flag set here is overwritten by the two SetBitmap calls:
        /// SetBitmap(null) clears it, and SetBitmap(result) sets it again when result is non-null.
        /// </summary>
        public void SetBitmapFromStream(string ResourceID, System.IO.Stream bitmapStream, bool WithReplace)
        {
            if (pSource != null)
                pSource.pPath = "";
            pLastLoadedPath = null;
            pLastLoadedFromStream = bitmapStream != null;
            if (WithReplace)
                pNativeControl.ClearCache();
            SetBitmap(null);
            if (WithReplace)
                Context.ResourceManager.RemoveResourceFromCache(ParentView, ResourceID);
            var result = Context.ResourceManager.GetBitmap(ParentView, ResourceID, bitmapStream);
            result.ResourceID = ResourceID;
            SetBitmap(result);
        }


        /// <summary>
        /// Raised again as Source so that LocalPropertyChanged reloads the image.
        /// </summary>
        void pSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Source");
        }

        /// <summary>
        /// The native view is built on the application context and linked back through
        /// AttachedWidget. Only Click is wired here; long-press and touch need AllowLongClick and
        /// ActivateTouchEvents.
        /// </summary>
        private void InitAndroid()
        {
            pNativeControl = new EImageView(Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.Click += pNativeControl_Click;
        }

        /// <summary>
        /// The analytics event is logged only when a listener exists.
        /// </summary>
        private void pNativeControl_LongClick(object sender, View.LongClickEventArgs e)
        {
            if (LongClick != null)
            {
                LogEventForAnalytics("LongClick");
                LongClick(this, EventArgs.Empty);
            }
        }

        private void pNativeControl_Touch(object sender, View.TouchEventArgs e)
        {
            // The origin is 0,0 because GetX and GetY are view-relative, so only the view's width
            // and height matter.
            if (this.rect == null)
            {
                View normalDlg = pNativeControl;
                this.rect = new Rect(0, 0, normalDlg.Right - normalDlg.Left, normalDlg.Bottom - normalDlg.Top);
            }
            // A cancelled gesture is reported to listeners as a release.
            if (e.Event.Action == MotionEventActions.Cancel)
            {
                pLastAction = e.Event.Action;
                if (TouchUp != null)
                    TouchUp(this, EventArgs.Empty);
            }
            if (e.Event.Action == MotionEventActions.Down)
            {
                pLastAction = e.Event.Action;

                   
                if (TouchDown != null)
                {
                    TouchDown(this, EventArgs.Empty);
                }
                if (TouchDown2 != null)
                    TouchDown2(this, (int)e.Event.GetX(), (int)e.Event.GetY());
            }

            // Tracks crossings of the view edge; Rect.Contains excludes the right and bottom
            // edges. Example in a 100x100 view: press at (10,10) raises TouchDown; moving to
            // (100,10) counts as outside and raises TouchUp once; more outside moves raise
            // nothing; moving back to (50,50) raises TouchDown and TouchDown2 again, then
            // TouchMoveInside.
            if (e.Event.Action == MotionEventActions.Move)
            {
                if (!rect.Contains((int)e.Event.GetX(), (int)e.Event.GetY()))
                {
                    if (pLastAction != MotionEventActions.Up)
                    {
                        pLastAction = MotionEventActions.Up;
                        if (TouchUp != null)
                            TouchUp(this, EventArgs.Empty);
                    }
                }
                else
                {
                    if (pLastAction != MotionEventActions.Down)
                    {
                        pLastAction = MotionEventActions.Down;
                        if (TouchDown != null)
                        {
                            TouchDown(this, EventArgs.Empty);
                        }
                        if (TouchDown2 != null)
                            TouchDown2(this, (int)e.Event.GetX(), (int)e.Event.GetY());
                    }
                    if (TouchMoveInside != null)
                        TouchMoveInside(this, (int)e.Event.GetX(), (int)e.Event.GetY());
                }
            }


            // TouchUp is raised here on every Up, even when a move outside has already reported
            // one for this gesture.
            if (e.Event.Action == MotionEventActions.Up)
            {

                pLastAction = e.Event.Action;
    
                if (TouchUp != null)
                    TouchUp(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The analytics event is logged only when a listener exists.
        /// </summary>
        private void pNativeControl_Click(object sender, EventArgs e)
        {
            if (Click != null)
            {
                LogEventForAnalytics("Click");
                Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Excluded from XML serialization; it returns the EImageView created in the constructor.
        /// </summary>
        [XmlIgnore]
        public override IViewBase NativeControl
        {
            get
            {
                return pNativeControl;
            }
        }

        /// <summary>
        /// Long presses are reported only after this subscription.
        /// </summary>
        public void AllowLongClick()
        {
            pNativeControl.LongClick+=new EventHandler<View.LongClickEventArgs>(pNativeControl_LongClick);
        }

        /// <summary>
        /// Assigning the same application again returns before the base setter runs.
        /// </summary>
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
                if (base.Context == value)
                    return;
                base.Context = value;
            }
        }

        internal void LoadImage()
        {
            LoadImage(false);
        }

        /// <summary>
        /// resetLast forgets the last path, so even an unchanged path is fetched again; the stream
        /// check still takes priority. Example: SourceID resolves to "a.png" and Source.Path is
        /// "b.png", so "b.png" is loaded. If Context is null, nothing loads and pLastLoadedPath
        /// stays as it was, so a later Context change retries. If neither source yields a path, the
        /// image is cleared.
        /// </summary>
        internal void LoadImage(bool resetLast)
        {
            if (pNativeControl == null)
                return;
            if (resetLast)
                pLastLoadedPath = null;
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
        /// Source and SourceID clear the stream flag so file-based loading can resume. MaskMode and
        /// Layout request layout and return without invalidating. Every other name, known or not,
        /// ends in a native Invalidate.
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

                case "ScaleMode":
                    pNativeControl.ScaleMode = (enumOSScaleMode)ScaleMode;
                    break;

                case "VerticalPosition":
                    pNativeControl.VerticalPosition = VerticalPosition;
                    break;

                case "HorizontalPosition":
                    pNativeControl.HorizontalPosition = HorizontalPosition;
                    break;

                // SourceID is resolved through Context, so a new Context reloads the image. The
                // style is merged through Context when one exists, otherwise the widget's own
                // Style is used.
                case "Context":
                case "Style":
                    LoadImage();
                    if (Context != null)
                        pNativeControl.Style = Context.GetMergedStyle(this);
                    else
                        pNativeControl.Style = Style;
                    break;

                case "Layout":
                    returnValue = true;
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
        /// Content size plays no part: with no explicit Layout.Height the result is
        /// LayoutMeasureY(80).
        /// </summary>
        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            double calculatedHeight = deviceInfo.LayoutMeasureY(80);
            if (this.Layout.Height.HasValue)
                calculatedHeight = deviceInfo.LayoutMeasureY(this.Layout.Height.Value);

            return calculatedHeight;
        }

        /// <summary>
        /// Mirrors the height rule: LayoutMeasureX(80) unless Layout.Width has a value.
        /// </summary>
        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            double calculatedWidth = deviceInfo.LayoutMeasureX(80);
            if (this.Layout.Width.HasValue)
                calculatedWidth = deviceInfo.LayoutMeasureX(this.Layout.Width.Value);

            return calculatedWidth;
        }

        /// <summary>
        /// The image is detached from the native view before disposal.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            pNativeControl.ImageSource = null;
            Dispose(true);
        }

        ~ImageView()
        {
            Dispose(false);
        }

        /// <summary>
        /// Removes the click and long-press handlers; Touch subscriptions made by
        /// ActivateTouchEvents remain.
        /// </summary>
        public override void DisableInteraction()
        {
            pNativeControl.Click -= pNativeControl_Click;
            pNativeControl.LongClick -= pNativeControl_LongClick;
        }

        #endregion

    }

    /// <summary>
    /// A point tagged with ViewIndex.
    /// </summary>
    public struct BitmapMarker
    {
        public int ViewIndex;
        public float X;
        public float Y;

        public BitmapMarker(int ViewIndex, float X, float Y)
        {
            this.ViewIndex = ViewIndex;
            this.X = X;
            this.Y = Y;
        }
    }
    /// <summary>
    /// Bounding box whose nullable edges stay null until a point is added on that axis.
    /// </summary>
    public class BitmapArea
    {
        public float? X1, Y1, X2, Y2;

        /// <summary>
        /// The first marker fixes both edges; later markers only widen them. Example: x = 5, then
        /// 2, then 9 gives X1 = 2 and X2 = 9.
        /// </summary>
        public void AddForX(BitmapMarker Marker)
        {
            if (!X1.HasValue)
                X1 = Marker.X;
            if (!X2.HasValue)
                X2 = Marker.X;
            if (Marker.X < X1)
                X1 = Marker.X;
            if (Marker.X > X2)
                X2 = Marker.X;
        }

        public void AddForY(BitmapMarker Marker)
        {
            if (!Y1.HasValue)
                Y1 = Marker.Y;
            if (!Y2.HasValue)
                Y2 = Marker.Y;
            if (Marker.Y < Y1)
                Y1 = Marker.Y;
            if (Marker.Y > Y2)
                Y2 = Marker.Y;
        }

        /// <summary>
        /// Reflects the marker about the box's vertical centre and widens the box to hold the
        /// reflection; Y1 and Y2 must already be set, or .Value throws. Example: Y1 = 0, Y2 = 10
        /// gives centre 5. Marker Y = -4 reflects to 14, so Y2 becomes 14, and with IncludePoint Y1
        /// becomes -4.
        /// </summary>
        public void AddMirroredY(BitmapMarker marker, bool IncludePoint)
        {
            float centerY = (Y2.Value + Y1.Value) * 0.5f;
            float y2y = centerY - (marker.Y - centerY);
            if (y2y < Y1)
                Y1 = y2y;
            if (y2y > Y2)
                Y2 = y2y;
            if (IncludePoint)
                Add(marker);
        }

        /// <summary>
        /// Same as AddMirroredY on the X axis; y2y holds the mirrored X.
        /// </summary>
        public void AddMirroredX(BitmapMarker marker, bool IncludePoint)
        {
            float centerX = (X2.Value + X1.Value) * 0.5f;
            float y2y = centerX - (marker.X - centerX);
            if (y2y < X1)
                X1 = y2y;
            if (y2y > X2)
                X2 = y2y;
            if (IncludePoint)
                Add(marker);
        }

        /// <summary>
        /// True only after both axes have received a point, for example through Add.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (X1.HasValue && X2.HasValue && Y1.HasValue && Y2.HasValue)
                    return true;
                return false;
            }
        }
        public void Add(BitmapMarker Marker)
        {
            AddForX(Marker);
            AddForY(Marker);
        }
        /// <summary>
        /// Inclusive count: X1 = 2 and X2 = 9 give 8. A null edge makes the cast throw
        /// InvalidOperationException.
        /// </summary>
        public int Width
        {
            get
            {
                return (int)(X2 - X1 + 1);
            }
        }
        /// <summary>
        /// Inclusive count of rows from Y1 to Y2; a null edge makes the cast throw.
        /// </summary>
        public int Height
        {
            get
            {
                return (int)(Y2 - Y1 + 1);
            }
        }
    }
    /// <summary>
    /// Pairs an image object with its list of markers.
    /// </summary>
    public class RotatedByAngleResult
    {
        public object Image { get; set; }
        public List<BitmapMarker> Markers { get; set; }
    }
}
