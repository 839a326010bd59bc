/*
 * Hosts a texture-based video view inside a full-size RelativeLayout and forwards playback,
 * looping, alignment and scaling calls to it. The constructor builds the child chain once, so
 * pVideoView is set before any public member runs. The reported size comes from pWidth and
 * pHeight, which the Width and Height setters or OnSizeChanged fill. OnMeasure hands those exact
 * values to the children, and OnLayout stretches every visible child over them. Prepared and end
 * notifications come back through onVideoPrepared and onVideoEnd, while playback errors are passed
 * to the attached VideoPlayer widget.
 */
using System;
using Android.Content;
using Android.Util;
using com.zalvono.ui.Widgets;
using Android.Graphics;
using Android.Views;
using Android.Media;
using Android.Widget;

namespace com.zalvono.ui.android.controls
{

	public class EVideoPlayer2 : ViewGroup, IViewBase, MediaPlayer.IOnErrorListener, MediaPlayerListener
	{
		public event System.EventHandler SizeChanged;
		private int pLeft;
		private int pTop;
        /// <summary>
        /// Size used by OnMeasure; both stay zero until Width/Height is set or a size change
        /// arrives, so a fresh instance measures as 0 by 0.
        /// </summary>
        private int pWidth;
        private int pHeight;
        private int pClipPaddingLeft;
        private int pClipPaddingTop;
        private int pClipPaddingRight;
        private int pClipPaddingBottom;
        private Style pStyle;
        private BaseWidget pAttachedWidget;


public event System.EventHandler OnVideoEnd;

		/// <summary>
		/// Field initialisers run before the base constructor, so InitEVideoPlayer already sees
		/// true when it configures the video view.
		/// </summary>
		private bool pLoop = true;
        public EVideoPlayer2(Android.Content.Context context)
            : base(context)
        {
			InitEVideoPlayer(context);
        }

        public EVideoPlayer2(Android.Content.Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
			InitEVideoPlayer(context);
        }
		public bool Loop
		{
			get { return pLoop; }
			set	
			{
				// Kept here so the value can be read back, and pushed to the video view at once
				// when that exists.
				pLoop = value;
				if (pVideoView != null)	
				    pVideoView.setLooping(pLoop); 
			}
		}

        /// <summary>
        /// Both read straight from the video view on each call; nothing is cached here.
        /// </summary>
        public int Duration { get { return pVideoView.getDuration();} }
        public int CurrentPosition { get { return pVideoView.CurrentPosition(); } }

		/// <summary>
		/// Casts AttachedWidget to VideoPlayer, so a widget of that type must be attached before an
		/// error arrives; returning true tells MediaPlayer the error was handled, so its completion
		/// listener is not called for it.
		/// </summary>
		public bool OnError(MediaPlayer mp, MediaError what, int extra)
		{
			((VideoPlayer)(this.AttachedWidget)).RaiseOnError();
			return true;
		}
        public void SetAlignmentType(enumAlignmentType alignmentType)
        {
			if (pVideoView != null)
				pVideoView.SetAlignmentType(alignmentType);
        }

        public void SetScaleType(enumScaleType scaleType)
        {
			if (pVideoView != null)
				pVideoView.SetScaleType(scaleType);
        }

		public event System.EventHandler OnVideoError;
		public event System.EventHandler OnVideoReadyToPlay;

		/// <summary>
		/// Builds the chain this → pContainer → pVideoView, each filling its parent with no padding
		/// or margin, and registers this instance as the video view's listener.
		/// </summary>
		private void InitEVideoPlayer(Context context)
		{
			painterBorder = new Paint();
			painterBackground = new Paint();

			LayoutParams containerLayoutParams;
			containerLayoutParams = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			
			pContainer = new RelativeLayout(context);
			pContainer.LayoutParameters = containerLayoutParams;

			pContainer.SetBackgroundColor(Color.Transparent);
			pContainer.SetPadding(0, 0, 0, 0);


			AddView(pContainer);

			RelativeLayout.LayoutParams textureLayoutParams;
			textureLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			textureLayoutParams.SetMargins(0, 0, 0, 0);

			pVideoView = new ETextureVideoView(context);
			pVideoView.setLooping(pLoop); 
			pVideoView.LayoutParameters = textureLayoutParams;
			pVideoView.SetPadding(0, 0, 0, 0);
			pVideoView.SetListener(this);

			pContainer.AddView(pVideoView);

			Loop = true;

		}

        public bool Fill
        {
            get { return pFill; }
            set {
				    pFill = value;
			}
        }
		public void Pause()
		{
			pVideoView.pause();
		}

		public void Stop()
		{
			pVideoView.stop();
		}

		public void Release()
		{
			pVideoView.Release();
		}
		public void Play()
		{
			pVideoView.play();
		}
        public double Volume
        {
            get;
            set;
        }



        /// <summary>
        /// Keeps the new size for the next measure pass, then raises SizeChanged; a change to 640
        /// by 360 makes OnMeasure report 640 by 360.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            pWidth = w;
            pHeight = h;
            if (SizeChanged != null)
                SizeChanged(this, EventArgs.Empty);
            
        }

        /// <summary>
        /// Background first, then the base drawing, then the border, so the border sits on top.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            UISupport.DoBackgroundFromStyle(this.pAttachedWidget, this, canvas, pStyle, painterBackground);
            base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
        }
        /// <summary>
        /// The parent's specs are ignored: the measured size is pWidth by pHeight, and each child
        /// is measured at exactly that size.
        /// </summary>
        protected override void  OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.SetMeasuredDimension(pWidth, pHeight);
            MeasureChildren(MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));
        }

        /// <summary>
        /// Every child that is not Gone is placed at the origin with this view's measured size,
        /// e.g. 640 by 360 gives Layout(0, 0, 640, 360).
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


        /// <summary>
        /// Only code in this assembly can attach a widget; OnDraw, Style and OnError read it.
        /// </summary>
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

        /// <summary>
        /// Stores the style for OnDraw and applies its background to this view at once.
        /// </summary>
        public Style Style
        {
            set 
            { 
                pStyle = value;
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);
            }

            get { return null; }
        }

        public int ClipPaddingLeft
        {
            set { pClipPaddingLeft = value; }
            get { return pClipPaddingLeft; }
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

        public int Left
        {
            get { return pLeft; }
            set { pLeft = value; }
        }

        public int Top
        {
            get { return pTop; }
            set { pTop = value; }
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

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
        }

        /// <summary>
        /// Gone and Collapse correspond; any view state not listed reads as Collapse, and a value
        /// the setter does not list leaves the view unchanged.
        /// </summary>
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

		public void SetVideoMode()
		{ }

		/// <summary>
		/// Sets the source and starts playback in one step; an exception from either call reaches
		/// the caller unchanged.
		/// </summary>
		public void Play(string MediaFilename)
		{
			try
			{
				pVideoView.setDataSource(MediaFilename);
				pVideoView.play();
			}
			catch (Exception)
			{
				throw;
			}
		}

		public void PlayFromWeb(string MediaFilename)
		{
 			 try
			{
				pVideoView.setDataSource(MediaFilename);
				pVideoView.play();
			}
			catch (Exception)
			{
				throw;
			}
		}
		public void PlayFromWeb(string MediaFilename, string ContentType)
		{
			PlayFromWeb(MediaFilename);
		}
		public void DisableStandardRecognizers()
		{			
		}
		
		public void DisableInteraction()
		{ 		}



		private RelativeLayout pContainer;
		ETextureVideoView pVideoView;


		string pUrl;
		string pHtml;

		Paint painterBorder;
		Paint painterBackground;
		private bool pFill;
        private int pTranslateX;
        private int pTranslateY;

        /// <summary>
        /// Listener callback once the media is prepared; raises OnVideoReadyToPlay only when it has
        /// subscribers.
        /// </summary>
        public void onVideoPrepared()
        {
            if (OnVideoReadyToPlay != null)
                OnVideoReadyToPlay(this, EventArgs.Empty);
        }

        /// <summary>
        /// Listener callback at the end of playback; raises OnVideoEnd if anyone subscribed.
        /// </summary>
        public void onVideoEnd()
        {
            if (OnVideoEnd != null)
                OnVideoEnd(this, EventArgs.Empty);
        }
    }
}
