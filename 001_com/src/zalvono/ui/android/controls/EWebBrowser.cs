/*
 * Wraps an Android WebView in a ViewGroup that sizes itself from stored width and height rather
 * than from its parent's measure specs. The constructor builds only a transparent RelativeLayout
 * container. The WebView exists only after LoadViews or LoadWebViewControl runs, so CanGoBack,
 * GoBack, Scale and ClearCache must not be called before then. Until then, Url and Html just keep
 * their values for LoadViews to load. Page start and finish callbacks pass from the nested
 * WebViewClientEx through its events to this control's own events, which name the control as
 * sender. ReplaceWithNewWindow swaps in a fresh WebView wired the same way.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Runtime;
using Android.Util;
using Android.Content.Res;
using Android.Graphics;
using Android.Widget;
using Android.OS;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;
using Android.Webkit;
using Android.Net;
using System.Numerics;
using Android.Provider;
using Android.Content.PM;

namespace com.zalvono.ui.android.controls
{
	public class EWebBrowser : ViewGroup, IViewBase
	{	
		/// <summary>
		/// Left, Top, the clip paddings and the translate offsets are only stored and returned by
		/// their properties; nothing in this class reads them for measuring, layout or drawing.
		/// </summary>
		private int pLeft;
		private int pTop;
		/// <summary>
		/// Width and height drive OnMeasure; they are set through the Width and Height properties
		/// and overwritten by OnSizeChanged whenever Android reports a new size.
		/// </summary>
		private int pWidth;
		private int pHeight;

		private int pClipPaddingLeft;
		private int pClipPaddingTop;
		private int pClipPaddingRight;
		private int pClipPaddingBottom;
		private Style pStyle;
		
		private BaseWidget pAttachedWidget;
		private RelativeLayout pContainer;
		private WebView pWebView;

		private String pUrl;
		private String pHtml;

		private Paint painterBorder;
        private Paint painterBackground;

		/// <summary>
		/// Saved by LoadWebViewControl so ReplaceWithNewWindow can build its replacement WebView
		/// without being handed a context.
		/// </summary>
		private Context _context;

		private int pTranslateX;
		private int pTranslateY;

		/// <summary>
		/// The client attached to the current WebView; ReplaceWithNewWindow unhooks this one and
		/// stores a new one.
		/// </summary>
		private WebViewClientEx _WebViewClientExElement;

		public event EventHandler OnStartLoadingPage;
		public event EventHandler OnEndLoadingPage;

		public EWebBrowser(Context context) : base(context)
		{
			InitEWebBrowser(context);
		}
		
		public EWebBrowser (Context context, IAttributeSet attrs) : base(context, attrs)
		{
			InitEWebBrowser (context);
		}
		
		/// <summary>
		/// Builds only the full-size transparent container and adds it as this group's single
		/// direct child; the WebView is placed inside it later.
		/// </summary>
		private void InitEWebBrowser(Context context)
		{
			painterBorder = new Paint();
			painterBackground = new Paint();

			// Build standard container
			ViewGroup.LayoutParams layoutParams = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			pContainer = new RelativeLayout(context);
			pContainer.LayoutParameters = layoutParams;
			pContainer.SetBackgroundColor(Android.Graphics.Color.Transparent);
			pContainer.SetPadding(0,0,0,0);
			AddView(pContainer);
		}

		public bool CanGoBack()
		{
			return pWebView.CanGoBack();
		}

		/// <summary>
		/// Scales only the inner WebView, not this group or its container; the doubles are narrowed
		/// to float, so 1.5 becomes 1.5f.
		/// </summary>
		public void Scale(Double scaleX, Double scaleY)
		{
			pWebView.ScaleX = (float)scaleX;
			pWebView.ScaleY = (float)scaleY;
		}

		public void GoBack()
		{
			pWebView.GoBack();
		}

		public void ClearCache(bool includeDiskFiles)
		{
			pWebView.ClearCache(includeDiskFiles);
		}
			
		/// <summary>
		/// Creates the WebView that the navigation methods depend on and remembers the context for
		/// ReplaceWithNewWindow. A non-empty Url set earlier is loaded here, before the view is
		/// added to the container.
		/// </summary>
		internal void LoadWebViewControl(Context context) 
		{
			_context = context;
			RelativeLayout.LayoutParams rlWebview = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
			rlWebview.SetMargins(0,0,0,0);	
			
			pWebView = new WebView(context);
			WebViewClientExElement = new WebViewClientEx(this);
			WebViewClientExElement.OnStartLoadingPage += WebViewClientExElement_OnStartLoadingPage;
			WebViewClientExElement.OnEndLoadingPage += WebViewClientExElement_OnEndLoadingPage;
            // The client is installed before the LoadUrl below, so the first page's start and
            // finish already reach OnStartLoadingPage and OnEndLoadingPage.
            pWebView.SetWebViewClient(WebViewClientExElement);
			pWebView.SetWebChromeClient(new WebChromeClientEx(this));

			// JavaScript, window opening by script, overview mode, DOM storage and plugins are
			// enabled; ReplaceWithNewWindow repeats these and also turns on multiple-window
			// support.
			pWebView.Settings.JavaScriptEnabled = true;
			pWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
			pWebView.Settings.LoadWithOverviewMode = true;
			pWebView.Settings.DomStorageEnabled = true;
			pWebView.Settings.SetPluginState(WebSettings.PluginState.On);

			pWebView.LayoutParameters = rlWebview;
			pWebView.SetPadding(0,0,0,0);
			pWebView.SetBackgroundColor(Android.Graphics.Color.Transparent);
			if(!string.IsNullOrEmpty(pUrl))
			{
				pWebView.LoadUrl(pUrl);
			}
			pContainer.AddView(pWebView);
		}

		/// <summary>
		/// Requires LoadWebViewControl to have run, since it reads the current client and the saved
		/// context. Handlers come off the old client first, so late callbacks from the discarded
		/// WebView no longer raise this control's events. The new WebView takes the old one's place
		/// in the container and is returned to the caller. The stored Url is not loaded into it.
		/// </summary>
		public WebView ReplaceWithNewWindow()
		{
			WebViewClientExElement.OnStartLoadingPage -= WebViewClientExElement_OnStartLoadingPage;
			WebViewClientExElement.OnEndLoadingPage -= WebViewClientExElement_OnEndLoadingPage;

			// Remove
			pContainer.RemoveView(pWebView);

			// Replace
			RelativeLayout.LayoutParams rlWebview = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
			rlWebview.SetMargins(0,0,0,0);	
			
			pWebView = new WebView(_context);
			WebViewClientExElement = new WebViewClientEx(this);
			WebViewClientExElement.OnStartLoadingPage += WebViewClientExElement_OnStartLoadingPage;
			WebViewClientExElement.OnEndLoadingPage += WebViewClientExElement_OnEndLoadingPage;
            pWebView.SetWebViewClient(WebViewClientExElement);
			pWebView.SetWebChromeClient(new WebChromeClientEx(this));

			pWebView.Settings.JavaScriptEnabled = true;
			pWebView.Settings.JavaScriptCanOpenWindowsAutomatically = true;
			pWebView.Settings.LoadWithOverviewMode = true;
			pWebView.Settings.DomStorageEnabled = true;
            // Only the replacement view enables multiple windows; the chrome client's
            // OnCreateWindow still returns false.
            pWebView.Settings.SetSupportMultipleWindows(true);

			pWebView.Settings.SetPluginState(WebSettings.PluginState.On);

			pWebView.LayoutParameters = rlWebview;
			pWebView.SetPadding(0,0,0,0);
			pWebView.SetBackgroundColor(Android.Graphics.Color.Transparent);
			pContainer.AddView(pWebView);
			return pWebView;
		}

		/// <summary>
		/// These handlers re-raise the nested client's events, so subscribers see this control as
		/// sender rather than the client.
		/// </summary>
		private void WebViewClientExElement_OnEndLoadingPage(object sender, EventArgs e)
		{
			Notify_OnEndLoadingPage();
		}

		private void WebViewClientExElement_OnStartLoadingPage(object sender, EventArgs e)
		{
			Notify_OnStartLoadingPage();
		}

		private void Notify_OnStartLoadingPage()
		{
			if(OnStartLoadingPage != null)
			{
				OnStartLoadingPage(this, EventArgs.Empty);
			}
		}

		private void Notify_OnEndLoadingPage()
		{
			if(OnEndLoadingPage != null)
			{
				OnEndLoadingPage(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Chrome client that declines windows requested by pages and does not display full-screen
		/// custom views.
		/// </summary>
		public class WebChromeClientEx : WebChromeClient {

			EWebBrowser _parentWebView;

			public WebChromeClientEx (EWebBrowser WebView)
			{
				_parentWebView = WebView;
			}

			/// <summary>
			/// Only writes a log line; the supplied view is not shown and the callback is not
			/// invoked.
			/// </summary>
			public override void OnShowCustomView(View view, ICustomViewCallback callback)
			{
				System.Console.WriteLine("shshaasjk");
			}
			/// <summary>
			/// Returning false tells WebView that no new window was created for the request.
			/// </summary>
			public override bool OnCreateWindow(WebView view, bool isDialog, bool isUserGesture, Message resultMsg)
			{
				return false;
			}
		}

		/// <summary>
		/// Navigation client that lets the attached widget intercept URLs, redirects PDF links to a
		/// viewer and reports page start and finish through its own events.
		/// </summary>
		public class WebViewClientEx : WebViewClient
		{
			EWebBrowser WebView;

			public event EventHandler OnStartLoadingPage;
			public event EventHandler OnEndLoadingPage;

			public WebViewClientEx(EWebBrowser WebView)
			{
				this.WebView = WebView;
			}

			/// <summary>
			/// AttachedWidget must be a WebBrowser, because it is cast without a check. The
			/// requested URL is first written to that widget's Url. If the widget's RequestDelegate
			/// sets Handled, loading stops and true tells WebView not to navigate. Otherwise a URL
			/// ending in .pdf is replaced by an embedded document viewer address with the original
			/// URL appended unescaped; a/b.pdf?x=1 does not match. Returning false lets WebView
			/// load the URL itself.
			/// </summary>
			public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
			{
				if(WebView != null)
				{
					((WebBrowser)WebView.AttachedWidget).Url = request.Url.ToString();
					if(((WebBrowser)WebView.AttachedWidget).RequestDelegate != null)
					{
						BeforeLoadUrlArgs args = new BeforeLoadUrlArgs();
						args.Url = request.Url.ToString();
						((WebBrowser)WebView.AttachedWidget).RequestDelegate.BeforeLoadUrl(args);
						if(args.Handled)
						{
							view.StopLoading();
							return true;
						}
					}
					if(request.Url.ToString().EndsWith(".pdf"))
					{
						string NewUrl = "https://docs.google.com/gview?embedded=true&url=" + request.Url.ToString();
						view.LoadUrl(NewUrl);
						return true;
					}	
				}

				return false;
			}

#pragma warning disable CS0672 // Member overrides obsolete member
			/// <summary>
			/// Overrides the deprecated error callback with an empty body, so load errors raise no
			/// event from this client.
			/// </summary>
			public override void OnReceivedError (WebView view, ClientError errorCode, string description, string failingUrl)
			{
			}
#pragma warning restore CS0672 // Member overrides obsolete member

			/// <summary>
			/// Raises OnStartLoadingPage, then logs the WebView's progress at that moment;
			/// OnPageFinished does the same for the end event.
			/// </summary>
			public override void OnPageStarted (WebView view, string url, Android.Graphics.Bitmap favicon)
			{
				Notify_OnStartLoadingPage();
				System.Console.WriteLine("OnPageStarted | Progress: " + view.Progress);
			}

			public override void OnPageFinished(WebView view, string url)
			{
				Notify_OnEndLoadingPage();
				System.Console.WriteLine("OnPageFinished | Progress: " + view.Progress);
				
			}

			private void Notify_OnStartLoadingPage()
			{
				if(OnStartLoadingPage != null)
				{
					OnStartLoadingPage(this, new EventArgs());
				}
			}

			private void Notify_OnEndLoadingPage()
			{
				if(OnEndLoadingPage != null)
				{
					OnEndLoadingPage(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Hides View's inherited member. The value is always stored, but it is loaded at once only
		/// when it is non-empty and the WebView exists; null or empty leaves the current page
		/// showing.
		/// </summary>
		public new string Url
		{
			get
			{
				return pUrl;
			}
			set
			{
				pUrl = value;
				if(!string.IsNullOrEmpty(pUrl) && pWebView != null)
				{
					pWebView.LoadUrl(pUrl);
				}
			}
		}

		/// <summary>
		/// Loaded as UTF-8 HTML with empty base and history URLs; unlike Url, a null or empty value
		/// is not filtered out before it reaches the WebView.
		/// </summary>
		public string Html
		{
			get
			{
				return pHtml;
			}
			set
			{
				pHtml = value;
				if(pWebView != null)
				{
					pWebView.LoadDataWithBaseURL("", pHtml, "text/html", "UTF-8", "");
				}
			}
		}
		
		
		/// <summary>
		/// Creates the WebView, then picks content: a non-empty Url wins, and Html is loaded only
		/// when Url is null or empty and Html is not null, even if Html is an empty string.
		/// </summary>
		internal void LoadViews(Context context) 
		{
			LoadWebViewControl(context);
			
			if(!string.IsNullOrEmpty(pUrl))
			{
				pWebView.LoadUrl(pUrl);
			}
			else if(pHtml != null)
			{
				pWebView.LoadDataWithBaseURL("", pHtml, "text/html", "UTF-8", "");
			}
		}
		
		/// <summary>
		/// Records the new size before raising SizeChanged, so handlers and the next OnMeasure see
		/// the new values.
		/// </summary>
		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			pWidth = w;
			pHeight = h;
			
			if (SizeChanged != null)
			{
				SizeChanged(this, new EventArgs());
			}
		}
		
		/// <summary>
		/// The style's background is painted before the base drawing and the border after it, so
		/// the border lies over the background.
		/// </summary>
		protected override void OnDraw(Canvas canvas)
		{
			UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);
			base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
		}
		
		/// <summary>
		/// Ignores the parent's measure specs: Width 300 and Height 200 give a 300x200 measurement,
		/// and each child is forced to exactly that size.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) 
		{
			SetMeasuredDimension(pWidth, pHeight);
			MeasureChildren(MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));
		}
		
		/// <summary>
		/// Each non-Gone child is placed at the group's origin and stretched to the measured size,
		/// so the container, and the WebView within it, fill the control.
		/// </summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b) 
		{
		    for(int i=0; i<ChildCount; i++) 
			{
				View child = GetChildAt(i);
				if(child.Visibility != Android.Views.ViewStates.Gone) 
				{
					child.Layout(0, 0, MeasuredWidth, MeasuredHeight);
				}
			}
		}
		
		/// <summary>
		/// Declared new to hide the inherited member; raised only from OnSizeChanged.
		/// </summary>
		public new event EventHandler SizeChanged;
				
		public BaseWidget AttachedWidget
		{
			get
			{
				return pAttachedWidget;
			}
			internal set
			{
				pAttachedWidget = value;
			}
		}
		
		/// <summary>
		/// The setter keeps the style for OnDraw and applies its background at once through
		/// UISupport.
		/// </summary>
		public Style Style
		{
			get
			{
				return null;
			}
			set
			{
				pStyle = value;
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, pStyle);
			}
		}
		
		public int ClipPaddingLeft
		{
			get
			{
				return pClipPaddingLeft;
			}
			set
			{
				pClipPaddingLeft = value;
			}
		}
		
		public int ClipPaddingRight
		{
			get
			{
				return pClipPaddingRight;
			}
			set
			{
				pClipPaddingRight = value;
			}
		}
		
		public int ClipPaddingTop
		{
			get
			{
				return pClipPaddingTop;
			}
			set
			{
				pClipPaddingTop = value;
			}
		}
		
		public int ClipPaddingBottom
		{
			get
			{
				return pClipPaddingBottom;
			}
			set
			{
				pClipPaddingBottom = value;
			}
		}
		
		public int Left
		{
			get
			{
				return pLeft;
			}
			set
			{
				pLeft = value;
			}
		}
		
		public int Top
		{
			get
			{
				return pTop;
			}
			set
			{
				pTop = value;
			}
		}
		
		public int TranslateX
		{
			get
			{
				return pTranslateX;
			}
			set
			{
				pTranslateX = value;
			}
		}
		
		public int TranslateY
		{
			get
			{
				return pTranslateY;
			}
			set
			{
				pTranslateY = value;
			}
		}
		
		public int Width
		{
			get
			{
				return pWidth;
			}
			set
			{
				pWidth = value;
			}
		}
		
		public int Height
		{
			get
			{
				return pHeight;
			}
			set
			{
				pHeight = value;
			}
		}

        public void SuspendLayout() { }
        public void ResumeLayout(bool NotifyLayoutUpdate) { }
        public void DisableStandardRecognizers() { }

		public void DisableInteraction()
		{
		}
		
		/// <summary>
		/// Gone and any unlisted Android state read as Collapse. The setter leaves Visibility as it
		/// was for values other than the three mapped ones.
		/// </summary>
		public com.zalvono.ui.Visibility ZALVONOVisibility
		{
			get
			{
				switch(this.Visibility)
				{
				case Android.Views.ViewStates.Visible:
					return com.zalvono.ui.Visibility.Visible;
				case Android.Views.ViewStates.Gone:
					return com.zalvono.ui.Visibility.Collapse;
				case Android.Views.ViewStates.Invisible:
					return com.zalvono.ui.Visibility.Invisible;
				default:
					return com.zalvono.ui.Visibility.Collapse;
				}
			}
			set
			{
				switch(value)
				{
				case com.zalvono.ui.Visibility.Visible:
					Visibility = Android.Views.ViewStates.Visible;
					break;
				case com.zalvono.ui.Visibility.Collapse:
					Visibility = Android.Views.ViewStates.Gone;
					break;
				case com.zalvono.ui.Visibility.Invisible:
					Visibility = Android.Views.ViewStates.Invisible;
					break;
				}
			}
		}

		/// <summary>
		/// Assigned only by LoadWebViewControl and ReplaceWithNewWindow; outside code can read the
		/// client but not swap it.
		/// </summary>
		public WebViewClientEx WebViewClientExElement
		{
			get
			{
				return _WebViewClientExElement;
			}
			private set
			{
				_WebViewClientExElement = value; 
			}
		}
		
	}
}
