/*
 * Base class for Android UI widgets. It owns each widget's serializable Layout, Style and
 * bindings. It keeps weak links to its container, hosting list, flip or scroller view, application
 * context and window, and it computes where the native control is placed. Changes to Layout and
 * Style arrive through their PropertyChanged handlers and are re-raised by NotifyPropertyChanged,
 * which stays silent until a NativeControl exists. NotifyLayoutChanges flags a recalculation up
 * the parent chain and asks Android for a new layout pass. Containers then call
 * SetSizeAndPositionV3 with an origin and available size. That method measures through
 * GetRealWidth and GetRealHeight, which fall back on the overridable GetAreaWidth2 and
 * GetAreaHeight2. It applies alignment and margins, writes the result to the native control, and
 * caches it until the recalculation flag is set again.
 */
using System;
using Android.Content.Res;
using System.Collections.Generic;
using System.Xml.Serialization;

using com.core;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Graphics;
using com.zalvono.ui.Widgets;
using System.ComponentModel;
using Android.Content;
using Android.Widget;
using Android.Views.InputMethods;
using Android.Runtime;
using Java.Lang;
using AView = Android.Views.View;

namespace com.zalvono.ui
{
	/// <summary>
	/// The XmlInclude attributes register Layout, Style, Binding and FileReference as known types
	/// for XmlSerializer when widget trees are written or read.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(Layout))]
	[XmlInclude(typeof(Style))]
	[XmlInclude(typeof(Binding))]
	[XmlInclude(typeof(FileReference))]
	public abstract class BaseWidget : iWidget, IDisposable, INotifyPropertyChanged, iStyleDescriptors
	{
		/// <summary>
		/// The origin and available size passed to the last SetSizeAndPositionV3 call that wrote
		/// the cache. cacheResult is handed back unchanged when the same arguments come again and
		/// no recalculation is flagged.
		/// </summary>
		private double cacheL = 0;
		private double cacheT = 0;
		private double cacheW = 0;
		private double cacheH = 0;
		rtBounds cacheResult = null;

		/// <summary>
		/// A fresh GUID string is assigned in the constructor. The public setter can replace it,
		/// for example when an instance is restored.
		/// </summary>
		private string pGUID;
		private Layout pLayout;
		private Style pStyle;
		/// <summary>
		/// NonSerialized only affects runtime binary serialization. For XML, the DataContext
		/// property is also marked XmlIgnore.
		/// </summary>
		[NonSerialized] private object pDataContext;
		private enumDataUsage pDataUsage;
		private BindingCollection pBindings;
		/// <summary>
		/// Container relations are held as weak references, so a child does not keep its parent or
		/// hosting views alive. Each getter returns null once the target is collected.
		/// </summary>
		private WeakReference<iWidgetsContainerGroup> pParent;
		private WeakReference<Widgets.ListView> pListView;
		private WeakReference<Widgets.FlipView> pFlipView;
		private WeakReference<Widgets.HorizontalScroller> pHorizontalScrollerView;
		/// <summary>
		/// This starts true, so the first SetSizeAndPositionV3 always computes. Each computation
		/// clears it, and the cached bounds are reused only while it stays false.
		/// </summary>
		private bool pLayoutRecalcRequired;

		private bool pIsEnabled;
		private bool pIsSelected;

		private bool pRowInteraction;
		private bool pRowDynamicHeight;

		/// <summary>
		/// SuspendLayout sets this flag. While it is set, NotifyLayoutChanges does not request
		/// native layout, and IsLayoutRunning reports false for this widget and every descendant
		/// that asks through it.
		/// </summary>
		private bool pStopNotifyLayout;

		/// <summary>
		/// Per-pass measurement cache. scanID identifies one layout pass, and GetRealWidth returns
		/// cachedWidth when the same pass asks again with the same available width.
		/// </summary>
		internal Int32 cachedHeightScanID;
		internal double cachedHeight;
		internal double cachedAvailableHeight;

		internal Int32 cachedWidthScanID;
		internal double cachedWidth;
		internal double cachedAvailableWidth;

		private BaseWidgetDesignerOptions pDesignerOptions;

		[NonSerialized] internal WeakReference<iZALVONOApplication> pContext;
		[NonSerialized] private WeakReference<iZALVONOApplicationWindow> pWindow;

		/// <summary>
		/// Explicit overrides for the owning view. When they are set, the ParentView and
		/// ParentIView getters return them instead of asking the parent container.
		/// </summary>
		[NonSerialized] private BaseView pParentView;
		[NonSerialized] private iView pParentIView;

		private enumLoadingAnimationStyle pLoadingAnimationStyle;
		private enumLoadingAnimationBehavior pLoadingAnimationBehavior;
		private bool pIsLoading;
		private double pLoadingPerc;

		#region "iWIDGET COMPLIANCE"

		[Browsable(false)]
		public abstract Widgets.IViewBase NativeControl { get; }

		public abstract void DisableInteraction();

		// these methods are true for lazy loaded (on demand) widgets,
		// children and parents won't release.

		// all widgets uses a variables to cache layout calcs
		public virtual void ResetLayoutVariables()
		{
			// Clears the placed rectangle so readers see it as not yet computed until
			// SetSizeAndPositionV3 writes it again.
			ActualLeft = null;
			ActualTop = null;
			ActualWidth = null;
			ActualHeight = null;
		}

		public virtual void ResetLayout()
		{
		}

		[field: NonSerialized]
		public event EventHandler OnInvalidate;

		// to clean API and UI controls and events
		// parent has to release the call to children
		protected virtual void Dispose(bool dispose)
		{
			// Runs only on explicit disposal. It reads Context to find the handlers, so it must
			// run while the weak reference still points at the application.
			if (dispose)
			{
				// unsubscribe events when context (a.k.a. parent) is removed
				DetachContextEvents();
			}
		}

		public virtual void Dispose()
		{
			Dispose(true);
			// No finalizer work is needed after explicit disposal, so the GC is told to skip it.
			GC.SuppressFinalize(this);
		}

		// this is used by the designer, don't remove
		[Category("(Code)")]
		public string InstanceName { get; set; }

		/// <summary>
		/// The event field is excluded from binary serialization so subscribers are not written
		/// with the widget.
		/// </summary>
		[field: NonSerialized]public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region "STYLE and LAYOUT and CALC"

		/// <summary>
		/// The Actual values hold the rectangle the native control was given, in device units after
		/// margins and alignment. They stay null before the first placement or after
		/// ResetLayoutVariables.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Elaborated")]
		[XmlIgnore]
		public virtual double? ActualLeft { get; set; }

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Elaborated")]
		[XmlIgnore]
		public virtual double? ActualTop { get; set; }

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Elaborated")]
		[XmlIgnore]
		public virtual double? ActualWidth { get; set; }

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Elaborated")]
		[XmlIgnore]
		public virtual double? ActualHeight { get; set; }

		/// <summary>
		/// The Area values hold the slot the widget was offered: the origin passed in, plus the
		/// real width and height, including margins on the vertical axis.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Elaborated")]
		[XmlIgnore]
		public virtual double? AreaLeft { get; set; }

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Elaborated")]
		[XmlIgnore]
		public virtual double? AreaTop { get; set; }

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Elaborated")]
		[XmlIgnore]
		public virtual double? AreaWidth { get; set; }

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Elaborated")]
		[XmlIgnore]
		public virtual double? AreaHeight { get; set; }

		#endregion

		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual iZALVONOApplication Context
		{
			get
			{
				// Returns null both when no context was ever set and when the weakly referenced
				// application has been collected.
				iZALVONOApplication r = null;
				if (this.pContext != null)
					this.pContext.TryGetTarget(out r);
				return r;
			}
			set
			{
				if (value != null)
				{
					// Handlers are first removed from the current context, so a repeated
					// assignment never subscribes twice or leaves handlers on a replaced context.
					// The attach step then raises a "Context" change.
					DetachContextEvents();
					pContext = new WeakReference<iZALVONOApplication>(value);
					AttachAndNotifyContextEvents();
				}
				else
				{
					DetachContextEvents();
					pContext = null;
				}
			}
		}

		#region "FIREBASE ANALYTICS"

		// flag which disables/ enables firebase events
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Category("Analytics")]
		public bool TrackAction { get; set; }

		/// <summary>
		/// The backing field starts true, which matches the DefaultValue attribute, so a designer
		/// omits the value unless it was turned off.
		/// </summary>
		[DefaultValue(true)]
		public virtual bool CloseKeyboardOnTap { get => pCloseKeyboardOnTap; set => pCloseKeyboardOnTap = value; }

		bool pCloseKeyboardOnTap = true;

		// for root and custom widgets only
		[Browsable(false)]
		[XmlIgnore]
		public virtual bool IsIndipendentLayout { get; set; }

		/// <summary>
		/// Logs the event for analytics.
		/// </summary>
		/// <param name="EventName">Event name.</param>
		public void LogEventForAnalytics(string EventName)
		{
			// Nothing is logged unless TrackAction is on. The view name sent is the runtime type
			// name of ParentIView.
			if (!TrackAction)
				return;

			LogEventForAnalytics(EventName,
					ParentIView.GetType().ToString(),
					this.InstanceName);
		}

		/// <summary>
		/// Logs the event for analytics.
		/// </summary>
		/// <param name="EventName">Event name.</param>
		/// <param name="ViewName">View name.</param>
		/// <param name="InstanceName">Instance name.</param>
		public void LogEventForAnalytics(string EventName, string ViewName, string InstanceName)
		{
			// Sends the event through the application singleton with two key/value pairs: the view
			// name and the instance name.
			ZALVONOApplication.GetInstance().LogFirebaseEvent(EventName,
				"ViewName", ViewName,
				"InstanceName", InstanceName);
		}

		#endregion

		// to know a custom widget's rootview
		public virtual bool IsRootOfCustomWidget { get; }

		#region CSS

		public void DisableStandardRecognizers()
		{
			NativeControl.DisableStandardRecognizers();
		}

		/// <summary>
		/// The default list holds a single "General" descriptor wrapping the current Style.
		/// Subclasses override this to expose more styleable parts.
		/// </summary>
		public virtual StyleDescriptorCollection GetStylesDescriptors()
		{
			StyleDescriptorCollection r = new StyleDescriptorCollection();
			r.BaseType = typeof(Style).FullName;
			r.Add(new StyleDescriptor("General", this.Style));
			return r;
		}

		#endregion

		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual iZALVONOWindowDialog Dialog { get; set; }

		internal BaseWidget GetRootView()
		{
			// Walks up the Parent chain recursively. Each parent is cast to BaseWidget, so every
			// container in the chain must derive from it or the cast throws InvalidCastException.
			if (Parent == null)
				return this;
			return ((BaseWidget)Parent).GetRootView();
		}

		#region "ANDROID SPECIFICS"

		// search any topmost components usually used by listview and flipview to act on items
		public void DoActionOnParent(object DataContext, string ActionToPerform)
		{
			// The four checks are independent, so one call can reach a list, a flip view, a dialog
			// and a scroller together. Note that Dialog.DoAction takes the action first and the
			// data second.
			if (ListView != null)
			{
				ListView.DoAction(DataContext, ActionToPerform);
			}
			if (FlipView != null)
			{
				FlipView.DoAction(DataContext, ActionToPerform);
			}
			if (Dialog != null)
			{
				// JUST DIALOGS!
				Dialog.DoAction(ActionToPerform, DataContext);
			}
			if (HorizontalScroller != null)
			{
				HorizontalScroller.DoAction(DataContext, ActionToPerform);
			}
		}

		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual BaseView ParentView
		{
			get
			{
				// An explicitly assigned view wins. Otherwise the question is delegated to the
				// parent container, and the getter returns null with no parent or a collected one.
				if (pParentView != null) // coping with ParentView cache issue
					return pParentView;
				if (pParent != null)
				{
					iWidgetsContainerGroup r = null;
					pParent.TryGetTarget(out r);
					if (r != null)
						return r.ParentView;
					else
						return null;
				}
				return null;
			}
			set
			{
				pParentView = value;
			}
		}

		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual iView ParentIView
		{
			get
			{
				if (pParentIView != null)// coping with ParentIView cache issue
					return pParentIView;

				if (pParent != null)
				{
					iWidgetsContainerGroup r = null;
					pParent.TryGetTarget(out r);
					if (r == null)
						return null;
					return r.ParentIView;
				}
				return null;
			}
			set
			{
				// Listeners hear "Context" only when the owning view really changes, so bindings
				// that depend on the view re-evaluate.
				if (pParentIView == value)
					return;
				pParentIView = value;
				NotifyPropertyChanged("Context");
			}
		}

		#endregion

		public iWidgetEditor FindNextEditor()
		{
			// moving back to the topmost parent
			BaseWidget root = GetRootView();
			// The flag starts false and turns true when the search passes afterWidget among a
			// container's children. From then on, the first visible iWidgetEditor in child order
			// is returned. For example, with children A (current), B (hidden editor) and C
			// (editor): passing A sets the flag, B is skipped as invisible, and C is returned. The
			// result is null when no editor follows.
			bool exitOnFound = false; //init recursion ID
			return root.SearchNextEditor(this, ref exitOnFound);
		}

		internal iWidgetEditor SearchNextEditor(BaseWidget afterWidget, ref bool exitOnFound)
		{
			iWidgetEditor r = null;
			// A widget qualifies only when it is visible, the flag is already set, and it
			// implements iWidgetEditor. A container that is itself an editor is returned before
			// its children are looked at.
			if (IsVisible)
				if (exitOnFound)
					if (this is iWidgetEditor)
						return (iWidgetEditor)this;
			if (this is iWidgetsContainer)
			{
				iWidgetsContainer container = (iWidgetsContainer)this;
				for (int i = 0; i < container.Children.Count; i++)
				{
					BaseWidget child = (BaseWidget)container.Children[i];
					if (child == afterWidget)
					{
						// afterWidget itself is skipped, so editors nested inside the current
						// widget are never chosen.
						exitOnFound = true;
						continue;
					}

					// The flag is passed by ref, so setting it deep inside one branch carries over
					// to later siblings and ancestors.
					r = child.SearchNextEditor(afterWidget, ref exitOnFound);
					if (r != null)
						break;
				}
			}

			return r;
		}

		internal void DetachContextEvents()
		{
			// Handlers are removed from whatever Context currently resolves to. A collected
			// context simply has nothing to detach.
			iZALVONOApplication c = Context;
			if (c != null)
			{
				c.ThemaChanged -= pContext_ThemaChanged;
				c.DictionaryChanged -= pContext_DictionaryChanged;
			}
		}

		internal void AttachAndNotifyContextEvents()
		{
			iZALVONOApplication context = this.Context;
			if (context != null)
			{
				context.ThemaChanged += pContext_ThemaChanged;
				context.DictionaryChanged += pContext_DictionaryChanged;
			}
			// The notification fires even without a context, so listeners refresh after the
			// context is cleared or set.
			this.NotifyPropertyChanged("Context");
		}

		/// <summary>
		/// Theme and dictionary changes are both surfaced as a "Context" property change, so bound
		/// text and colours re-resolve.
		/// </summary>
		void pContext_DictionaryChanged(object sender, EventArgs e)
		{
			NotifyPropertyChanged("Context");
		}

		void pContext_ThemaChanged(object sender, EventArgs e)
		{
			NotifyPropertyChanged("Context");
		}

		#region "Properties"

		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public virtual iZALVONOApplicationWindow Window
		{
			get
			{
				iZALVONOApplicationWindow r = null;
				if (pWindow != null)
					pWindow.TryGetTarget(out r);
				return r;
			}
			set
			{
				// The window is held weakly. Assigning null drops the reference entirely.
				if (value != null)
					pWindow = new WeakReference<iZALVONOApplicationWindow>(value);
				else
					pWindow = null;
			}
		}

		#endregion

		#region "LOADING ANIMATION"

		[DefaultValue(enumLoadingAnimationStyle.RoundRect)]
		[Category("Load Animation")]
		public virtual enumLoadingAnimationStyle LoadingAnimationStyle
		{
			get { return this.pLoadingAnimationStyle; }
			set
			{
				if (pLoadingAnimationStyle == value)
					return;
				pLoadingAnimationStyle = value;
			}
		}

		[DefaultValue(enumLoadingAnimationBehavior.respect)]
		[Category("Load Animation")]
		public virtual enumLoadingAnimationBehavior LoadingAnimationBehavior
		{
			get { return this.pLoadingAnimationBehavior; }
			set
			{
				if (pLoadingAnimationBehavior == value)
					return;
				pLoadingAnimationBehavior = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsLoading
		{
			get { return this.pIsLoading; }
			set
			{
				if (pIsLoading == value)
					return;
				// Starting or stopping the loading state forces a redraw of the native control so
				// the animation appears or disappears.
				pIsLoading = value;
				this.NativeControl.Invalidate();
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual double LoadingPerc
		{
			get { return this.pLoadingPerc; }
			set
			{
				if (pLoadingPerc == value)
					return;
				pLoadingPerc = value;
				// Progress updates redraw only when the behaviour is not "ignore". The value
				// itself is stored either way.
				if (pLoadingAnimationBehavior != enumLoadingAnimationBehavior.ignore)
					this.NativeControl.Invalidate();
			}
		}

		#endregion

		public BaseWidget()
		{
			pGUID = Guid.NewGuid().ToString();

			// Layout and Style get their change handlers hooked here, so edits to them reach this
			// widget's PropertyChanged from the start.
			pLayout = new Layout(this);
			pLayout.PropertyChanged += pLayout_PropertyChanged;

			pStyle = new Style();
			pStyle.PropertyChanged += pStyle_PropertyChanged;

			pBindings = new BindingCollection(this);

			pDesignerOptions = new BaseWidgetDesignerOptions();

			//first invisible, layout should be refreshed at least once
			pIsEnabled = true;
			pLayoutRecalcRequired = true;
		}

		public virtual void SetLayoutRecalcRequired()
		{
			// An already-flagged widget returns without touching its parent. Repeated calls during
			// one change therefore climb the tree only once.
			if (pLayoutRecalcRequired)
				return;

			pLayoutRecalcRequired = true;

			if (pParent != null)
			{
				iWidgetsContainerGroup r = null;
				pParent.TryGetTarget(out r);
				if (r != null)
					r.SetLayoutRecalcRequired();
			}
		}

		public void ResetLayoutRecalcRequired()
		{
			pLayoutRecalcRequired = false;
		}

		public virtual void ResumeLayout()
		{
			ResumeLayout(true);
		}

		public virtual void ResumeLayout(bool NotifyLayoutUpdate)
		{
			// Clearing suspension and then calling UpdateLayout routes to NotifyLayoutChanges,
			// which flags the change and can request a native layout pass.
			pStopNotifyLayout = false;
			if (NotifyLayoutUpdate)
				UpdateLayout();
		}

		public virtual void SuspendLayout()
		{
			pStopNotifyLayout = true;
		}

		[Category("(Code)")]
		public string Type { get { return GetType().Name; } }

		[System.ComponentModel.Category("Data")]
		[XmlIgnore]
		public virtual object DataContext
		{
			get
			{
				return pDataContext;
			}
			set
			{
				pDataContext = value;
			}
		}

		[Category("Data")]
		[XmlIgnore]
		[Browsable(false)]
		public virtual enumDataUsage DataUsage
		{
			get { return pDataUsage; }
			set { pDataUsage = value; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public string GUID { get { return pGUID; } set { pGUID = value; } }

		[XmlIgnore]
		[Browsable(false)]
		public BaseWidgetDesignerOptions DesignerOptions
		{
			get { return pDesignerOptions; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual iWidgetsContainerGroup Parent
		{
			get
			{
				iWidgetsContainerGroup r = null;
				if (this.pParent != null)
					pParent.TryGetTarget(out r);
				return r;
			}
			set
			{
				if (value == (this))
					pParent = null;
				pParent = new WeakReference<iWidgetsContainerGroup>(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual Widgets.ListView ListView
		{
			get
			{
				Widgets.ListView r = null;
				if (pListView != null)
					pListView.TryGetTarget(out r);
				return r;
			}
			set
			{
				if (value == (this))
					pListView = null;
				pListView = new WeakReference<Widgets.ListView>(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual Widgets.HorizontalScroller HorizontalScroller
		{
			get
			{
				Widgets.HorizontalScroller r = null;
				if (pHorizontalScrollerView != null)
					pHorizontalScrollerView.TryGetTarget(out r);
				return r;
			}
			set
			{
				if (value == (this))
					pHorizontalScrollerView = null;
				pHorizontalScrollerView = new WeakReference<Widgets.HorizontalScroller>(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public virtual Widgets.FlipView FlipView
		{
			get
			{
				Widgets.FlipView r = null;
				if (pFlipView != null)
					pFlipView.TryGetTarget(out r);
				return r;
			}
			set
			{
				if (value == (this))
					pFlipView = null;
				pFlipView = new WeakReference<Widgets.FlipView>(value);
			}
		}

		[Category("Visual")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public virtual Layout Layout
		{
			get { return pLayout; }
			set
			{
				// The new Layout gets this widget as its parent and its change handler attached
				// before listeners are told.
				pLayout = value;
				pLayout.Parent = this;
				pLayout.PropertyChanged += pLayout_PropertyChanged;
				NotifyPropertyChanged("Layout");
			}
		}

		void pLayout_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// "Visibility_NoReCalc" pushes visibility straight to the native control. It is then
			// reported as "Layout_NoReCalc" instead of "Layout", so listeners can tell it apart
			// from a full layout change.
			if (e.PropertyName == "Visibility_NoReCalc")
			{
				if (NativeControl != null)
					NativeControl.ZALVONOVisibility = this.pLayout.Visibility;
				NotifyPropertyChanged("Layout_NoReCalc");
			}
			else
				NotifyPropertyChanged("Layout"); // update the propertygrid - needed!
		}

		[Category("Visual")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public virtual Style Style
		{
			get
			{
				return pStyle;
			}
			set
			{
				// The handler moves from the old style to the new one. Null is accepted, and in
				// that case nothing is subscribed.
				if (pStyle != null)
					pStyle.PropertyChanged -= pStyle_PropertyChanged;
				pStyle = value;
				if (pStyle != null)
					pStyle.PropertyChanged += pStyle_PropertyChanged;
				NotifyPropertyChanged("Style");
			}
		}

		[Category("General")]
		[DefaultValue(true)]
		public bool IsEnabled
		{
			get { return pIsEnabled; }
			set
			{
				pIsEnabled = value;
				NotifyPropertyChanged("IsEnabled");
			}
		}

		[Category("Data")]
		public BindingCollection Bindings
		{
			get { return pBindings; }
		}

		[Category("General")]
		[DefaultValue(false)]
		public bool IsSelected
		{
			get { return pIsSelected; }
			set
			{
				pIsSelected = value;
				NotifyPropertyChanged("IsSelected");
			}
		}

		[Category("List Renderer")]
		[DefaultValue(false)]
		public virtual bool RowInteraction
		{
			get { return pRowInteraction; }
			set
			{
				pRowInteraction = value; NotifyPropertyChanged("RowInteraction");
			}
		}

		[Category("List Renderer")]
		[DefaultValue(false)]
		public virtual bool RowDynamicHeight
		{
			get { return pRowDynamicHeight; }
			set { pRowDynamicHeight = value; NotifyPropertyChanged("RowDynamicHeight"); }
		}

		void pStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Opacity")
				NotifyPropertyChanged("Style");
			else if (e.PropertyName == "FontSize" || e.PropertyName == "FontName" || e.PropertyName == "FontWeight" || e.PropertyName == "LineSpacing")
			{
				NotifyPropertyChanged("Style");
				NotifyPropertyChanged("Layout");
			}
			else
				NotifyPropertyChanged("Style");
		}

		[Category("General")]
		[XmlIgnore]
		[DefaultValue(true)]
		public bool IsVisible
		{
			get
			{
				// A widget without a Layout counts as invisible. The setter maps false to
				// Collapse, which SetSizeAndPositionV3 turns into a zero-sized rectangle.
				return Layout != null && Layout.Visibility == Visibility.Visible;
			}
			set
			{
				if (Layout != null)
					Layout.Visibility = value ? Visibility.Visible : Visibility.Collapse;
			}
		}

		public virtual void UpdateLayout()
		{
			NotifyLayoutChanges();
		}

		public virtual bool CanBeChangeSizeOnChildLayoutChanges()
		{
			if (!ActualWidth.HasValue || !ActualWidth.HasValue)
				return true;
			// An axis that is neither stretched nor given an explicit size is sized by content, so
			// a child change may resize this widget. Stretched or fixed axes do not depend on
			// children.
			if (Layout.HorizontalAlignment != HorizontalAlignment.Stretch)
				if (!Layout.Width.HasValue)
					return true;
			if (Layout.VerticalAlignment != VerticalAlignment.Stretch)
				if (!Layout.Height.HasValue)
					return true;
			return false;
		}

		internal void NotifyPropertyChanged(string PropertyName)
		{
			// No PropertyChanged events are raised before the native control exists, so changes
			// made during construction or deserialization stay silent.
			if (NativeControl == null)
				return;

			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
		}

		public bool IsLayoutRunning
		{
			get
			{
				if (pStopNotifyLayout)
					return false;
				// True only when neither this widget nor any ancestor has suspended layout.
				return Parent == null || Parent.IsLayoutRunning;
			}
		}

		public bool IsLayoutRunningLocaly
		{
			get
			{
				if (pStopNotifyLayout)
					return false;
				return true;
			}
		}

		public void NotifyLayoutChanges()
		{
			if (NativeControl == null)
				return;

			// The recalculation flag is set even while suspended, so the pass after ResumeLayout
			// still recomputes this widget.
			SetLayoutRecalcRequired();
			if (pStopNotifyLayout)
				return;

			// Native layout is requested only when the widget has a parent and a context, and the
			// whole parent chain is running layout. The native control is cast to an Android View
			// for the request.
			if (Parent != null
				&& pContext != null
				&& Parent.IsLayoutRunning)
			{
				((AView)NativeControl).RequestLayout();
			}
		}

		private void AdjustChildrenWidth(double aw)
		{
		}

		// called by containers to readjust things prior to paint
		public virtual void SetSizeCollapsed()
		{
			// called by root and container to place this widget
			NativeControl.SuspendLayout();
			// Zeroes position, size and clip padding inside a suspend and resume(false) pair, then
			// invalidates once so the widget draws nothing.
			NativeControl.Left = 0;
			NativeControl.Width = 0;
			NativeControl.ClipPaddingLeft = 0;
			NativeControl.ClipPaddingRight = 0;
			NativeControl.Top = 0;
			NativeControl.Height = 0;
			NativeControl.ClipPaddingTop = 0;
			NativeControl.ClipPaddingBottom = 0;
			NativeControl.ResumeLayout(false);
			NativeControl.Invalidate();
		}

		public virtual rtBounds SetSizeAndPositionV3(double originLeft, double originTop, double availableWidth, double availableHeight,
				iDeviceInfo deviceInfo, bool setNativeControl, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
		{
			if (NativeControl == null)
				return null;
			ReadCacheIfAvailable = true;
			// A call with zero origin and zero size reuses any valid cache, whatever arguments
			// that cache was stored with. Cache hits set DisposeChildren to false to mark a reused
			// result.
			if (ReadCacheIfAvailable && originLeft == 0 && originTop == 0 && availableWidth == 0 && availableHeight == 0
				&& pLayoutRecalcRequired == false && cacheResult != null)
			{
				cacheResult.DisposeChildren = false;
				ResetLayoutRecalcRequired();

				return cacheResult;
			}
			// Otherwise the cache is reused only when all four arguments equal the ones stored
			// with it.
			if (ReadCacheIfAvailable && originLeft == cacheL && originTop == cacheT && availableWidth == cacheW && availableHeight == cacheH
				&& pLayoutRecalcRequired == false && cacheResult != null)
			{
				cacheResult.DisposeChildren = false;
				ResetLayoutRecalcRequired();
				return cacheResult;
			}
			// Available width minus horizontal margins, in device units. For example, 300
			// available with margins of 10 and 10 gives 280. A zero (unconstrained) width, or
			// margins larger than the space, fall back to the full value.
			double aw = availableWidth - deviceInfo.LayoutMeasureX(
				Layout.Margin.Horizontal);
			if (availableWidth == 0 || aw < 0)
				aw = availableWidth;
			double finaleLeft = originLeft;
			double rw = GetRealWidth(aw, deviceInfo, scanID);
			NativeControl.ZALVONOVisibility = Layout.Visibility;
			// Fractional widths round up. For example, 120.3 becomes 121.
			if (rw > (int)rw)
				rw = (int)rw + 1;
			// Left alignment is the default: the slot origin plus the left margin.
			double newLeft = finaleLeft + deviceInfo.LayoutMeasureX(Layout.Margin.Left);
			double newWidth = rw;
			//HorizontalAlignment.Right
			if (Layout.HorizontalAlignment == HorizontalAlignment.Right)
				if (availableWidth != 0)
					newLeft = newLeft + aw - rw;

			// Stretch and Center are centred in the slot and shifted by half the margin
			// difference. With 300 available, width 100 and margins 10 and 10, the left edge is
			// 100.
			if (Layout.HorizontalAlignment == HorizontalAlignment.Stretch || Layout.HorizontalAlignment == HorizontalAlignment.Center)
				if (availableWidth != 0)
					newLeft = finaleLeft + ((availableWidth - newWidth) / 2) + deviceInfo.LayoutMeasureX(Layout.Margin.Left - Layout.Margin.Right) / 2;

			// A collapsed widget gets a zero rectangle, so it takes no space in the bounds
			// returned to its container.
			if (Layout.Visibility == Visibility.Collapse)
			{
				newLeft = 0;
				newWidth = 0;
				rw = 0;
			}

			NativeControl.SuspendLayout();
			// The left edge is truncated to an int while the width is rounded up, so a fractional
			// rectangle is never narrowed.
			NativeControl.Left = (int)newLeft;
			NativeControl.Width = (int)System.Math.Ceiling(newWidth);
			NativeControl.ClipPaddingLeft = (int)deviceInfo.LayoutMeasureX(Layout.Padding.Left);
			NativeControl.ClipPaddingRight = (int)deviceInfo.LayoutMeasureX(Layout.Padding.Right);
			ActualLeft = newLeft;
			ActualWidth = newWidth;

			AreaLeft = finaleLeft;
			AreaWidth = rw;

			var finaleTop = originTop;

			// Unlike the width, GetRealHeight includes the vertical margins, so they are
			// subtracted to get the control's height. For example, rh 60 with margins 5 and 5
			// gives 50.
			var rh = GetRealHeight(availableHeight, deviceInfo, scanID);
			var newTop = finaleTop + deviceInfo.LayoutMeasureY(Layout.Margin.Top);
			var newHeight = rh - deviceInfo.LayoutMeasureY(Layout.Margin.Top + Layout.Margin.Bottom);
			// Bottom alignment leaves the bottom margin below the control. With 200 available, rh
			// 60 and top margin 5, the top is 145 and the bottom is 195.
			if (Layout.VerticalAlignment == VerticalAlignment.Bottom)
				if (availableHeight != 0)
					newTop = finaleTop + (availableHeight - rh) + deviceInfo.LayoutMeasureY(Layout.Margin.Top);

			// Centred like the horizontal case, using the height without margins. With 200
			// available, height 50 and margins 5 and 5, the top is 75.
			if (Layout.VerticalAlignment == VerticalAlignment.Stretch || Layout.VerticalAlignment == VerticalAlignment.Center)
				if (availableHeight != 0)
					newTop = finaleTop + ((availableHeight - newHeight) / 2) + deviceInfo.LayoutMeasureY(Layout.Margin.Top - Layout.Margin.Bottom) / 2;

			if (Layout.Visibility == Visibility.Collapse)
			{
				newTop = 0;
				newHeight = 0;
				rh = 0;
			}

			NativeControl.Top = (int)newTop;
			NativeControl.Height = (int)System.Math.Ceiling(newHeight);
			NativeControl.ClipPaddingTop = (int)deviceInfo.LayoutMeasureY(Layout.Padding.Top);
			NativeControl.ClipPaddingBottom = (int)deviceInfo.LayoutMeasureY(Layout.Padding.Bottom);
			ActualTop = newTop;
			ActualHeight = newHeight;

			AreaTop = finaleTop;
			AreaHeight = rh;

			NativeControl.TranslateX = Layout.TranslateX;
			NativeControl.TranslateY = Layout.TranslateY;

			// When this is false, the native control stays in the suspended state entered above
			// and is not invalidated here.
			if (setNativeControl)
			{
				NativeControl.ResumeLayout(true);
				NativeControl.Invalidate();
			}
			// The returned bounds describe the slot: the origin passed in plus the real width and
			// height. They do not describe the Actual rectangle. DisposeChildren is true on a
			// freshly computed result.
			rtBounds r = new rtBounds();
			r.DisposeChildren = true;
			r.Left = finaleLeft;
			r.Top = finaleTop;
			r.Width = rw;
			r.Height = rh;

			// Without WriteCache any earlier cache is dropped, so the next call computes again.
			if (WriteCache)
			{
				cacheResult = r;
				cacheL = originLeft;
				cacheT = originTop;
				cacheW = availableWidth;
				cacheH = availableHeight;
			}
			else
				cacheResult = null;
			ResetLayoutRecalcRequired();
			return r;
		}


		// note: heigth consider original sizes
		public virtual double GetRealHeight(double availableHeight, iDeviceInfo deviceInfo, int scanID)
		{
			double dr;
			if (this.Layout.Height != null)
			{
				// A fixed height is measured together with its modifier, the margins and the
				// margin consideration, all through one LayoutMeasureY call.
				dr = deviceInfo.LayoutMeasureY(
					(double)Layout.Height
						+ Layout.ApplyHeightModifier(deviceInfo, Window == null || Window.IsShiftStatusBar)
						+ Layout.Margin.Top
						+ Layout.Margin.Bottom
						+ Layout.Margin.ApplyVMarginConsideration(deviceInfo, (Window == null || Window.IsShiftStatusBar)));
			}
			else
			{
				if (availableHeight != 0)
				{
					// With a height limit, Stretch takes the whole available height. Otherwise the
					// content height from GetAreaHeight2 is used, plus padding and margins.
					if (Layout.VerticalAlignment == VerticalAlignment.Stretch)
						dr = availableHeight;
					else
						dr = GetAreaHeight2(deviceInfo, scanID) +
							deviceInfo.LayoutMeasureY(Layout.Padding.Top + Layout.Padding.Bottom) +
							deviceInfo.LayoutMeasureY(Layout.Margin.Top
								+ Layout.Margin.Bottom
								+ Layout.Margin.ApplyVMarginConsideration(
									deviceInfo, (Window == null || Window.IsShiftStatusBar)));
				}
				else
					dr = GetAreaHeight2(deviceInfo, scanID) +
						deviceInfo.LayoutMeasureY(Layout.Padding.Top + Layout.Padding.Bottom) +
						deviceInfo.LayoutMeasureY(Layout.Margin.Top + Layout.Margin.Bottom) +
						+Layout.Margin.ApplyVMarginConsideration(
									deviceInfo, (Window == null || Window.IsShiftStatusBar));

				// Min and max limits apply only to heights that are not fixed, and they include
				// padding and margins. For example, MaxHeight 100 with padding 5 and 5 caps the
				// value at the measured 110.
				if (this.Layout.MaxHeight != null)
				{
					if (dr > deviceInfo.LayoutMeasureY((double)(Layout.MaxHeight +
						Layout.Padding.Top + Layout.Padding.Bottom + Layout.Margin.Top + Layout.Margin.Bottom)))
						dr = deviceInfo.LayoutMeasureY((double)(Layout.MaxHeight
							+ Layout.Padding.Top + Layout.Padding.Bottom + Layout.Margin.Top + Layout.Margin.Bottom));
				}

				if (this.Layout.MinHeight != null)
				{
					if (dr < deviceInfo.LayoutMeasureY((double)(Layout.MinHeight
						+ Layout.Padding.Top + Layout.Padding.Bottom + Layout.Margin.Top + Layout.Margin.Bottom)))
						dr = deviceInfo.LayoutMeasureY((double)(Layout.MinHeight
							+ Layout.Padding.Top + Layout.Padding.Bottom
							+ Layout.Margin.Top + Layout.Margin.Bottom));
				}
			}
			// The result, scan and available height are recorded in the internal cache fields only
			// for positive scan IDs.
			if (scanID > 0)
			{
				cachedHeightScanID = scanID;
				cachedHeight = dr;
				cachedAvailableHeight = availableHeight;
			}
			return dr;
		}

		// note: returned width DOESN'T consider original sizes
		public virtual double GetRealWidth(double availableWidth, iDeviceInfo deviceInfo, int scanID)
		{
			// A repeat request within the same scan, with the same available width, returns the
			// stored value without remeasuring.
			if (scanID > 0 && scanID == cachedWidthScanID && cachedAvailableWidth == availableWidth)
				return cachedWidth;
			double dr;
			if (this.Layout.Width != null)
			{
				// A fixed width is only the Width value measured, with no margins or padding,
				// which matches the note above.
				dr = deviceInfo.LayoutMeasureX(((double)Layout.Width));
			}
			else
			{
				if (availableWidth != 0)
				{
					if (Layout.HorizontalAlignment == HorizontalAlignment.Stretch)
						dr = availableWidth;
					else
					{
						// Content width from GetAreaWidth2 is capped at the available width. The
						// base GetAreaWidth2 gives 0 unless a Width is set, so subclasses override
						// it to measure content.
						dr = GetAreaWidth2(availableWidth, deviceInfo, scanID);

						if (dr > availableWidth)
							dr = availableWidth;
					}
				}
				else
					dr = GetAreaWidth2(availableWidth, deviceInfo, scanID)
							+ deviceInfo.LayoutMeasureY(Layout.Padding.Left + Layout.Padding.Right
								+ Layout.Margin.Left + Layout.Margin.Right);

				// The maximum includes padding and margins before measuring. The minimum uses
				// MinWidth alone.
				if (this.Layout.MaxWidth != null)
				{
					if (dr > deviceInfo.LayoutMeasureX((double)Layout.MaxWidth +
						Layout.Padding.Left + Layout.Padding.Right + Layout.Margin.Left + Layout.Margin.Right))
						dr = deviceInfo.LayoutMeasureX((double)Layout.MaxWidth +
							Layout.Padding.Left + Layout.Padding.Right + Layout.Margin.Left + Layout.Margin.Right);
				}

				if (this.Layout.MinWidth != null)
					if (dr < deviceInfo.LayoutMeasureX((double)Layout.MinWidth))
						dr = deviceInfo.LayoutMeasureX((double)Layout.MinWidth);
			}

			if (scanID > 0)
			{
				cachedWidthScanID = scanID;
				cachedAvailableWidth = availableWidth;
				if (cachedWidth == 250)
				{
					cachedWidth = dr;
				}
				else
				{
					cachedWidth = dr;
				}
			}
			return dr;
		}

		public virtual double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
		{
			// Without an explicit height, the base content height defaults to 40 layout units,
			// converted by LayoutMeasureY.
			var dr = deviceInfo.LayoutMeasureY(40);//default
			if (this.Layout.Height != null)
				dr = deviceInfo.LayoutMeasureY(((double)Layout.Height));
			return dr;
		}

		public virtual double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
		{
			double dr = 0;
			if (this.Layout.Width != null)
				dr = deviceInfo.LayoutMeasureX(((double)Layout.Width));
			return dr;
		}

		#region "DESIGNER"

		public bool ShouldSerializeBindings()
		{
			// These methods follow the ShouldSerialize naming pattern, which XmlSerializer and the
			// designer's property grid use to decide whether to write a property. Bindings are
			// written only when there is at least one.
			return pBindings.Count > 0;
		}

		public bool ShouldSerializeLayout()
		{
			// Layout is written only when some value differs from its default: zero grid cells and
			// spans, unset sizes, margins and padding, Stretch on both axes, and Visible.
			return Layout.Col != 0 || Layout.ColSpan != 0 || Layout.Row != 0
				|| Layout.RowSpan != 0
				|| Layout.ShouldSerializeWidth()
				|| Layout.ShouldSerializeHeight()
				|| Layout.ShouldSerializeMinWidth()
				|| Layout.ShouldSerializeMinHeight()
				|| Layout.ShouldSerializeMaxWidth()
				|| Layout.ShouldSerializeMaxHeight()
				|| Layout.ShouldSerializeMargin()
				|| Layout.ShouldSerializePadding()
				|| Layout.HorizontalAlignment != HorizontalAlignment.Stretch
				|| Layout.VerticalAlignment != VerticalAlignment.Stretch
				|| Layout.Visibility != Visibility.Visible;
		}

		public bool ShouldSerializeStyle()
		{
			// Style is written when any tracked value differs from its default: set colours or
			// font sizes, an opacity other than 1.0, non-default weight, border or alignment, or a
			// class name.
			bool r = false;
			if (Style == null)
				return r;

			r |= Style.BackColor != null;
			r |= Style.BackColor2 != null;
			r |= Style.ForeColor != null;
			r |= Style.FontSize != null;
			r |= Style.LineSpacing != null;
			r |= Style.Opacity != 1.0;

			r |= Style.FontWeight != enumFontWeights.fwDefault;
			r |= Style.BorderStyle != enumBorderStyle.bsSolid;
			r |= Style.ShouldSerializeBorderWidth();
			r |= Style.TextAlignment != TextAlignment.Default;
			r |= Style.TextVerticalAlignment != TextVerticalAlignment.Default;
			r |= !string.IsNullOrEmpty(Style.ClassName);

			return r;
		}

		public void Invalidate()
		{
			// Both redraw requests do nothing before the native control exists.
			if (NativeControl != null)
				NativeControl.Invalidate();
		}

		public void PostInvalidate()
		{
			if (NativeControl != null)
				NativeControl.PostInvalidate();
		}
		#endregion

		/// <summary>
		/// Empty lifecycle hooks that subclasses override.
		/// </summary>
		public virtual void OnCreate()
		{

		}

		public virtual void OnStart()
		{

		}

		public virtual void OnResume()
		{

		}

		public virtual void OnPause()
		{

		}

		public virtual void OnDestroy()
		{

		}

		public com.zalvono.ui.Base.Rectangle GetClipArea()
		{
			return GetAndroidClipArea();
		}

		private com.zalvono.ui.Base.Rectangle GetAndroidClipArea()
		{
			// Builds the rectangle in window coordinates from the view's location and current
			// width and height.
			com.zalvono.ui.Base.Rectangle r = new com.zalvono.ui.Base.Rectangle(0, 0, 0, 0);
			int[] location = new int[2];

			int yOffset = 0;
			// need this if in immersive mode
			bool isCompat = ((AView)NativeControl).SystemUiVisibility == Android.Views.StatusBarVisibility.Visible;
			int resId = Android.Content.Res.Resources.System.GetIdentifier("status_bar_height", "dimen", "android");
			if (resId > 0 && isCompat)
			{
				yOffset = Android.Content.Res.Resources.System.GetDimensionPixelSize(resId);
			}

			((AView)NativeControl).GetLocationInWindow(location);
			r.Left = location[0];
			r.Top = location[1] - yOffset;
			r.Right = r.Left + ((AView)NativeControl).Width;
			r.Bottom = r.Top + ((AView)NativeControl).Height;
			return r;
		}

	}

}
