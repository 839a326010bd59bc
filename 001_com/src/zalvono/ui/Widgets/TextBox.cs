/*
 * Wraps a native ETextBox as a platform widget. Each public property stores its value and raises a
 * change notification when the value differs, and LocalPropertyChanged copies that value onto the
 * native control. Text can be debounced: with SearchWait on, a change starts DoSearch on a
 * background task. That task polls every 100 ms and raises the "Text" notification on the UI
 * thread once SearchWaitTimeMS has passed without further edits. The public Raise methods fire the
 * focus, date, item and done events, layout measuring reads the native control's text extents, and
 * the icon is loaded through the context's resource manager once a Context exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Webkit;
using com.zalvono.ui.android.controls;
using iWidget = Android.Views.View;

namespace com.zalvono.ui.Widgets
{
	public class TextBox : BaseWidget, iWidgetEditor
	{
		[field: NonSerialized]
		public event EventHandler OnLostFocus;
		[field: NonSerialized]
		public event OnFocusEventHandler OnFocus;
		[field: NonSerialized]
		public event OnDateSelectedEventHandler OnDateSelected;
		[field: NonSerialized]
		public event OnItemSelectedEventHandler OnItemSelected;
		[field: NonSerialized]
		public event EventHandler OnDonePressed;

		#region Properties
		string pText = "";

		[System.ComponentModel.Category("(Main)")]
		public string Text {
			get { return pText; }
			set {
				bool bChanged = (pText != value);
				pText = value;
				if (bChanged) {
					if (pSearchWait) {
						pSearchLastDateTime = DateTime.Now;
						Task.Run (() => DoSearch ());
					} else {
						NotifyPropertyChanged ("Text");
					}
				}
			}
		}

		/// <summary>
		/// Debounce loop. Example with SearchWaitTimeMS 500: edits at t=0 and t=300 ms keep the
		/// loop waiting until about t=800. At that point it records the text as notified and raises
		/// "Text", and the next pass finds pText equal to that value, clears the flag and ends. The
		/// early return keeps one running loop per widget, since the setter starts a new task on
		/// every change.
		/// </summary>
		private async System.Threading.Tasks.Task DoSearch()
		{
			if (pSearchEventStarted) {
				// il mio evento è già in stato di elaborazione
				return;
			}

			// The loop clears the flag once no change is left to raise, so a later edit starts it again.
			pSearchEventStarted = true;

			while (pSearchEventStarted) {
				if (pText != pSearchValueToNotify) {
					// Elapsed time is measured from the last edit, because the setter refreshes
					// pSearchLastDateTime on every change; continuous typing therefore keeps
					// postponing the notification.
					if ((DateTime.Now - pSearchLastDateTime).TotalMilliseconds > pSearchWaitTimeMS) {
						pSearchValueToNotify = pText;
						if (Window != null) {
							// The notification is posted to the UI thread because its handler
							// writes to the native control.
							Window.RunOnUIThread (() => {
								NotifyPropertyChanged ("Text");
							});
						}
					}
				} else {
					pSearchEventStarted = false;
					break;
				}
				// This is the poll interval, so a notification can trail the quiet period by up to
				// about 100 ms.
				await Task.Delay (100);
			}
		}

		public void RaiseOnDonePressed()
		{
			if(OnDonePressed!= null) {
				OnDonePressed(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Also raised by SetSelectedItem. Like the other Raise methods, it fires only when the
		/// event has subscribers.
		/// </summary>
		public void RaiseOnItemSelected(object selectedItem)
		{
			if(OnItemSelected != null) {
				OnItemSelected(this, selectedItem);
			}
		}

		/// <summary>
		/// Path of the bitmap currently on the native control, so LoadIcon skips reloading the same
		/// path.
		/// </summary>
		private string pLastLoadedIcon = null;
		# region Icon Properties
		FileReference pIconSource = null;
		int? pIconWidth = null;
		int? pIconHeight = null;
		bool pIconVisible = true;

		[System.ComponentModel.Category("(Icon)")]
		public bool IconVisible {
			get { return pIconVisible; }
			set {
				bool bChanged = (pIconVisible != value);
				pIconVisible = value;
				if (bChanged) {
					NotifyPropertyChanged ("IconVisible");
				}
			}
		}

		[System.ComponentModel.Category("(Icon)")]
		public int? IconWidth {
			get { return pIconWidth; }
			set {
				bool bChanged = (pIconWidth != value);
				pIconWidth = value;
				if (bChanged) {
					NotifyPropertyChanged ("IconWidth");
				}
			}
		}
		[System.ComponentModel.Category("(Icon)")]
		public int? IconHeight {
			get { return pIconHeight; }
			set {
				bool bChanged = (pIconHeight != value);
				pIconHeight = value;
				if (bChanged) {
					NotifyPropertyChanged ("IconHeight");
				}
			}
		}
		[System.ComponentModel.Category("(Icon)")]
		[System.ComponentModel.DefaultValue(null)]
		public FileReference IconSource {
			get { return pIconSource; }
			set {
				pIconSource = value;
				if(pIconSource!= null) {
					pIconSource.PropertyChanged += pSource_PropertyChanged;
				}
				NotifyPropertyChanged ("IconSource");
			}
		}
		private void pSource_PropertyChanged (object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			NotifyPropertyChanged ("IconSource");
		}
		#endregion

		int pMaxLength = 0;
		[System.ComponentModel.DefaultValue(0)]
		public int MaxLength {
			get { return pMaxLength; }
			set {
				if (pMaxLength != value) {
					pMaxLength = value;
					NotifyPropertyChanged ("MaxLength");
				}
			}
		}

		/// <summary>
		/// Has no case in LocalPropertyChanged; it only chooses the measuring path in
		/// GetAreaHeight2. It defaults to true.
		/// </summary>
		bool pNoWrap = true;
		[System.ComponentModel.Category("(Main)")]
		public bool NoWrap {
			get { return pNoWrap; }
			set {
				bool bChanged = (pNoWrap != value);
				pNoWrap = value;
				if (bChanged) {
					NotifyPropertyChanged ("NoWrap");
				}
			}
		}

		string pHint;
		[System.ComponentModel.Category("(Main)")]
		public string Hint {
			get { return pHint; }
			set {
				bool bChanged = (pHint != value);
				pHint = value;
				if (bChanged) {
					NotifyPropertyChanged ("Hint");
				}
			}
		}
		bool pIsPassword;
		[System.ComponentModel.Category ("(Main)")]
		public bool IsPassword {
			get { return pIsPassword; }
			set {
				bool bChanged = (pIsPassword != value);
				pIsPassword = value;
				if (bChanged) {
					NotifyPropertyChanged ("IsPassword");
				}
			}
		}
		/// <summary>
		/// Switches the Text setter between immediate notification and the DoSearch debounce.
		/// </summary>
		bool pSearchWait = false;
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Category ("Search")]
		public bool SearchWait {
			get { return pSearchWait; }
			set {
				bool bChanged = (pSearchWait != value);
				pSearchWait = value;
				if (bChanged) {
					NotifyPropertyChanged ("SearchWait");
				}
			}
		}

		/// <summary>
		/// The quiet period, in milliseconds, that DoSearch requires after the last edit before it
		/// raises "Text".
		/// </summary>
		int pSearchWaitTimeMS = 500;
		[System.ComponentModel.DefaultValue(500)]
		[System.ComponentModel.Category ("Search")]
		public int SearchWaitTimeMS
		{
			get { return pSearchWaitTimeMS; }
			set {
				bool bChanged = (pSearchWaitTimeMS != value);
				pSearchWaitTimeMS = value;
				if (bChanged) {
					NotifyPropertyChanged ("SearchWaitTimeMS");
				}
			}
		}

		/// <summary>
		/// Like SearchWait and SearchWaitTimeMS, this property matches no case in
		/// LocalPropertyChanged, so a change to it reaches nothing on the native control from this
		/// class.
		/// </summary>
		bool pHideKeyboard;
		[System.ComponentModel.Category ("(Main)")]
		public bool HideKeyboard {
			get { return pHideKeyboard; }
			set {
				bool bChanged = (pHideKeyboard != value);
				pHideKeyboard = value;
				if (bChanged) {
					NotifyPropertyChanged ("HideKeyboard");
				}
			}
		}
		bool pMultiLine;
		[System.ComponentModel.Category ("(Main)")]
		public bool MultiLine {
			get { return pMultiLine; }
			set {
				bool bChanged = (pMultiLine != value);
				pMultiLine = value;
				if (bChanged) {
					NotifyPropertyChanged ("MultiLine");
				}
			}
		}
		bool pHintMultilanguage;
		[System.ComponentModel.Category ("(Main)")]
		public bool HintMultilanguage {
			get { return pHintMultilanguage; }
			set {
				bool bChanged = (pHintMultilanguage != value);
				pHintMultilanguage = value;
				if (bChanged) {
					NotifyPropertyChanged ("HintMultilanguage");
				}
			}
		}

		enumInputType pInputType;
		[System.ComponentModel.Category ("(Main)")]
		public enumInputType InputType {
			get { return pInputType; }
			set {
				bool bChanged = (pInputType != value);
				pInputType = value;
				if (bChanged) {
					NotifyPropertyChanged ("InputType");
				}
			}
		}

		enumReturnKeyType pReturnKeyType;
		[System.ComponentModel.Category("(Main)")]
		[System.ComponentModel.DefaultValue(enumReturnKeyType.rktDefault)]
		public enumReturnKeyType ReturnKeyType {
			get { return pReturnKeyType; }
			set {
				bool bChanged = (pReturnKeyType != value);
				pReturnKeyType = value;
				if (bChanged) {
					NotifyPropertyChanged ("ReturnKeyType");
				}
			}
		}

		string pRegexFilterPath = null;
		[System.ComponentModel.Category("(Main)")]
		public string RegexFilterPath {
			get { return pRegexFilterPath; }
			set {
				bool bChanged = (pRegexFilterPath != value);
				pRegexFilterPath = value;
				if (bChanged) {
					NotifyPropertyChanged ("RegexFilterPath");
				}
			}
		}

		#endregion

		ETextBox pNativeControl;

		public override IViewBase NativeControl {
			get { return pNativeControl; }
		}

		#region Constructors
		/// <summary>
		/// Creates the native text box on the application context and links it back through
		/// AttachedWidget. The constructor runs this before attaching the handler, so
		/// LocalPropertyChanged always has a native control.
		/// </summary>
		void InitAndroid ()
		{
			pNativeControl = new ETextBox (Android.App.Application.Context);
			pNativeControl.AttachedWidget = this;
		}

		public TextBox () : base ()
		{
			InitAndroid ();

			PropertyChanged += LocalPropertyChanged;
			// Assigned after the handler is attached. The change from "" to "Text" happens while
			// SearchWait is still false, so it notifies at once and the native control starts with
			// this text.
			Text = "Text";
		}
		#endregion

		#region Layout
		/// <summary>
		/// An explicit Layout.Height wins. Otherwise, if ActualWidth is set and wrapping is on, the
		/// text height is measured at that width; in every other case the native control measures
		/// without a width. GetAreaWidth2 sets ActualWidth, so calling it first makes the wrapped
		/// branch reachable.
		/// </summary>
		public override double GetAreaHeight2 (iDeviceInfo deviceInfo, int scanID)
		{
			double sz = deviceInfo.LayoutMeasureY (80);
			if (Layout.Height != null) {
				sz = deviceInfo.LayoutMeasureY ((double)Layout.Height);
			} else if (ActualWidth != null) {
				if (pNoWrap) {
					sz = pNativeControl.GetTextOccupationHeight ();
				} else {
					sz = pNativeControl.GetTextOccupationHeight ((int)(double)ActualWidth);
				}
			} else {
				sz = pNativeControl.GetTextOccupationHeight ();
			}
			return sz;

		}

		public void Focus ()
		{
			pNativeControl.Focus ();
		}
		public void Blur ()
		{
			pNativeControl.Blur ();
		}

		/// <summary>
		/// Takes the explicit width or the native text width and clamps it to the space left after
		/// the horizontal margin, unless availableWidth is 0. It stores the result in ActualWidth
		/// and returns it with the measured left and right margins added. Example: text width 350,
		/// availableWidth 300 and a margin measuring 20 give realAvW 280, so ActualWidth becomes
		/// 280.
		/// </summary>
		public override double GetAreaWidth2 (double availableWidth, iDeviceInfo deviceInfo, int scanID)
		{
			double sz = deviceInfo.LayoutMeasureY (80);
			double realAvW = availableWidth - deviceInfo.LayoutMeasureX (Layout.Margin.Horizontal);

			if (Layout.Width != null) {
				sz = deviceInfo.LayoutMeasureX ((double)Layout.Width);
			} else {
				sz = pNativeControl.GetTextOccupationWidth ();
			}
			if (availableWidth != 0 && sz > realAvW) {
				sz = realAvW;
			}
			// Truncated to int. GetAreaHeight2 reads this value when wrapping.
			ActualWidth = (int)sz;
			sz += deviceInfo.LayoutMeasureX (Layout.Margin.Left + Layout.Margin.Right);
			return sz;
		}

		#endregion

		/// <summary>
		/// Loads the bitmap only when the path has changed and a Context exists. Without a Context
		/// nothing is cached, so the Context setter can load it later. A null IconSource clears
		/// both the native icon and the cached path, so setting the same path again reloads it.
		/// </summary>
		void LoadIcon ()
		{
			if (IconSource != null) {
				if (IconSource.Path != pLastLoadedIcon && Context != null) {
					ZALVONOResourceResult<object> r;
					r = Context.ResourceManager.GetBitmap (ParentView, IconSource.Path);
					pNativeControl.IconSource = r.Output;
					pLastLoadedIcon = IconSource.Path;
				}
			} else {
				pNativeControl.IconSource = null;
				pLastLoadedIcon = null;
			}
		}

		/// <summary>
		/// Mirrors each changed property onto the native control. Style and Context changes also
		/// call NotifyLayoutChanges at the end.
		/// </summary>
		void LocalPropertyChanged (object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			bool refreshLayout = false;
			switch (e.PropertyName) {
			case "MaxLength":
				pNativeControl.MaxLength = pMaxLength;
				break;
			case "Text":
				// The comparison avoids writing back text the native control already holds.
				if (pNativeControl.Text != pText) {
					pNativeControl.Text = pText;
				}
				break;
			case "IconSource":
				LoadIcon ();
				break;
			case "IconWidth":
				pNativeControl.IconWidth = pIconWidth;
				break;
			case "IconHeight":
				pNativeControl.IconHeight = pIconHeight;
				break;
			case "IconVisible":
				pNativeControl.IconVisible = pIconVisible;
				break;
			case "IsPassword":
				pNativeControl.IsPassword = pIsPassword;
				break;
			case "InputType":
				pNativeControl.InputType = pInputType;
				break;
			case "ReturnKeyType":
				pNativeControl.ReturnKeyType = pReturnKeyType;
				break;
			case "MultiLine":
				pNativeControl.MultiLine = pMultiLine;
				break;
			case "IsEnabled":
				pNativeControl.Enabled = IsEnabled;
				break;
			case "HintMultilanguage":
			// The hint is translated through ParentIView.ContextGetTText only when
			// HintMultilanguage is on and both Context and ParentIView exist; otherwise the raw
			// hint is used. The "Context" case repeats the translation once both become available.
			case "Hint":
				if (HintMultilanguage) {
					if (Context != null && ParentIView != null) {
						pNativeControl.Hint = ParentIView.ContextGetTText (pHint);
					} else {
						pNativeControl.Hint = pHint;
					}
				} else {
					pNativeControl.Hint = pHint;
				}
				break;
			case "RegexFilterPath":
				pNativeControl.RegexFilterPath = pRegexFilterPath;
				break;
			// With a Context, the native control gets the style merged by the application context;
			// without one, it gets the widget's own Style.
			case "Style":
				if (Context != null) {
					pNativeControl.Style = Context.GetMergedStyle (this);
				} else {
					pNativeControl.Style = Style;
				}
				refreshLayout = true;
				break;
			case "Context":
				if (Context != null && ParentIView != null) {
					pNativeControl.Style = Context.GetMergedStyle (this);
					if (HintMultilanguage) {
						pNativeControl.Hint = ParentIView.ContextGetTText (pHint);
					} else {
						pNativeControl.Hint = pHint;
					}
				} else {
					pNativeControl.Style = Style;
				}
				refreshLayout = true;
				break;
			}
			if (refreshLayout) {
				NotifyLayoutChanges ();
			}
		}

		#region Functions
		public override void DisableInteraction ()
		{
		}
		#endregion

		#region Context
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override iZALVONOApplication Context
		{
			// The base setter runs first so that LoadIcon sees the new Context. A null Context
			// leaves the current icon in place.
			set {
				base.Context = value;
				if (base.Context != null) {
					LoadIcon ();
				}
			}
			get { return base.Context; }
		}
		#endregion
		#region Picasso
		#region iPrincipalWidget
		public void SetMaxDate (DateTime? date)
		{
			pNativeControl.SetMaxDate (date);
		}

		public void SetMinDate (DateTime? date)
		{
			pNativeControl.SetMinDate (date);
		}

		public void RaiseOnFocus (OnFocusEventArgs args)
		{
			if (OnFocus != null) {
				OnFocus (this, args);
			}
		}
		public void RaiseOnDateSelected (DateTime selectedDate)
		{
			if (OnDateSelected != null) {
				OnDateSelected (this, selectedDate);
			}
		}

		public void SetNextField (iWidgetEditor widget)
		{
		}
		public void RaiseOnLostFocus ()
		{
			if (OnLostFocus != null) {
				OnLostFocus (this, EventArgs.Empty);
			}
		}

		#endregion

		internal IList _itemsSource = null;
		public void SetItemsSource (IList data)
		{
			SetItemsSource (data, null);
		}

		/// <summary>
		/// Stores the list that SetSelectedItem indexes into.
		/// </summary>
		public void SetItemsSource (IList data, object defaultItem)
		{
			_itemsSource = data;
		}

		/// <summary>
		/// Raises OnItemSelected with the item at nItem when the index lies inside the stored list.
		/// A null list or an out-of-range index only writes a log line.
		/// </summary>
		public void SetSelectedItem (int nItem)
		{
			if (_itemsSource != null && nItem >= 0 && nItem < _itemsSource.Count) {
				RaiseOnItemSelected (_itemsSource [nItem]);
			} else {
				AppLog.Write ("ItemSource is null or out of range, selected item number can not be > of itemSource Count.");
			}
		}

		/// <summary>
		/// State shared by the Text setter and DoSearch: the running flag, the last value raised as
		/// "Text", and the time of the latest edit.
		/// </summary>
		private bool pSearchEventStarted = false;
		private string pSearchValueToNotify;
		private DateTime pSearchLastDateTime;

		#endregion

	}
}
