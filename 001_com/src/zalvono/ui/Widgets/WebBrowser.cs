using System;
using System.ComponentModel;
using Android.Content;
using Android.Webkit;
using Android.Widget;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
	/// <summary>
	/// Wraps a native web view. Url and Html are pushed to it through property change
	/// notifications.
	/// </summary>
	public class WebBrowser:BaseWidget
	{
		private string pUrl;
		private string pHtml;
		private EWebBrowser pNativeControl;

		public event EventHandler OnStartLoadingPage;
		public event EventHandler OnEndLoadingPage;

		[Category("(Main)")]
		public string Url { 
			get
			{
				return pUrl;
			} 
			set
			{
				pUrl = value;
				NotifyPropertyChanged("Url");
			}
		}

		[Category("(Main)")]
		public string Html
		{
			get
			{
				return pHtml;
			}
			set
			{
				pHtml = value;
				NotifyPropertyChanged("Html");
			}
		}

		public WebBrowser() : base()
		{
			InitAndroid();
			this.PropertyChanged += LocalPropertyChanged;
		}

		/// <summary>
		/// Url and Html are forwarded to the native view. Any other property change triggers a
		/// layout update instead.
		/// </summary>
		void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			bool _Handled = false;
			switch (e.PropertyName)
			{
				case "Url":
					pNativeControl.Url = this.Url;
					break;
				case "Html":
					pNativeControl.Html = this.Html;
					break;
				default:
					_Handled = true;
					break;
			}
			if (_Handled) this.NotifyLayoutChanges();
		}

		public object EvaluateJavascript(string functionName)
		{
			return null;
		}

		private void InitAndroid()
		{
			pNativeControl = new com.zalvono.ui.android.controls.EWebBrowser(Android.App.Application.Context);
			pNativeControl.AttachedWidget = this;
			pNativeControl.SizeChanged += pNativeControl_SizeChanged;
			pNativeControl.OnStartLoadingPage += PNativeControl_OnStartLoadingPage;
			pNativeControl.OnEndLoadingPage += PNativeControl_OnEndLoadingPage;
		}

		private void PNativeControl_OnEndLoadingPage(object sender, EventArgs e)
		{
			this.Notify_OnEndLoadingPage();
		}

		private void PNativeControl_OnStartLoadingPage(object sender, EventArgs e)
		{
			this.Notify_OnStartLoadingPage();
		}

		private RequestDelegate pRequestDelegate;

		/// <summary>
		/// Keeps ActualWidth and ActualHeight in step with the native view's measured size.
		/// </summary>
		private void pNativeControl_SizeChanged(object sender, EventArgs e)
		{
			ActualWidth = ((EWebBrowser)sender).Width;
			ActualHeight = ((EWebBrowser)sender).Height;
		}
		#region Metodos Publicos

		public bool CanGoBack()
		{
			return pNativeControl.CanGoBack();
		}

		public void GoBack()
		{
			pNativeControl.GoBack();
		}

		/// <summary>
		/// Remove all cache for this WebView. This should not be called by the onDestroy method.
		/// </summary>
		/// <param name="includeDiskFiles">True indicates that disk files should also be cleared</param>
		public void ClearCache(bool includeDiskFiles)
		{
			pNativeControl.ClearCache(includeDiskFiles);
		}

		/// <summary>
		/// Scale the entire view.
		/// </summary>
		/// <param name="scaleX">Scale Factor x</param>
		/// <param name="scaleY">Scale Factor y</param>
		public void Scale(double scaleX, double scaleY)
		{
			pNativeControl.Scale(scaleX, scaleY);
		}
		#endregion


		/*Notificaciones */

		void Notify_OnStartLoadingPage()
		{
			if (OnStartLoadingPage != null)
				OnStartLoadingPage(this, EventArgs.Empty);
		}

		void Notify_OnEndLoadingPage()
		{
			if (OnEndLoadingPage != null)
				OnEndLoadingPage(this, EventArgs.Empty);
		}

		public override void DisableInteraction()
		{
		}

		public override IViewBase NativeControl
		{
			get
			{
				return pNativeControl;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override iZALVONOApplication Context
		{
			get => base.Context;
			set
			{
				base.Context = value;
				if (base.Context != null)
					((EWebBrowser)NativeControl).LoadViews((Android.Content.Context)Context);
			}
		}

		public RequestDelegate RequestDelegate
		{
			get { return pRequestDelegate; }
		}

		/// <summary>
		/// Only one delegate is kept, and attaching another replaces it.
		/// </summary>
		public void AttachRequestDelegate(RequestDelegate requestDelegate)
		{
			pRequestDelegate = requestDelegate;
		}
	}

	public class BeforeLoadUrlArgs
	{
		/// <summary>
		/// Indica si la Url fue manejada.
		/// </summary>
		public bool Handled { get; set; }
		/// <summary>
		/// Url que se carga en el weveiw.
		/// </summary>
		public string Url { get; set; }
	}

	/// <summary>
	/// Delegado para los eventos de un WebBrowser.
	/// </summary>
	public abstract class RequestDelegate
	{
		/// <summary>
		/// Se llama antes de que se cargue una nueva página en el WebView. 
		/// Este evento se llama independientemente de que la página se haya cargado o no.
		/// </summary>
		/// <param name="args"></param>
		public abstract void BeforeLoadUrl(BeforeLoadUrlArgs args);
	}
}
