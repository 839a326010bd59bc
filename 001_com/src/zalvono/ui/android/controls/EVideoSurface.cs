/*
 * Provides two video-capture views. EVideoSurface reserves a FrameLayout with an ID distinct among
 * its instances in the process, and LoadCamera places an EVideoSurfaceFragment into it through the
 * hosting FragmentActivity. Recording calls go to that fragment, and captured bytes return through
 * RaiseVideoTaken on the UI thread to the attached VideoSurface widget. EVideoSurface2 records
 * with MediaRecorder itself, previewing on a child VideoView: Prepare must run before TakeVideo,
 * and StopRecordingVideo releases the recorder, so each new recording needs Prepare again. Both
 * stretch every visible child over their measured size.
 */
using System;
using Android.Content;
using Android.Util;
using com.zalvono.ui.Widgets;
using Android.Graphics;
using Android.Views;
using Android.App;
using Android.Widget;
using Android.Media;
using Action = System.Action;

using AndroidX.Fragment.App;
using View = Android.Views.View;

namespace com.zalvono.ui.android.controls
{

	public class EVideoSurface : ViewGroup, IViewBase
	{
        /// <summary>
        /// Shared counter for container IDs: each instance takes the current value and increments
        /// it, so the first surface gets this value and the second one more. The fragment
        /// transaction finds its container by this ID, so two surfaces on one screen must not share
        /// it.
        /// </summary>
        static int CONTENT_VIEW_ID = 981127890;
        public event System.EventHandler SizeChanged;
        private int pLeft;
        private int pTop;
        private int pWidth;
        private int pHeight;
        private int pClipPaddingLeft;
        private int pClipPaddingTop;
        private int pClipPaddingRight;
        private int pClipPaddingBottom;
        private Style pStyle;
        private BaseWidget pAttachedWidget;

		/// <summary>
		/// Explicit interface members read and write the Android view's own Top and Left rather
		/// than stored fields.
		/// </summary>
		int IViewBase.Top { get => base.Top; set => base.Top = value; }
		int IViewBase.Left { get => base.Left; set => base.Left = value; }

		private Paint painterBorder;
        private Paint painterBackground;
        /// <summary>
        /// This instance's container ID, fixed at construction.
        /// </summary>
        int pContentViewID;
        FrameLayout pCameraFragmentContainer = null;
        /// <summary>
        /// Null until LoadCamera runs; RecordingStarted, TakeVideo and StopRecordingVideo
        /// dereference it, so LoadCamera must come first.
        /// </summary>
        EVideoSurfaceFragment pCameraFragment;


        public EVideoSurface(Android.Content.Context context)
            : base(context)
        {
            this.InitEVideoSurface(context);
        }

        public EVideoSurface(Android.Content.Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            this.InitEVideoSurface(context);
        }

        public EVideoSurface(Android.Content.Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            this.InitEVideoSurface(context);
        }

        /// <summary>
        /// Builds the single child: a black FrameLayout filling this view and tagged with the next
        /// container ID so a fragment can later be placed into it.
        /// </summary>
        private void InitEVideoSurface(Context context)
        {
            painterBackground = new Paint();
            painterBorder = new Paint();

            LayoutParams containerLayoutParams;
            containerLayoutParams = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

            pContentViewID = CONTENT_VIEW_ID;
            CONTENT_VIEW_ID++;

            pCameraFragmentContainer = new FrameLayout(context);
            pCameraFragmentContainer.Id = pContentViewID;
			pCameraFragmentContainer.LayoutParameters = containerLayoutParams;
			pCameraFragmentContainer.SetBackgroundColor(Color.Black);
			AddView(pCameraFragmentContainer);
		}

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            this.ReleaseObject();
        }

        private void ReleaseObject()
        {
        }

		public bool RecordingStarted
		{
			get { return pCameraFragment.mIsRecordingVideo; }
		}


		/// <summary>
		/// Runs its body once per instance; later calls find pCameraFragment set and do nothing.
		/// AttachedWidget must be set and its Context must be a FragmentActivity, since both the
		/// fragment constructor and the transaction cast to it. Replace swaps whatever fragment
		/// sits in the container for the new one, and Commit only schedules the transaction, so the
		/// fragment attaches on a later pass of the main thread rather than before this method
		/// returns.
		/// </summary>
		internal void LoadCamera()
		{
            if (pCameraFragment == null)
            {
                pCameraFragment = new EVideoSurfaceFragment((FragmentActivity)this.AttachedWidget.Context, this);

                var x = ((FragmentActivity)AttachedWidget.Context).SupportFragmentManager.BeginTransaction();
                x.Replace(pContentViewID, pCameraFragment);

                x.Commit();
            }
        }

        /// <summary>
        /// Posts the notification to the activity's UI thread, so the VideoSurface widget receives
        /// the bytes there whatever thread called this.
        /// </summary>
        public void RaiseVideoTaken(byte[] data)
		{
            ((FragmentActivity)this.AttachedWidget.Context).RunOnUiThread(
                new Action(() =>
                {
                    ((VideoSurface)pAttachedWidget).RaiseVideoTaken(data);
                }));					
        }

        public int ClipPaddingLeft
        {
            set { pClipPaddingLeft = value; }
            get { return pClipPaddingLeft; }
        }

        /// <summary>
        /// Reports that this container does not scroll, so Android shows a child's pressed state at
        /// once instead of waiting to tell a tap from a scroll.
        /// </summary>
        public override bool ShouldDelayChildPressedState()
        {
                return false;
        }

        public int ClipPaddingRight
        {
            set { pClipPaddingRight = value; }
            get { return pClipPaddingRight; }
        }

        public int ClipPaddingTop
        {
            set { pClipPaddingTop = value; }
            get { return pClipPaddingTop; }
        }

        public int ClipPaddingBottom
        {
            set { pClipPaddingBottom = value; }
            get { return pClipPaddingBottom; }
        }
        /// <summary>
        /// Stores the new size for OnMeasure and raises SizeChanged.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            pWidth = w;
            pHeight = h;
            if (SizeChanged != null)
                SizeChanged(this, EventArgs.Empty);
        }

        protected override void OnDraw(Canvas canvas)
        {
            UISupport.DoBackgroundFromStyle(this.pAttachedWidget, this, canvas, pStyle, painterBackground);
            base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
        }

        public int TranslateX
        {
            get { return pTranslateX; }
            set { pTranslateX = value; }
        }

        public int TranslateY
        {
            get { return pTranslateY; }
            set { pTranslateY = value; }
        }

        public int Width
        {
            get { return pWidth; }
            set { pWidth = value; }
        }

        public int Height
        {
            get { return pHeight; }
            set { pHeight = value; }
        }

        public Visibility ZALVONOVisibility
        {
            get
            {
                switch (Visibility)
                {
                    case Android.Views.ViewStates.Visible: return com.zalvono.ui.Visibility.Visible;
                    case Android.Views.ViewStates.Gone: return com.zalvono.ui.Visibility.Collapse;
                    case Android.Views.ViewStates.Invisible: return com.zalvono.ui.Visibility.Invisible;
                    default: return com.zalvono.ui.Visibility.Collapse;
                }
            }
            set
            {
                switch (value)
                {
                    case com.zalvono.ui.Visibility.Visible: Visibility = Android.Views.ViewStates.Visible; break;
                    case com.zalvono.ui.Visibility.Collapse: Visibility = Android.Views.ViewStates.Gone; break;
                    case com.zalvono.ui.Visibility.Invisible: Visibility = Android.Views.ViewStates.Invisible; break;
                }
            }
        }

        public Style Style
        {
            set 
            { 
                pStyle = value;
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);
            }

            get { return null; }
        }

        public BaseWidget AttachedWidget
        {
            internal set
            {
                pAttachedWidget = value;
            }

            get
            {
                return pAttachedWidget;
            }
        }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
        }
        /// <summary>
        /// The parent's specs are ignored: the measured size is pWidth by pHeight and each child is
        /// measured at exactly that size; until a size is set both are zero.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.SetMeasuredDimension(pWidth, pHeight);
            MeasureChildren(MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                View childView = GetChildAt(i);
                if (childView.Visibility != ViewStates.Gone)
                {
                    childView.Layout(0, 0, MeasuredWidth, MeasuredHeight);
                }
            }
        }
		public void StopRecordingVideo()
		{
            pCameraFragment.StopRecordingVideo();
		}

        /// <summary>
        /// Recording state lives in the fragment; these calls forward to it directly.
        /// </summary>
        public void TakeVideo(string MediaPath)
        {
            pCameraFragment.TakeVideo(MediaPath);
        }
        public void TakeVideo(string MediaPath,enumVideoQuality quality)
        {
            pCameraFragment.TakeVideo(MediaPath);
		}

        public void SwitchCamera()
        {
        }

        public void SwitchFlash()
        {
        }

        public void DisableStandardRecognizers()
		{
		}
		
		public void DisableInteraction()
		{
		}
        private int pTranslateX;
        private int pTranslateY;
	}

	/// <summary>
	/// Records with MediaRecorder directly, keeping the recorder and the recording flag in this
	/// class instead of in a fragment.
	/// </summary>
	public class EVideoSurface2 : ViewGroup, IViewBase
	{
        int IViewBase.Top { get => base.Top; set => base.Top = value; }
        int IViewBase.Left { get => base.Left; set => base.Left = value; }

        private int pLeft;
        private int pTop;
        private int pWidth;
        private int pHeight;
        private int pClipPaddingLeft;
        private int pClipPaddingTop;
        private int pClipPaddingRight;
        private int pClipPaddingBottom;
        private Style pStyle;
        private BaseWidget pAttachedWidget;

        /// <summary>
        /// Supplies the preview surface through its Holder, and its playback is stopped before
        /// recording starts.
        /// </summary>
        private VideoView pVideoView;
		/// <summary>
		/// Null until Prepare runs and again after StopRecordingVideo.
		/// </summary>
		private MediaRecorder recorder;
        private int pTranslateX;
        private int pTranslateY;
		/// <summary>
		/// True from a successful Start until StopRecordingVideo; if Prepare or Start throws, it
		/// stays as it was.
		/// </summary>
		private bool pRecordingStarted;

        public EVideoSurface2(Android.Content.Context context)
            : base(context)
        {
            this.InitEVideoSurface(context);
        }

        public EVideoSurface2(Android.Content.Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            this.InitEVideoSurface(context);
        }

        public EVideoSurface2(Android.Content.Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            this.InitEVideoSurface(context);
        }

        /// <summary>
        /// Only child is a transparent VideoView filling this view; Prepare later takes its surface
        /// as the recorder preview.
        /// </summary>
        private void InitEVideoSurface(Context context)
        {
            LayoutParams containerLayoutParams;
            containerLayoutParams = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

            pVideoView = new VideoView(context);            
            pVideoView.LayoutParameters = containerLayoutParams;
            pVideoView.SetBackgroundColor(Android.Graphics.Color.Transparent);            
			AddView(pVideoView);
		}

        public Visibility ZALVONOVisibility
        {
            get
            {
                switch (Visibility)
                {
                    case ViewStates.Visible: return com.zalvono.ui.Visibility.Visible;
                    case ViewStates.Gone: return com.zalvono.ui.Visibility.Collapse;
                    case ViewStates.Invisible: return com.zalvono.ui.Visibility.Invisible;
                    default: return com.zalvono.ui.Visibility.Collapse;
                }
            }
            set
            {
                switch (value)
                {
                    case com.zalvono.ui.Visibility.Visible: Visibility = ViewStates.Visible; break;
                    case com.zalvono.ui.Visibility.Collapse: Visibility = ViewStates.Gone; break;
                    case com.zalvono.ui.Visibility.Invisible: Visibility = ViewStates.Invisible; break;
                }
            }
        }

        public Style Style
        {
            set 
            { 
                pStyle = value;
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);
            }

            get { return null; }
        }

        public BaseWidget AttachedWidget
        {
            internal set
            {
                pAttachedWidget = value;
            }

            get
            {
                return pAttachedWidget;
            }
        }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
        }

        public int TranslateX
        {
            get { return pTranslateX; }
            set { pTranslateX = value; }
        }

        public int TranslateY
        {
            get { return pTranslateY; }
            set { pTranslateY = value; }
        }

        public int Width
        {
            get { return pWidth; }
            set { pWidth = value; }
        }

        public int Height
        {
            get { return pHeight; }
            set { pHeight = value; }
        }
        public int ClipPaddingLeft
        {
            set { pClipPaddingLeft = value; }
            get { return pClipPaddingLeft; }
        }

        public override bool ShouldDelayChildPressedState()
        {
                return false;
        }

        public int ClipPaddingRight
        {
            set { pClipPaddingRight = value; }
            get { return pClipPaddingRight; }
        }

        public int ClipPaddingTop
        {
            set { pClipPaddingTop = value; }
            get { return pClipPaddingTop; }
        }

        public int ClipPaddingBottom
        {
            set { pClipPaddingBottom = value; }
            get { return pClipPaddingBottom; }
        }
        public void DisableStandardRecognizers()
		{
		}

		/// <summary>
		/// Requires Prepare to have run since the last stop, since the recorder is built there.
		/// MediaRecorder needs the output file set before prepare and prepare before start, which
		/// is why these three calls keep this order.
		/// </summary>
		public void TakeVideo(string mediaPath)
		{
			pVideoView.StopPlayback();
			recorder.SetOutputFile(mediaPath);
			recorder.Prepare();
			recorder.Start();
			pRecordingStarted = true;
		}

        public bool RecordingStarted
        {
            get { return pRecordingStarted; }
        }


		/// <summary>
		/// Has no effect when no recorder exists, so a second call after stopping changes nothing.
		/// Otherwise it stops and releases the recorder, drops the reference, and then tells the
		/// widget recording ended; null is passed as data, and the file at the path given to
		/// TakeVideo holds the result.
		/// </summary>
		public void StopRecordingVideo()
		{
			if (recorder != null)
			{
				pRecordingStarted = false;
				recorder.Stop();
				recorder.Release();
				recorder = null;

                ((VideoSurface)AttachedWidget).RaiseVideoTaken(null);
			}
		}

        public void SwitchCamera()
        {

        }

        public void SwitchFlash()
        {

        }

        public void LoadCamera()
		{
		}
        /// <summary>
        /// Configures a new recorder in the order MediaRecorder requires: sources first, then the
        /// MPEG-4 container, then the H.264 and AAC encoders. The bit rate is 2 * 1024 * 1024 =
        /// 2,097,152 bits per second at 20 frames per second, and the preview goes to the
        /// VideoView's surface.
        /// </summary>
        public void Prepare()
        {
            recorder = new MediaRecorder();
            recorder.SetVideoSource(VideoSource.Camera);
            recorder.SetAudioSource(AudioSource.Mic);
            recorder.SetOutputFormat(OutputFormat.Mpeg4);
            recorder.SetVideoEncoder(VideoEncoder.H264);
            recorder.SetAudioEncoder(AudioEncoder.Aac);
            recorder.SetVideoEncodingBitRate(2 * 1024 * 1024);
            recorder.SetVideoFrameRate(20);
            recorder.SetPreviewDisplay(pVideoView.Holder.Surface);
        }

        /// <summary>
        /// No OnMeasure override exists here, so MeasuredWidth and MeasuredHeight come from the
        /// base measure; every child not Gone is stretched over them from the origin.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                View childView = GetChildAt(i);
                if (childView.Visibility != ViewStates.Gone)
                {
                    childView.Layout(0, 0, MeasuredWidth, MeasuredHeight);
                }
            }
        }

    }
}
