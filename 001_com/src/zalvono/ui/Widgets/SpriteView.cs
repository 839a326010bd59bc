using System;
using System.ComponentModel;

using com.zalvono.ui.android.controls;

using Android.Content;

#if ANDROID
using Android.Views;
#else 
 using System.Windows.Forms;
#endif
using System.IO;

namespace com.zalvono.ui.Widgets
{
    [Serializable]
    public class SpriteView : BaseWidget
    {
        [field: NonSerialized]
        public event EventHandler Click;
        [field: NonSerialized]
        public event EventHandler LongClick;
        [field: NonSerialized]
        public event EventHandler TouchDown;
        [field: NonSerialized]
        public event EventHandler TouchUp;

        [field: NonSerialized]
        public event EventHandler OnAnimationEnded;
        [field: NonSerialized]
        public event EventHandler OnAnimationFrameChanged;

        private bool firstLoad = false;
        string pSourceID;

        FileReference pSource = null;

        private enumScaleMode pScaleMode = enumScaleMode.smNone;

        private enumImageUsage pUsage = enumImageUsage.Icon;

        private int pSpriteWidth = 0, pSpriteHeight = 0;
   
        private bool pLoop = false;
        private bool pStartOnLoad = false;
        private int pLoopFrameStartIndex = 0;
        private int pLoopFrameEndIndex = 0;
        private bool pGotoNextLoopPoint;

        private bool pSpriteMultiRow = false;

        private int pSpriteFrames = 0;
        private int pSpriteFramesPerRow = 0;
        private int pCurrentRow = 0;
        private bool pPauseRendering=false;
        private string pLastLoadedPath = null;
        private bool pLastLoadedFromStream = false;
        private bool pEnableCache;

        private iRenderFilter pCurrentFilter=null;

        private int _TotalFrames = 0;
        
        object lckStartStop = new object();

        public SpriteView()
        {
            this.InitAndroid();
            this.PropertyChanged += this.LocalPropertyChanged;
        }


        #region properties
       
        [global::System.ComponentModel.Category("(Main)")]
        [global::System.ComponentModel.DefaultValue(typeof(FileReference), null)]
        public FileReference Source
        {
            get => pSource;
            set
            {
                bool notify = pSource != value;
                pSource = value;
                if (pSource != null)
                    pSource.PropertyChanged += pSource_PropertyChanged;
                if (notify)
                    NotifyPropertyChanged("Source");
            }
        }
        
        [global::System.ComponentModel.Category("(Main)")]
        public string SourceID
        {
            get => pSourceID;
            set
            {
                bool notify = pSourceID != value;
                pSourceID = value;
                if (notify)
                    NotifyPropertyChanged("SourceID");
            }
        }



        [global::System.ComponentModel.Category("(Main)")]

        public enumScaleMode ScaleMode
        {
            get => pScaleMode;

            set
            {
                bool notify = pScaleMode != value;
                pScaleMode = value;
                if (notify)
                    NotifyPropertyChanged("ScaleMode");
            }
        }

        [global::System.ComponentModel.Category("(Main)")]
        [global::System.ComponentModel.DefaultValue(0)]
        public int SpriteWidth
        {
            get => pSpriteWidth;
            set
            {
                bool notify = pSpriteWidth != value;
                pSpriteWidth = value;
                pNativeControl.RequestUpdateFrames();
                if (notify)
                    NotifyPropertyChanged("SpriteWidth");
            }
        }

        [global::System.ComponentModel.Category("(Main)")]
        [global::System.ComponentModel.DefaultValue(0)]
        public int SpriteHeight
        {
            get => pSpriteHeight;
            set {
                bool notify = pSpriteHeight != value;
                pSpriteHeight = value;
                if (notify)
                    NotifyPropertyChanged("SpriteHeight");
            }
        }

        [global::System.ComponentModel.Category("(Main)")]
        [global::System.ComponentModel.DefaultValue(0)]
        public int Duration {
            get;
            set;
        }


        int pCurrentFrame=0;

        [System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public int CurrentFrame
        {
            get =>pCurrentFrame;
            set {
                bool notify = pCurrentFrame != value;
                pCurrentFrame = value;
                if (notify)
                    NotifyPropertyChanged("CurrentFrame");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public int CurrentRow
        {
            get => pCurrentRow;
            set {
                bool notify = pCurrentRow != value;
                pCurrentRow = value;
                if (notify)
                    NotifyPropertyChanged("CurrentRow");
            }
        }




        [System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsAnimationRunning
        {
            get => pTimer != null;

        }

        [global::System.ComponentModel.Category("(Main)")]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool Loop
        {
            get => pLoop;
            set
            {
                bool notify = pLoop != value;
                pLoop = value;
                if (notify)
                    NotifyPropertyChanged("Loop");
            }
        }

        [global::System.ComponentModel.Category("(Main)")]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool StartOnLoad
        {
            get => pStartOnLoad;
            set
            {
                bool notify = pStartOnLoad != value;
                pStartOnLoad = value;
                if (notify)
                    NotifyPropertyChanged("StartOnLoad");
            }
        }


        [global::System.ComponentModel.Category("(Main)")]
        [global::System.ComponentModel.DefaultValue(0)]
        public int LoopFrameStartIndex
        {
            get => pLoopFrameStartIndex;
            set
            {
                bool notify = pLoopFrameStartIndex != value;
                pLoopFrameStartIndex = value;
                if(notify)
                    NotifyPropertyChanged("LoopFrameStartIndex");
            }
        }

        [global::System.ComponentModel.Category("(Main)")]
        [global::System.ComponentModel.DefaultValue(0)]
        public int LoopFrameEndIndex
        {
            get => pLoopFrameEndIndex;
            set
            {
                bool notify = pLoopFrameEndIndex != value;
                pLoopFrameEndIndex = value;
                if (notify)
                    NotifyPropertyChanged("LoopFrameEndIndex");
            }
        }

        [global::System.ComponentModel.Category("(Main)")]
        [global::System.ComponentModel.DefaultValue(0)]
        public int SpriteFrames
        {
            get => pSpriteFrames;

            set
            {
                bool notify = pSpriteFrames != value;
                pSpriteFrames = value;
                if (notify)
                    NotifyPropertyChanged("SpriteFrames");
            }
        }


        [global::System.ComponentModel.Category("(Main)")]
        [global::System.ComponentModel.DefaultValue(0)]
        public int SpriteFramesPerRow
        {
            get => pSpriteFramesPerRow;
            set
            {
                bool notify = pSpriteFramesPerRow != value;
                pSpriteFramesPerRow = value;
                if (notify)
                    NotifyPropertyChanged("SpriteFramesPerRow");
            }
        }


        [global::System.ComponentModel.Category("(Main)")]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool SpriteMultiRow
        {
            get => pSpriteMultiRow;
            set
            {
                bool notify = pSpriteMultiRow != value;
                pSpriteMultiRow = value;
                if (notify)
                    NotifyPropertyChanged("SpriteMultiRow" );
            }
        }

        #endregion

       
        #region Method(s)

        public void PauseRendering()
        {
            this.pPauseRendering = true;
            this.Invalidate();
        }

        [global::System.ComponentModel.Browsable(false)]
        public bool CanDraw
        {
            get =>    !pPauseRendering;
        }

    


        public void ResumeRendering()
        {
            this.pPauseRendering = false;
            this.Invalidate();
        }

        public void Rotate(double angle)
        {
            pNativeControl.Rotate(angle);
        }

        public iRenderFilter  CurrentFilter
        {
            get {
                return pCurrentFilter;
            }
        }
        public void FreeBitmapMemory()
        {
            var oldBitmap = pNativeControl.ImageSource;

            this.SetBitmap(null);

            if (oldBitmap != null)
            {
                var elbero = (Android.Graphics.Bitmap)oldBitmap.Output;
                try
                {
                    elbero.Recycle();

                    elbero.Dispose();
                    elbero = null;
                }
                catch { }
            }
        }


        public void SetBitmap(ZALVONOResourceResult<Object> bitmapData)
        {
            pLastLoadedPath = null;
            pLastLoadedFromStream = bitmapData == null ? false : true;
            pNativeControl.ImageSource = bitmapData;
            pNativeControl.Invalidate();
        }

        public void SetBitmapFromStream(String ResourceID, Stream bitmapStream)
        {
            this.SetBitmapFromStream(ResourceID, bitmapStream, false);
        }

        public void SetBitmapFromStream(String ResourceID, Stream bitmapStream,bool WithReplace)
        {
            if (this.pSource != null) this.pSource.pPath = "";
            pLastLoadedPath = null;
            pLastLoadedFromStream = bitmapStream == null ? false : true;
            if (WithReplace)
                pNativeControl.ClearCache();
            SetBitmap(null);
            if (WithReplace)
                this.Context.ResourceManager.RemoveResourceFromCache(this.ParentView, ResourceID);
            var si = this.Context.ResourceManager.GetBitmap(this.ParentView, ResourceID, bitmapStream);
            si.ResourceID = ResourceID;    
            this.SetBitmap(si);

        }

        private void pSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged("Source");
        }

        #endregion

        #region Platfrom Specific
        public void ActivateTouchEvents()
        {
            this.pNativeControl.Touch += PNativeControl_Touch;
        }

        public void AllowLongClick()
        {
            this.pNativeControl.LongClick += PNativeControl_LongClick;
        }

        private void InitAndroid()
        {
            this.pNativeControl = new com.zalvono.ui.android.controls.ESpriteView(Android.App.Application.Context);
            this.pNativeControl.AttachedWidget = this;
            this.pNativeControl.Click += this.PNativeControl_Click;
        }

        private void PNativeControl_Touch(object sender, Android.Views.View.TouchEventArgs e)
        {

            if (e.Event.Action == Android.Views.MotionEventActions.Down && this.TouchDown != null)
                this.TouchDown(this, System.EventArgs.Empty);


            if (e.Event.Action == Android.Views.MotionEventActions.Up && this.TouchUp != null)
                this.TouchUp(this, System.EventArgs.Empty);
        }

        private void PNativeControl_Click(object sender, System.EventArgs e)
        {
            if (this.Click != null)
                this.Click(this, System.EventArgs.Empty);
        }

        private void PNativeControl_LongClick(object sender, System.EventArgs e)
        {
            if (this.LongClick != null)
                this.LongClick(this, System.EventArgs.Empty);
        }

        [System.Xml.Serialization.XmlIgnore]
        public override global::com.zalvono.ui.Widgets.IViewBase NativeControl
        {
            get
            {
                return this.pNativeControl;
            }
        }
  [System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public override iZALVONOApplication Context
        {
            get
            {
                return base.Context;
            }
            set
            {
                if (this.Context == value) return;
                base.Context = value;
            }
        }

        internal void LoadImage()
        {
            this.LoadImage(false);

            if (this.pStartOnLoad)
                this.StartAnimation();
        }

         internal void LoadImage(bool resetLast)
        {
            if (this.pNativeControl == null)
                       return;
            if (!this.pNativeControl.IsAttachedToWindow)
                return;

            if (resetLast)
                this.pLastLoadedPath = null;
            string nPath = null;
            if (pLastLoadedFromStream)
                return;

            if (!string.IsNullOrEmpty(this.SourceID) && this.Context != null)
                nPath = this.Context.GetTSource(this.SourceID);

            if (this.Source != null && !string.IsNullOrEmpty(this.Source.Path))
                nPath = this.Source.Path;

            if (!string.IsNullOrEmpty(nPath))
            {
                if (nPath != this.pLastLoadedPath && this.Context != null)
                {
                    var obj = this.Context.ResourceManager.GetBitmap(this.ParentView, nPath);
                    pNativeControl.ImageSource = obj;

                    this.pLastLoadedPath = nPath;
                }
            }
            else
            {
                this.pNativeControl.ImageSource = null;
                this.pLastLoadedPath = null;
            }
        }

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var mustRecalcLayout = false;

            switch (e.PropertyName)
            {
                case "Source":
                    pLastLoadedFromStream = false;
                    this.LoadImage();
                    break;
                case "SourceID":
                    pLastLoadedFromStream = false; 
                    this.LoadImage();
                    break;
                case "MaskMode":
                    mustRecalcLayout = true;
                    break;
                case "ScaleMode":
                    this.pNativeControl.ScaleMode = (enumOSScaleMode)this.ScaleMode;
                    break;
                case "Context":
                case "Style":
                    this.LoadImage();
                    if (this.Context != null)
                        this.pNativeControl.Style = this.Context.GetMergedStyle(this);
                    else
                        this.pNativeControl.Style = this.Style;
                    break;
            }

            if (mustRecalcLayout)
                this.NotifyLayoutChanges();
            else
                pNativeControl.Invalidate();
        }

        #endregion

        #region Layout

        public override double GetAreaHeight2(iDeviceInfo deviceInfo, Int32 scanID)
        {
            double h = deviceInfo.LayoutMeasureY(80);

            if (this.Layout.Height != null)
                h = deviceInfo.LayoutMeasureY(this.Layout.Height.Value);

            else
            {
                var d = pNativeControl.ImageSource;
            }

            return h;
        }

        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, Int32 scanID)
        {
            double w = deviceInfo.LayoutMeasureX(80);

            if (this.Layout.Width != null)
                w = deviceInfo.LayoutMeasureX(this.Layout.Width.Value);
            else
            {
                var d = pNativeControl.ImageSource;
            }

            return w;
        }

        #endregion




        public void StopAnimation()
        {
            lock (lckStartStop)
            {
                if (pTimer == null)
                    return;

                if (this.InstanceName == "aniState")
                {
                    System.AppLog.Write("aniState - STOP");
                }


                pTimer.Stop();
                pTimer.Close();
                pTimer = null;

            }

        }

        System.Timers.Timer pTimer;

        internal void UpdateTotalFrames(int ImageWidth)
        {
            if (this.SpriteWidth != 0)
                _TotalFrames = ImageWidth / this.SpriteWidth;
            else
                _TotalFrames = 0;
        }

        public void StartAnimation()
        {
            this.StartAnimation(true);
        }

        public void ContinueAnimation()
        {
            this.StartAnimation(false);
        }

        public void ContinueToEndAnimation()
        {
            pGotoNextLoopPoint = true;
            this.StartAnimation(false);
        }

        public void SetFrame(int frameNumber)
        {
            pCurrentFrame = frameNumber;
            this.Invalidate();
        }

        public void StartAnimation(bool FromBegin)
        {
            lock (lckStartStop)
            {
                if (pTimer != null)
                    return;

                if (_TotalFrames == 0)
                {
                    return;
                }

                if (pTimer != null)
                    return;

                if (FromBegin)
                {
                    this.pGotoNextLoopPoint = false;
                    this.pCurrentFrame = 0;
                    this.pCurrentRow = 0;
                }


                if (this.InstanceName == "aniState")
                {
                    System.AppLog.Write("aniState - START");
                }


                pTimer = new System.Timers.Timer();
                pTimer.Elapsed += (a, b) =>
                {
                    this.RenderNextFrame();
                };

                pTimer.Interval = 50;
                pTimer.AutoReset = true;
                pTimer.Start();

            }
        }


        void RenderNextFrame()
        {
            if (!this.pSpriteMultiRow)
            {
                pCurrentFrame += 1;

                if (pCurrentFrame >= this._TotalFrames)
                {
                    pCurrentFrame = this._TotalFrames-1;
                    if (pLoop)
                    {

                        if (pLoopFrameStartIndex < (this._TotalFrames-1))
                        {
                            if (!pGotoNextLoopPoint)
                                pCurrentFrame = pLoopFrameStartIndex;
                        }
                        else
                            pCurrentFrame = 0;

                        if (pCurrentFrame == this._TotalFrames-1)
                            this.StopAnimation();
                    }
                    else
                    {
                        this.StopAnimation();
                         this.NotifyOnAnimationFrame();
                        this.NotifyOnAnimationEnded();
                        return;
                    }
                }
            }
            else
            {
                if (pCurrentFrame + 1 + (pCurrentRow*(pSpriteFramesPerRow)) < pSpriteFrames )
                {
                    if (pCurrentFrame + 1 < pSpriteFramesPerRow)
                    {
                        pCurrentFrame += 1;
                    }
                    else
                    {
                        pCurrentFrame = 0;
                        pCurrentRow += 1;
                    }
                }
                else
                {
                    if (pLoop)
                    {
                        pCurrentFrame = 0;
                        pCurrentRow = 0;
                    }
                    else
                    {
                        this.StopAnimation();
                        this.NotifyOnAnimationFrame();
                        this.NotifyOnAnimationEnded();
                        return;
                    }

                }

            }

      

            this.NotifyOnAnimationFrame();

            if (ParentView != null)
                ParentView.RunOnUIThread(new Action(Invalidate));
        }

        private void NotifyOnAnimationEnded()
        {

            if (this.OnAnimationEnded == null)
                return;


            if (OnAnimationEnded != null)
                OnAnimationEnded(this, EventArgs.Empty);
        }

        private void NotifyOnAnimationFrame()
        {
            if (OnAnimationFrameChanged == null)
                return;


            if (OnAnimationFrameChanged != null)
                OnAnimationFrameChanged(this, EventArgs.Empty);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            pNativeControl.ImageSource = null;

            Dispose(true);
        }
        protected void Dispose(bool dispose)
        {
            StopAnimation();

            pNativeControl.ImageSource = null;
        }


        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        public override void DisableInteraction()
        {
        }


        ~SpriteView()
        {
            Dispose(false);
        }

        com.zalvono.ui.android.controls.ESpriteView pNativeControl;
    }

}
