/*
 * Hosts a WebView inside a ViewGroup and exposes a script bridge named ciot. Page JavaScript uses
 * it to report flow start, progress, error, finish and generic events back to .NET. Each bridge
 * call goes to a matching IoT method on the control, which raises the corresponding public event
 * with the control as sender and the strings unchanged. Page start and finish are relayed from the
 * nested WebViewClientEx in the same way. Sizing follows stored width and height, and content
 * loads only after LoadViews creates the WebView and registers the bridge.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Util;
using Android.Graphics;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.android;
using com.zalvono.ui;


using Android.Webkit;
using Android.Provider;

#pragma warning disable CS0618

namespace com.zalvono.ui.android.controls
{
	public class EWebBrowserIOT : ViewGroup, IViewBase
	{	
		/// <summary>
		/// Position, translate and clip padding values are only stored and returned; nothing in
		/// this class reads them for layout or drawing.
		/// </summary>
		private int pLeft;
		private int pTop;
		/// <summary>
		/// Read by OnMeasure; set through Width and Height and overwritten in OnSizeChanged.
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

		/// <summary>
		/// Injected into pages under the JavaScript name ciot. Android calls its exported methods
		/// on a WebView background thread rather than the UI thread, so the events they lead to are
		/// raised on that thread too.
		/// </summary>
		public class CIOTJSInterface : Java.Lang.Object
		{
			EWebBrowserIOT WebView;

			public CIOTJSInterface(EWebBrowserIOT WebView)
			{
				this.WebView = WebView;
			}

			/// <summary>
			/// Both attributes are needed for script to reach the method: the first exposes it to
			/// JavaScript, the second generates the Java method that the bridge binds to.
			/// </summary>
			[Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void onFlowDidStart(string origin, string additionalInformation)
			{
				Console.WriteLine("********************************");
				Console.WriteLine("onFlowDidStart o:" + origin + " ai:" + additionalInformation);
				Console.WriteLine("********************************");
				// Logs the call, then forwards to IoTFlowStarted; the other flow methods follow
				// the same pattern, while onEvent forwards without logging.
				WebView.IoTFlowStarted(origin, additionalInformation);
			}

			[Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void onFlowProgress(string origin, string target, string additionalInformation)
			{
				Console.WriteLine("********************************");
				Console.WriteLine("onFlowProgress o:" + origin + " ai:" + additionalInformation + " t:" + target);
				Console.WriteLine("********************************");
				WebView.IoTFlowProgress(origin, target, additionalInformation);
			}

			[Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void onFlowError(string origin, string errorCode, string additionalInformation)
			{
				Console.WriteLine("********************************");
				Console.WriteLine("onFlowError o:" + origin + " ai:" + additionalInformation + " e:" + errorCode);
				Console.WriteLine("********************************");
				WebView.IoTFlowError(origin, errorCode, additionalInformation);
			}

			[Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void onEvent(string origin, string action, string additionalInformation)
			{
				WebView.IoTOnEvent(origin, action, additionalInformation);
			}

			[Android.Webkit.JavascriptInterface]
            [Java.Interop.Export]
            public void onFlowDidFinish(string origin, string action, string additionalInformation)
			{
				Console.WriteLine("********************************");
				Console.WriteLine("onFlowDidFinish o:" + origin + " ai:" + additionalInformation);
				Console.WriteLine("********************************");
				// Unlike the start call, finish also carries an action string, which is forwarded
				// unchanged.
				WebView.IoTFlowFinish(origin, action, additionalInformation);
			}
		}

		private String pUrl;
		private String pHtml;

		private Paint painterBorder;
        private Paint painterBackground;

		private int pTranslateX;
		private int pTranslateY;

		/// <summary>
		/// Client attached to the WebView; set in LoadWebViewControl.
		/// </summary>
		private WebViewClientEx WebViewClientExElement;

		public event EventHandler OnStartLoadingPage;
		public event EventHandler OnEndLoadingPage;

		public event OnFlowDidStart OnFlowDidStart;
		public event OnFlowProgress OnFlowProgress;
		public event OnFlowError OnFlowError;
		public event OnEvent OnEvent;
		public event OnFlowDidFinish OnFlowDidFinish;

		public EWebBrowserIOT(Context context) : base(context)
		{
			InitEWebBrowserIOT(context);
		}
		
		public EWebBrowserIOT (Context context, IAttributeSet attrs) : base(context, attrs)
		{
			InitEWebBrowserIOT (context);
		}
		
		/// <summary>
		/// Builds only the transparent full-size container; the WebView is created later by
		/// LoadWebViewControl.
		/// </summary>
		private void InitEWebBrowserIOT(Context context)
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

		/// <summary>
		/// Both navigation methods require LoadWebViewControl or LoadViews to have run first;
		/// before that the WebView field is null.
		/// </summary>
		public bool CanGoBack()
		{
			return pWebView.CanGoBack();
		}

		public void GoBack()
		{
			pWebView.GoBack();
		}
			
		/// <summary>
		/// Unlike EWebBrowser, this enables only JavaScript, sets no chrome client and loads no
		/// stored URL; LoadViews loads content afterwards.
		/// </summary>
		internal void LoadWebViewControl(Context context) 
		{
			RelativeLayout.LayoutParams rlWebview = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
			rlWebview.SetMargins(0,0,0,0);	
			
			pWebView = new WebView(context);
			pWebView.LayoutParameters = rlWebview;
			WebViewClientExElement = new WebViewClientEx(this);
			WebViewClientExElement.OnStartLoadingPage += WebViewClientExElement_OnStartLoadingPage;
			WebViewClientExElement.OnEndLoadingPage += WebViewClientExElement_OnEndLoadingPage;
			pWebView.SetWebViewClient(WebViewClientExElement);

			pWebView.Settings.JavaScriptEnabled = true;
			// The bridge is registered before any page loads, because WebView exposes an added
			// interface only to pages loaded after the call; loading first would leave the initial
			// page without ciot.
			pWebView.AddJavascriptInterface(new CIOTJSInterface(this), "ciot");

			pContainer.AddView(pWebView);
		}

		/// <summary>
		/// Each IoT method raises its event only when something is subscribed, passing this control
		/// as sender and the script's strings unchanged.
		/// </summary>
		public void IoTFlowStarted(string origin, string additionalInformation)
		{
			if(OnFlowDidStart != null)
			{
				OnFlowDidStart(this, origin, additionalInformation);
			}
		}

		public void IoTFlowError(string origin, string error, string additionalInformation)
		{
			if(OnFlowError != null)
			{
				OnFlowError(this, origin, error, additionalInformation);
			}
		}

		public void IoTOnEvent(string origin, string action, string additionalInformation)
		{
			if(OnEvent != null)
			{
				OnEvent(this, origin, action, additionalInformation);
			}
		}

		public void IoTFlowFinish(string origin, string action, string additionalInformation)
		{
			if(OnFlowDidFinish != null)
			{
				OnFlowDidFinish(this, origin, action, additionalInformation);
			}
		}

		public void IoTFlowProgress(string origin, string target, string additionalInformation)
		{
			if(OnFlowProgress != null)
			{
				OnFlowProgress(this, origin, target, additionalInformation);
			}
		}

		/// <summary>
		/// Re-raise the client's page events with this control as sender.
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
		/// Navigation client for the IoT view: it only redirects PDF links and relays page start
		/// and finish, without consulting the stored owner.
		/// </summary>
		public class WebViewClientEx : WebViewClient
		{
			EWebBrowserIOT WebView;
			public event EventHandler OnStartLoadingPage;
			public event EventHandler OnEndLoadingPage;

			public WebViewClientEx(EWebBrowserIOT WebView)
			{
				this.WebView = WebView;
			}

			/// <summary>
			/// Handles the request-based callback; the string-based overload below covers the older
			/// callback with the same rule. A URL ending exactly in .pdf is replaced by an embedded
			/// document viewer address with the original appended unescaped, and true stops WebView
			/// loading the original. Anything else, including a/b.pdf?x=1, returns false and loads
			/// normally.
			/// </summary>
			public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
			{
				if(request.Url.ToString().EndsWith(".pdf"))
				{
					string NewUrl = "https://docs.google.com/gview?embedded=true&url=" + request.Url.ToString();
					view.LoadUrl(NewUrl);
					return true;
				}
				return false;
			}

			public override bool ShouldOverrideUrlLoading(WebView view, string url)
			{
				if(url.EndsWith(".pdf"))
				{
					string NewUrl = "https://docs.google.com/gview?embedded=true&url=" + url;
					view.LoadUrl(NewUrl);
					return true;
				}
				return false;
			}

#pragma warning disable CS0672 // Member overrides obsolete member
			/// <summary>
			/// Overrides the deprecated error callback with an empty body, so load errors raise no
			/// event here.
			/// </summary>
			public override void OnReceivedError (WebView view, ClientError errorCode, string description, string failingUrl)
			{
			}
#pragma warning restore CS0672 // Member overrides obsolete member

			/// <summary>
			/// Raises OnStartLoadingPage, then logs the WebView's progress; OnPageFinished does the
			/// same for the end event.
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
		/// Hides View's inherited member. The value is always stored but is loaded now only when
		/// the WebView exists and the value is non-empty; otherwise LoadViews loads it later.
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
				if(pWebView != null && !string.IsNullOrEmpty(pUrl))
				{
					pWebView.LoadUrl(pUrl);
				}
			}
		}

		/// <summary>
		/// Loaded as UTF-8 HTML with empty base and history URLs; a null or empty value is not
		/// filtered out before it reaches the WebView.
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
		/// Creates the WebView with the bridge, then loads content. A non-empty Url takes
		/// precedence; Html is used only when Url is null or empty and Html is not null, even if
		/// Html is an empty string.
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
		/// Stores the new size first, so SizeChanged handlers and the next OnMeasure see it.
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
		/// Draws the style's background, then the base view, then the border, so the border is
		/// painted over the background.
		/// </summary>
		protected override void OnDraw(Android.Graphics.Canvas canvas)
		{
			UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);
			base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
		}
		
		/// <summary>
		/// Reports the stored size whatever the parent's specs say: with Width 320 and Height 480
		/// the control measures 320x480, and its container is measured at exactly that size.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) 
		{
			SetMeasuredDimension(pWidth, pHeight);

			// Measure all children to enforce our own width and height to all of them.
			MeasureChildren(MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));
		}
		
		/// <summary>
		/// Every non-Gone child is laid out from the origin to the measured size, filling the
		/// control.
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
		/// Hides the inherited member; raised only from OnSizeChanged.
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
		/// The setter keeps the style for OnDraw and applies its background immediately.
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
		/// Gone and any unlisted Android state read as Collapse; the setter ignores values other
		/// than the three mapped ones, leaving the view's visibility as it was.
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
	}
}
