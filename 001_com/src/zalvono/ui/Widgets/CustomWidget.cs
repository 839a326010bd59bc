/*
 * Presents an inner Panel, the root view, as a single widget: layout, geometry, parent and style
 * members forward to that panel, and its size, layout, click and property-change events are
 * re-raised with this widget as sender. Around it sit helpers that need the hosting context or
 * window: translated text scoped by a class short name, message sending and registration, and
 * background, delayed, UI-thread and page-opening actions. SetContentView copies another loaded
 * widget's children into the panel and rebuilds an instance-name cache, which
 * FindViewByInstanceName otherwise fills lazily. The constructor creates the panel first, because
 * nearly every member dereferences it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Threading.Tasks;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Rawpresentation Widget
    /// </summary> 
    /// 

    [Serializable()]
	[XmlInclude(typeof(AlternativeView))]

    public class CustomWidget: BaseWidgetHiddenContainer, iView
    , iDestroyableObject
	,iToolItemHidden
    {

        /// <summary>
        /// Set to true the first time SetContext(context, width, height) receives a non-null
        /// context, and never reset.
        /// </summary>
        bool pInitialized;
        /// <summary>
        /// The first RunActionInBackgroud or RunAsyncAction call creates this queue from the
        /// current Window, and every later call reuses it, so the window seen at that first call is
        /// the one it keeps.
        /// </summary>
        AsyncActionsQueue pAsyncActions; 
        /// <summary>
        /// While false, the RootView getter returns null. The constructor sets it to true and
        /// SetContentView sets it to false; the other members use pRootView directly and ignore it.
        /// </summary>
        bool pRootViewVisible;
        /// <summary>
        /// Inner panel that holds the children and receives most forwarded members. InitRootView
        /// creates it and Dispose(true) sets it to null.
        /// </summary>
        Panel pRootView;
        /// <summary>
        /// Lookup from instance name to widget. SetContentView fills it, or FindViewByInstanceName
        /// fills it on first use; only SetContentView rebuilds it once it exists.
        /// </summary>
        [NonSerialized]
        Dictionary<String, iWidget> pWidgetsWithInstanceName;
        /// <summary>
        /// Index of the latest RunDefererWithIndexedAction call. A delayed action runs only if no
        /// later call has replaced this value by the time its delay ends.
        /// </summary>
        int pRunDefererLastIndex;
        /// <summary>
        /// Runtime type name cached by GetClassShortName, used only while Classname is null.
        /// </summary>
        string pClassShortName; 
      
		AlternativeViewCollection pAlternativeViews;
        /// <summary>
        /// Native panel created by InitAndroid; pNativeControl_SizeChanged copies its size into
        /// ActualWidth and ActualHeight.
        /// </summary>
        com.zalvono.ui.android.controls.EPanel pNativeControl;

        [field: NonSerialized]
        public event ContentViewChangingEventHandler ContentViewChanging;
        [field: NonSerialized]
        public event EventHandler ContentViewChanged;        
        [field: NonSerialized]
        public event SelectedObjectChangedEventHandler SelectedObjectChanged;

        public string Namespace { get; set; }	

        /// <summary>
        /// When set, GetClassShortName returns this value instead of the type name, so it becomes
        /// the scope of every ContextGetTText lookup.
        /// </summary>
        public string Classname { get; set; }    

        public iViewDesignOptions DesignOptions { get; set; }

        #region Event Handlers

        /// <summary>
        /// Raised by RaiseOnClick, which a click on the root panel also reaches through
        /// pRootView_Click.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Click;
        [field: NonSerialized]
        public event EventHandler LongClick;
        /// <summary>
        /// SizeChanged and LayoutCompleted are re-raised from the root panel's events with this
        /// widget as sender.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler SizeChanged;        
        [field: NonSerialized]
        public event EventHandler LayoutCompleted;

        #endregion

        public bool IsOnMeasureRunning { get; set; }

        public void ResetMeasure()
        {
            LastMeasuredWidth = -1;
            LastMeasuredHeight = -1;
        }

        public int LastMeasuredWidth { get; set; }

        public int LastMeasuredHeight { get; set; }

        /// <summary> 
        /// Constructor
        /// </summary>
        public CustomWidget()
        {
            // The panel has to exist before the next line, because LocalPropertyChanged and the
            // lines after it dereference pRootView.
            InitRootView();
            this.PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
            pRootViewVisible = true;

			pAlternativeViews = new AlternativeViewCollection();
            pRootView.ClipChildren=true;
        }

        public void ReleaseMemory()
        {

        }

        /// <summary>
        /// Scope name for translated text. It is Classname when set; otherwise it is the runtime
        /// type name, computed once. Example: a subclass LoginPage with no Classname returns
        /// LoginPage.
        /// </summary>
        string GetClassShortName()
        {
            if (Classname != null) return Classname;

            if (pClassShortName == null) pClassShortName = this.GetType().Name.ToString();
            return pClassShortName;
        }

		public AlternativeViewCollection AlternativeViews
		{
			get
			{
				return pAlternativeViews;
			}
			set
			{
				pAlternativeViews = value;
			}
		}
		

        #region Multiliguage

        /// <summary>
        /// Looks up term under this class's short name. Without a context the term comes back
        /// unchanged.
        /// </summary>
        public string ContextGetTText(String term)
        {
            if (pRootView.Context != null)
            {
                return pRootView.Context.GetTText(GetClassShortName(), term, null);
            }
            else
            { return term; }
        }

        /// <summary>
        /// Forwards p as positional arguments with a null textParts dictionary.
        /// </summary>
        public string ContextGetTText(String term, params string[] p)
        {
            return ContextGetTText(term, null, p);
        }

        public string ContextGetTText(String term, Dictionary<string, string> textParts)
        {
            return ContextGetTText(term, textParts, null);
        }

        public string ContextGetTText(String term, Dictionary<string, string> textParts, params string[] p)
        {
            if (pRootView.Context != null)
            {
                return pRootView.Context.GetTText(GetClassShortName(), term, textParts, p);
            }
            else
            { return term; }
        }

        /// <summary>
        /// Passes a null scope, unlike ContextGetTText, so the lookup is not tied to this class.
        /// Without a context it returns the term unchanged.
        /// </summary>
        public string CommonGetTText(String term)
        {
            if (pRootView.Context != null)
            {
                return pRootView.Context.GetTText(null, term);
            }
            else
            { return term; }
        }

        public string CommonGetTText(String term, params string[] p)
        {
            return CommonGetTText(term, null, p);
        }

        public string CommonGetTText(String term, Dictionary<string, string> textParts)
        {
            if (pRootView.Context != null)
            {
                return pRootView.Context.GetTText(null, term, textParts, null);
            }
            else
            { return term; }
        }

        public string CommonGetTText(String term, Dictionary<string, string> textParts, params string[] p)
        {
            if (pRootView.Context != null)
            {
                return pRootView.Context.GetTText(null, term, textParts, p);
            }
            else
            { return term; }
        }

        #endregion

        public void RunActionInBackgroud(AsyncAction a)
        {
            RunActionInBackgroud(a, null);
        }

        /// <summary>
        /// Queues the action on the shared queue and creates that queue from Window on first use.
        /// If Window is still null at that moment, the queue is built with null.
        /// </summary>
        public void RunActionInBackgroud(AsyncAction a,AsyncActionResult r)
        {
            if (pAsyncActions == null)
            {
                pAsyncActions = new AsyncActionsQueue(this.Window);
            }
            pAsyncActions.Start(a, r);
        }

        /// <summary>
        /// Returns at once because WaitProc is async void. The action runs after sleepTimeMS
        /// wherever the await resumes, and is not sent through RunOnUIThread.
        /// </summary>
        public void RunDeferer(System.Action a, int sleepTimeMS)
        {            
            WaitProc(a, sleepTimeMS);            
        }

        async void WaitProc(System.Action a, int sleepTimeMS)
        {            
            await Task.Delay(sleepTimeMS);
            a();                        
        }

        /// <summary>
        /// Debounce: each call records Index as the latest, and after the delay the action runs on
        /// the UI thread only if that index is still the latest. Example: calls with Index 1 and
        /// then Index 2 inside the delay run only the second, and the first logs Skipped.
        /// </summary>
        public void RunDefererWithIndexedAction(System.Action a, int sleepTimeMS,int Index)
        {
            // The index must be stored before the delay starts, so that a later call can supersede
            // this one.
            pRunDefererLastIndex = Index;
            WithIndexedAction(a, sleepTimeMS,Index);
        }

        async void WithIndexedAction(System.Action a, int sleepTimeMS, int Index)
        {
            await Task.Delay(sleepTimeMS);
            // A later call with a different index makes this one stale. A later call that reuses
            // the same index does not, so both actions run.
            if (pRunDefererLastIndex == Index)
            {
                RunOnUIThread(new System.Action(a));
            }
            else
            {
                System.AppLog.Write("Skipped");
            }
            
        }

        public void RunAsyncAction(TaskAsyncAction a)
        {
            RunAsyncAction(a, null);
        }

        /// <summary>
        /// Window is cast to the Android activity type. A window of another type throws
        /// InvalidCastException, and a null Window throws NullReferenceException on the call.
        /// </summary>
        public void OpenPageInNewWindow(Type viewType)
        { 
            ((com.zalvono.ui.android.controls.ZALVONOWindowActivity)this.Window).OpenPageInNewWindow(viewType);
        }


        public void OpenPageInNewWindow(Type viewType, LaunchParams Params)
        {
            ((com.zalvono.ui.android.controls.ZALVONOWindowActivity)this.Window).OpenPageInNewWindow(viewType,Params);
        }

        /// <summary>
        /// Uses the same lazily created queue as RunActionInBackgroud.
        /// </summary>
        public void RunAsyncAction(TaskAsyncAction a, TaskAsyncActionResult r)
        {
            if (pAsyncActions == null)
            {
                pAsyncActions = new AsyncActionsQueue(this.Window);
            }
            pAsyncActions.Start(a, r);
        }

        /// <summary>
        /// Only a Context change is handled. The root panel gets the style merged by the new
        /// context; when the context is cleared, it gets this.Style, which reads the panel's own
        /// style and so leaves it as it is. Layout is then notified.
        /// </summary>
        void LocalPropertyChanged(Object sender,PropertyChangedEventArgs e)
        {
            bool notify = false;
            if (e.PropertyName == "Context")
            {
                if (this.Context != null)
                {
                    pRootView.Style = Context.GetMergedStyle(pRootView);
                }
                else
                {
                    pRootView.Style = this.Style;
                }
                notify = true;
            }

            if (notify) NotifyLayoutChanges();
        }

        /// <summary>
        /// To override if needed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="msg"></param>
        public virtual void OnExchangeMessage(object sender, object msg)
        {
        }

        /// <summary>
        /// Creates the root panel once and wires its events to surface on this widget. Later calls
        /// do nothing while the panel exists, so the Layout setter can call it every time.
        /// </summary>
        private void InitRootView()
        {
            if (pRootView == null)
            {
                pRootView = new Panel(this);
                // This widget's ParentIView getter forwards to the panel, so it returns this
                // widget until a caller assigns another value.
                pRootView.ParentIView = this;
                pRootView.PropertyChanged += new PropertyChangedEventHandler(pRootView_PropertyChanged);
                pRootView.SizeChanged += new EventHandler(pRootView_SizeChanged);
                pRootView.LayoutCompleted += new EventHandler(pRootView_LayoutCompleted);
                pRootView.Click += new EventHandler(pRootView_Click);
            }
        }

        /// <summary>
        /// The handlers below re-raise the panel's events with this widget as sender, so
        /// subscribers never see the inner panel.
        /// </summary>
        void pRootView_LayoutCompleted(object sender, EventArgs e)
        {
            if (LayoutCompleted != null) LayoutCompleted(this, EventArgs.Empty);
        }

        void pRootView_SizeChanged(object sender, EventArgs e)
        {
            if (SizeChanged != null) SizeChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the RowInteraction property value.
        /// <para>
        /// The RowInteraction property indicates the widget interacts with the rows managed by a RowRenderer widget.
        /// This means it'll be a clickable and touchable zone.
        /// Also the reference to the right row is assigned to the Child widget.
        /// </para>
        /// </summary>
        [Category("Behaviours")]
        [DefaultValue(false)]
        public override bool RowInteraction
        {
            // The value lives on the root panel, not on this widget.
            get { return pRootView.RowInteraction; }
            set
            {
                pRootView.RowInteraction = value;
                NotifyPropertyChanged("RowInteraction");
            }
        }

        /// <summary>
        /// Sets the RowDynamicHeight property value.
        /// <para>
        /// The RowDynamicHeight property indicates the Height Value for RowRenderer will be calculated by the Widget.
        /// </para>
        /// </summary>
        [Category("List Renderer")]
        [DefaultValue(false)]
        public override bool RowDynamicHeight
        {
            get { return pRootView.RowDynamicHeight; }
            set
            {
                pRootView.RowDynamicHeight = value;
                NotifyPropertyChanged("RowDynamicHeight");
            }
        }

        /// <summary>
        /// Analytics logging happens only when there is a subscriber. With no subscriber, the click
        /// is neither logged nor raised.
        /// </summary>
        public void RaiseOnClick()
        {
            if (Click != null)
            {
                LogEventForAnalytics("Click");
                Click(this, EventArgs.Empty);
            }
        }

        public void RaiseOnLongClick()
        {
            if (LongClick != null)
            {
                LogEventForAnalytics("LongClick");
                LongClick(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Database engine of the hosting context, or null while no context is set.
        /// </summary>
        public iZALVONODatabaseEngine DBE
        {
            get {
                if (Context == null) return null;

                return Context.DBE;
            }
        }

        public void RunOnUIThread(System.Action a)
        {
            // The action is dropped without notice when no Window is attached.
            if (Window != null) Window.RunOnUIThread(a);
        }

        void pRootView_Click(object sender, EventArgs e)
        {
            RaiseOnClick();
        }

        /// <summary>
        /// Children live in the root panel, so code that walks this widget descends into the
        /// panel's collection.
        /// </summary>
        public override WidgetsCollection GetChildren()
        {
            return pRootView.Children;
        }

        /// <summary>
        /// Each Send overload does nothing without a context. Otherwise the context routes the
        /// message with this widget as sender: by ID, by target type, or with no target.
        /// </summary>
        public void Send(string ID, object msg)
        {
            if (Context == null) return;
            Context.Send(this, ID, msg);
        }

        public void Send(Type TargetType, object msg)
        {
            if (Context == null) return;
            Context.Send(this, TargetType, msg);
        }

        public void Send(object msg)
        {
            if (Context == null) return;
            Context.Send(this, msg);
        }

        /// <summary>
        /// Register the View as listener of all Messages of the Context
        /// </summary>
        public void RegisterForMessages()
        {
            // Without a context the registration is skipped, and nothing here repeats it once a
            // context is set.
            if (Context == null) return;
            Context.RegisterForExchangeMessages(this);
        }

        /// <summary>
        /// Register the View as listener of the Messages of the Context with the given ID
        /// </summary>
        /// <param name="ID">the message ID to listen for</param>
        public void RegisterForMessages(string ID)
        {
            if (Context == null) return;
            Context.RegisterForExchangeMessages(ID, this);
        }

        /// <summary>
        /// Check if the current Context has a listener for the message ID passed
        /// </summary>
        /// <param name="ID">the string ID the view is searching for</param>
        /// <returns>True if the message is registered</returns>
        public bool ExistListener(string ID)
        {
            if (Context == null) return false;
            return Context.ExistListener(ID);
        }

        /// <summary>
        /// Every panel property change is republished under the same name. This is how
        /// LocalPropertyChanged can see a Context change made on the panel.
        /// </summary>
        void pRootView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(e.PropertyName);
        }
        
        
        /// <summary>
        /// SetSize
        /// </summary>
        public override rtBounds SetSizeAndPositionV3(double originLeft, double originTop, double availableWidth, double availableHeight, iDeviceInfo deviceInfo, bool setNativeControl, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            // The panel is always positioned with ReadCacheIfAvailable set to false, so its own
            // bounds are recomputed. The caller's cache flag applies only to the children pass
            // that follows, which runs with parentCall true; the panel's bounds are returned.
            rtBounds b = pRootView.SetSizeAndPositionV3(originLeft, originTop, availableWidth, availableHeight, deviceInfo, setNativeControl, isFirstCall, scanID, false, WriteCache);
            DisposeChildrenV3(deviceInfo, true, isFirstCall, scanID, ReadCacheIfAvailable, WriteCache);
            return b;
        }

        public override rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo,bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            return pRootView.DisposeChildrenV3(deviceInfo, parentCall, isFirstCall, scanID, ReadCacheIfAvailable, WriteCache);
        }

        [Browsable(false), XmlIgnore]
		public override iWidgetsContainerGroup Parent
        {
            get { return pRootView.Parent; }
            set { pRootView.Parent = value; }
        }

        public override double GetRealHeight(double availableHeight, iDeviceInfo deviceInfo, int scanID)
        {
            return pRootView.GetRealHeight(availableHeight, deviceInfo, scanID);
        }

        public override double GetRealWidth(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            return pRootView.GetRealWidth(availableWidth, deviceInfo, scanID);
        }
                
        /// <summary>
        /// Populate Dictionary of instance names->widgets
        /// </summary>
        /// <param name="widget"></param>
        /// <param name="widgetsWithInstanceName"></param>
        private void FillWithInstantiatedItems(iWidget widget,Dictionary<String,iWidget> widgetsWithInstanceName)
        {                        
            // Only the first widget found with a given instance name is kept; widgets with null or
            // empty names are skipped. The walk is depth-first, parent before children, so a
            // widget wins over any descendant or later sibling subtree that uses the same name.
            if ((!String.IsNullOrEmpty(widget.InstanceName)) && (!widgetsWithInstanceName.ContainsKey(widget.InstanceName))) widgetsWithInstanceName.Add(widget.InstanceName, widget);

            // Only containers are descended into. The panel passed as the starting widget is
            // itself checked, so its own instance name can be found too.
            if (widget is iWidgetsContainer)
            {
                iWidgetsContainer w = (iWidgetsContainer)widget;
                for (int i =0;i<w.Children.Count;i++)
                {
                    iWidget o = w.Children[i];
                    FillWithInstantiatedItems(o,widgetsWithInstanceName);
                }
            }
        }

        /// <summary>
        /// NativeControl
        /// </summary>
        public override IViewBase NativeControl
        {
            get
            {
                // Returns null after Dispose, because Dispose sets pRootView to null.
                if (pRootView == null) return null;

                return pRootView.NativeControl;                
            }
        }
        
        /// <summary>
        /// Set to Create Layout if not defined, default Gets/Sets
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public override bool IsIndipendentLayout
        {
            get { return pRootView.IsIndipendentLayout; }
            set { pRootView.IsIndipendentLayout = value; }
        }
        
        /// <summary>
        /// Real Left (execution time)
        /// </summary>
        [Browsable(false),XmlIgnore,Category("Elaborated")]
        public override double? ActualLeft
        {
            get { return pRootView.ActualLeft; }
            set { pRootView.ActualLeft = value; }
        }

        /// <summary>
        /// Real Top (execution time)
        /// </summary>
        [Browsable(false), XmlIgnore, Category("Elaborated")]
        public override double? ActualTop
        {
            get { return pRootView.ActualTop; }
            set { pRootView.ActualTop = value; }
        }

        /// <summary>
        /// Real Width (execution time)
        /// </summary>
        [Browsable(false), XmlIgnore, Category("Elaborated")]
        public override double? ActualWidth
        {
            get { return pRootView.ActualWidth; }
            set { pRootView.ActualWidth = value; }
        }

        /// <summary>
        /// Real Height (execution time)
        /// </summary>
        [Browsable(false), XmlIgnore, Category("Elaborated")]
        public override double? ActualHeight
        {
            get { return pRootView.ActualHeight; }
            set { pRootView.ActualHeight = value; }
        }

        /// <summary>
        /// Final Left of the widget's area
        /// </summary>
        [Browsable(false), XmlIgnore, Category("Elaborated")]
        public override double? AreaLeft
        {
            get { return pRootView.AreaLeft; }
            set { pRootView.AreaLeft = value; }
        }

        /// <summary>
        /// Final top of the widget's area
        /// </summary>
        [Browsable(false), XmlIgnore, Category("Elaborated")]
        public override double? AreaTop
        {
            get { return pRootView.AreaTop; }
            set { pRootView.AreaTop = value; }
        }

        /// <summary>
        /// Final Width of the widget's area
        /// </summary>
        [Browsable(false), XmlIgnore, Category("Elaborated")]
        public override double? AreaWidth
        {
            get { return pRootView.AreaWidth; }
            set { pRootView.AreaWidth = value; }
        }

        /// <summary>
        /// Final Height of the widget's area
        /// </summary>
        [Browsable(false), XmlIgnore, Category("Elaborated")]
        public override double? AreaHeight
        {
            get { return pRootView.AreaHeight; }
            set { pRootView.AreaHeight = value; }
        }

        /// <summary>
        /// Layout
        /// </summary>
        /// <remarks>Layout Property</remarks>
        public override com.zalvono.ui.Layout Layout
        {
            get 
            {
                if (pRootView == null) return null;

                return pRootView.Layout; 
            }
            // InitRootView does nothing while the panel exists. After Dispose has cleared the
            // panel, it creates a fresh, wired panel before the assignment.
            set
                {
                    InitRootView();
                    pRootView.Layout = value;
                    NotifyPropertyChanged("Layout");
                }
        }
        /// <summary>
        /// Context of the Context
        /// </summary>
        [Browsable(false), XmlIgnore]
		public override iZALVONOApplication Context
        {
            get 
            {
                if (pRootView == null) return null;

                return pRootView.Context; 
            }
            // The setter goes through SetContext, which suspends the panel's layout around the
            // assignment.
            set
            {
                SetContext(value);
            }
        }

        /// <summary>
        /// Window
        /// </summary>
        [Browsable(false), XmlIgnore]
		public override iZALVONOApplicationWindow Window
        {
            get
            {
                return base.Window;
            }
            // The getter reads the base value while the panel keeps its own copy; both are
            // assigned here so that they stay equal.
            set
            {
                base.Window = value;
                pRootView.Window = value;
            }
        }
        
        /// <summary>
        /// Parent View (if widget is in a view)
        /// </summary>
        [Browsable(false), XmlIgnore]
        public override BaseView ParentView
        {
            get
            {
                return pRootView.ParentView;
            }
            // The ParentView getter reads the panel, so the detach below still reaches the old
            // parent, and the attach after the assignment reaches the new one. IsLoading is copied
            // at once, so the panel does not wait for the next change event.
            set
            {
                if (pRootView.ParentView != null)
                {
                    ParentView.OnIsLoadingChanged -= ParentView_OnIsLoadingChanged;
                    ParentView.OnLoadingPercChanged -= ParentView_OnLoadingPercChanged;
                }


                pRootView.ParentView = value;

                if (pRootView.ParentView != null)
                {
                    ParentView.OnIsLoadingChanged += ParentView_OnIsLoadingChanged;
                    ParentView.OnLoadingPercChanged += ParentView_OnLoadingPercChanged;
                    pRootView.IsLoading = ParentView.IsLoading;                
                }
            }
        }

        /// <summary>
        /// Mirrors the parent view's loading progress onto the root panel.
        /// </summary>
        private void ParentView_OnLoadingPercChanged(object sender, EventArgs e)
        {            
            pRootView.LoadingPerc = ParentView.LoadingPerc;
        }

        private void ParentView_OnIsLoadingChanged(object sender, EventArgs e)
        {            
            pRootView.IsLoading = ParentView.IsLoading;
        }

        [Browsable(false), XmlIgnore]
        public override iView ParentIView
        {
            get { return pRootView.ParentIView; }
            set { pRootView.ParentIView = value; }
        }

        public override Style Style
        {
            get { return pRootView.Style; }
            set { pRootView.Style = value; }
        }

        /// <summary>
        /// Set the Context hosting the view, and publish it to all children
        /// </summary>
        /// <param name="Context">ZALVONOApplication</param>
        public void SetContext(iZALVONOApplication Context)
        {
            // Layout is suspended before the assignment and resumed at the end, whether the new
            // context is null or not.
            pRootView.SuspendLayout();

            pRootView.Context = Context;            
            if (pRootView.Context != null)
            {
                // The device width and height of the new context are truncated to int and passed
                // as the container size.
                SetContext(Context, (int)Context.DeviceInfo.Width, (int)Context.DeviceInfo.Height);
            }                                            

            pRootView.ResumeLayout(false);
        }

        /// <summary>
        /// Can be called directly with explicit container sizes. It assigns the context and marks
        /// the widget initialized the first time a non-null context arrives.
        /// </summary>
        public void SetContext(iZALVONOApplication Context,int containerWidth, int containerHeight)
        {
            pRootView.Context = Context;

            if ((pRootView.Context != null) && (!pInitialized))
            {
                pInitialized = true;
            }
        }
		
        [Browsable(false)]
        public virtual Panel RootView
        {
            // Returns null once SetContentView has run, although the panel still hosts the copied
            // children. The setter replaces pRootView without the event wiring that InitRootView
            // adds.
            get
            {
                if (!pRootViewVisible) return null;

                return pRootView;
            }
            set
            {
                this.pRootView = value;
            }
        }

        /// <summary>
        /// Loads a widget by name through the context's resource manager and adds its root children
        /// to this panel in place of the current ones, then rebuilds the name cache. It needs a
        /// non-null Context, and rp.RootView is null if the loaded widget had itself run
        /// SetContentView.
        /// </summary>
        public void SetContentView(string viewName)
        {
            CustomWidget rp = Context.ResourceManager.LoadWidget(viewName);
            pRootViewVisible = false;
            pRootView.Children.Clear();
            foreach (iWidget w in rp.RootView.Children)
            {
                pRootView.Children.Add(w);
            }

            // The cache is rebuilt after the copy, so lookups find the new children and not the
            // ones cleared above.
            pWidgetsWithInstanceName = new Dictionary<string, iWidget>();            
            FillWithInstantiatedItems(pRootView,pWidgetsWithInstanceName);
        }

        /// <summary>
        /// Builds the cache on first use if SetContentView has not. An unknown name returns
        /// default(T). A null name makes ContainsKey throw ArgumentNullException, and a found
        /// widget of another type throws InvalidCastException on the cast.
        /// </summary>
        public T FindViewByInstanceName<T>(string instanceName)
        {
            if (pWidgetsWithInstanceName == null)
            {
                pWidgetsWithInstanceName = new Dictionary<string, iWidget>();
                FillWithInstantiatedItems(pRootView, pWidgetsWithInstanceName);
            }

            if (pWidgetsWithInstanceName.ContainsKey(instanceName)) return (T)pWidgetsWithInstanceName[instanceName];

            return default(T);
        }

        /// <summary>
        /// Overridable
        /// </summary>
        public override void OnCreate()
        {
        }

        public override void OnStart()
        {
        }
        public override void OnResume()
        {
        }

        public override void OnPause()
        {
        }

        /// <summary>
        /// On Destroy
        /// </summary>
        public override void OnDestroy()
        {
            // Detaches the same two loading handlers that the ParentView setter attaches.
            if (pRootView != null && pRootView.ParentView != null)
            {
                ParentView.OnIsLoadingChanged -= ParentView_OnIsLoadingChanged;
                ParentView.OnLoadingPercChanged -= ParentView_OnLoadingPercChanged;
            }
        }

        /// <summary>
        /// To Override
        /// </summary>
        public virtual void InitializeComponents()
        {

        }

        /// <summary>
        /// XmlSerializer calls ShouldSerializeRootView by naming convention, so RootView is written
        /// only while this flag is true. The flag itself is not serialized.
        /// </summary>
        [XmlIgnore]
        public bool SerializeRootView { get; set; }

		public bool ShouldSerializeRootView()
		{
			return this.SerializeRootView;
		}

        /// <summary>
        /// Creates the native panel on the Android application context and routes its size changes
        /// back into this widget.
        /// </summary>
        private void InitAndroid()
        {
            this.pNativeControl = new com.zalvono.ui.android.controls.EPanel(Android.App.Application.Context);
            this.pNativeControl.AttachedWidget = this;
            this.pNativeControl.SizeChanged += pNativeControl_SizeChanged;
        }

        private void pNativeControl_SizeChanged(object sender, EventArgs e)
        {
            // ActualWidth and ActualHeight forward to the root panel. Comparing a nullable double
            // with an int is lifted, so a null ActualWidth counts as different.
            if ((this.ActualWidth != this.pNativeControl.Width) || (this.ActualHeight != this.pNativeControl.Height))
            {
                this.ActualWidth = this.pNativeControl.Width;
                this.ActualHeight = this.pNativeControl.Height;
            }
            
        }

        /// <summary>
        /// Only the explicit path releases the root panel; the finalizer passes false and leaves it
        /// alone. Afterwards, members that dereference pRootView throw, while NativeControl,
        /// Context and the Layout getter return null.
        /// </summary>
        protected void Dispose(bool dispose)
        {
            if (dispose)
            {
                pRootView.Dispose();
                pRootView = null;
            }
        }

        public override void Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from running for an object that is already disposed.
            GC.SuppressFinalize(this);
        }

        public override void DisableInteraction()
        {}

        ~CustomWidget()
        {
            Dispose(false);
        }
    }
}
