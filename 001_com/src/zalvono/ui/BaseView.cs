/*
 * A base class for screens. It owns a root Panel and holds weak references to the application and
 * its window. It forwards navigation, menus, dialogs, messaging, resources and translation lookups
 * to those two objects, and where a method checks for a missing application it falls back to a
 * default. SetContext must run first: its first non-null call runs InitializeComponents once and
 * gives the root panel its context. Tasks started through StartTask have their lifecycle events
 * routed either to virtual hooks or, for ZALVONOTask2, through ProcessBaseViewOptionsFor. That
 * method swaps the single shared odvTask dialog on the UI thread. Setting IsLoading drives a 10 ms
 * timer that pushes a sine-wave percentage to the root panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Threading;
using System.IO;
using System.Threading.Tasks;
using System.Linq;
using System.Timers;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui
{
    /// <summary>
    /// The XmlInclude attributes tell XmlSerializer about the state and alternative-view types it
    /// may meet in this graph. XmlIgnore keeps the runtime-only properties out of the XML. The
    /// NonSerialized marks apply only to Serializable-style runtime serialization.
    /// </summary>
    [XmlInclude(typeof(BaseViewState))]
    [XmlInclude(typeof(AlternativeView))]
    [Serializable()]
    public class BaseView : iView, iDestroyableObject
    {
        /// <summary>
        /// The dialog currently shown for a ZALVONOTask2 state. It is replaced each time a new
        /// state dialog opens and set to null once dismissed.
        /// </summary>
        private iZALVONOWindowDialog odvTask = null;

        /// <summary>
        /// Set once, by the first SetContext call with a non-null application, so that
        /// InitializeComponents never runs twice.
        /// </summary>
        private bool pInitialized;
        /// <summary>
        /// Created lazily by the first RunActionInBackgroud or RunAsyncAction call. It is bound to
        /// whatever Window returned at that moment, and no shown code rebuilds it when the window
        /// changes.
        /// </summary>
        private AsyncActionsQueue pAsyncActions;

        [NonSerialized]
        private iZALVONOLaunchParams pLaunchParams;
        private Panel pRootView;
        private bool pRootViewVisible;
        private int scanID;

        private BaseViewStateCollection pViewStates;
        private AlternativeViewCollection pAlternativeViews;

        /// <summary>
        /// ResetMeasure does nothing while either this flag or pStopMeaseure is true, so the last
        /// measured size is kept.
        /// </summary>
        public bool GlobalStopResetLayout { get; set; }

        public string Namespace { get; set; }
        public string Classname { get; set; }

        [field: NonSerialized()]
        public event EventHandler UpdateLayoutOccurred;
        [field: NonSerialized()]
        public event ContentViewChangingEventHandler ContentViewChanging;
        [field: NonSerialized()]
        public event EventHandler ContentViewChanged;

        [field: NonSerialized()]
        public event SelectedObjectChangedEventHandler SelectedObjectChanged;

        public iViewDesignOptions DesignOptions { get; set; }

        /// <summary>
        /// Weak, so the view does not keep the application alive. Context and Application return
        /// null both before SetContext and after the application has been collected.
        /// </summary>
        [NonSerialized()]
        private WeakReference<iZALVONOApplication> pContext;
        [NonSerialized()]
        private WeakReference<iZALVONOApplicationWindow> pWindow;


        /// <summary>
        /// Guards the check-and-subscribe step in StartTask(ZALVONOTask). Without it, two
        /// concurrent calls with the same task could both pass the Contains test and wire its
        /// handlers twice.
        /// </summary>
        [NonSerialized()]
        private object lckStartTask = new object();

        /// <summary>
        /// Lookup from instance name to widget, built lazily from the root panel tree. No shown
        /// code resets it to null, so once built it is not refreshed when children change.
        /// </summary>
        [NonSerialized()]
        private Dictionary<string, iWidget> pWidgetsWithInstanceName;


        /// <summary>
        /// Tasks whose events are already wired to this view. Entries are never removed here, so
        /// each task stays referenced for the life of the view.
        /// </summary>
        [NonSerialized()]
        private List<ZALVONOTask> pTasks;
        /// <summary>
        /// Toggled by StopResetMeasure and StartResetMeasure. While true, ResetMeasure returns
        /// early.
        /// </summary>
        private bool pStopMeaseure;

        /// <summary>
        /// Cache of the runtime type name, used as the translation scope when Classname is null.
        /// </summary>
        private string pClassShortName;
        private System.Timers.Timer pLoadingTimer;
        private bool pIsLoading;
        private double pLoadingPerc;
        /// <summary>
        /// Length in milliseconds of one full rise-and-fall cycle of LoadingPerc. It is also the
        /// divisor in Timer_Elapsed.
        /// </summary>
        private int pLoadingEffectDurationMilliseconds = 2000;
        /// <summary>
        /// Set each time IsLoading turns true, so the wave restarts from its midpoint.
        /// </summary>
        private DateTime pStartLoadingTime = DateTime.MinValue;
        public event EventHandler OnIsLoadingChanged;
        public event EventHandler OnLoadingPercChanged;

        [XmlIgnore]
        [Browsable(false)]
        public iZALVONOApplication Context
        {
            get
            {
                iZALVONOApplication app = null;
                if (this.pContext != null)
                {
                    pContext.TryGetTarget(out app);
                }
                return app;
            }
        }


        [XmlIgnore]
        [Browsable(false)]
        public iZALVONOApplication Application
        {
            get
            {
                iZALVONOApplication app = null;
                if (this.pContext != null)
                {
                    pContext.TryGetTarget(out app);
                }
                return app;
            }
        }

        /// <summary>
        /// Does nothing when the application is no longer reachable.
        /// </summary>
        public void DoTextToSpeech(string Text, bool Immediate)
        {
            iZALVONOApplication a = this.Application;
            if (a != null)
            {
                a.DoTextToSpeech(Text, Immediate);
            }
        }
        public void DoAudioTick()
        {
            iZALVONOApplication a = this.Application;
            if (a != null)
            {
                a.DoAudioTick();
            }
        }

        public BaseViewStateCollection ViewStates
        {
            get { return pViewStates; }
        }

        public AlternativeViewCollection AlternativeViews
        {
            get { return pAlternativeViews; }
            set { pAlternativeViews = value; }
        }


        /// <summary>
        /// Disposes the root panel and drops it. Afterwards the Window setter, the IsLoading setter
        /// and SetContentView dereference the null panel, so call this only when the view is
        /// finished with.
        /// </summary>
        public void ReleaseMemory()
        {
            this.pRootView.Dispose();
            this.pRootView = null;
        }

        private void ReleaseMemoryForAllHierarchy()
        {

        }

        public void StopResetMeasure()
        {
            this.pStopMeaseure = true;
        }
        public void StartResetMeasure()
        {
            this.pStopMeaseure = false;
        }
        /// <summary>
        /// Sets both last measured sizes to -1 unless measuring has been stopped locally or
        /// globally.
        /// </summary>
        public void ResetMeasure()
        {
            if (this.pStopMeaseure)
            {
                return;
            }
            if (this.GlobalStopResetLayout)
            {
                return;
            }
            this.LastMeasuredWidth = -1;
            this.LastMeasuredHeight = -1;
        }

        public int LastMeasuredWidth { get; set; }
        public int LastMeasuredHeight { get; set; }
        public bool IsOnMeasureRunning { get; set; }

        /// <summary>
        /// Looks up the term scoped by GetClassShortName and lowercases it first. For example,
        /// "Save" in a view of type LoginView with no Classname becomes GetTText("LoginView",
        /// "save"). Without an application the term comes back unchanged.
        /// </summary>
        public string ContextGetTText(string term)
        {
            iZALVONOApplication c = this.Context;
            if (c != null)
            {
                return c.GetTText(this.GetClassShortName(), term.ToLower());
            }
            return term;
        }
        /// <summary>
        /// Uses a null scope, and the term is passed as given.
        /// </summary>
        public string CommonGetTText(string term)
        {
            iZALVONOApplication c = this.Context;
            if (c != null)
            {
                return c.GetTText(null, term);
            }
            return term;
        }

        /// <summary>
        /// An explicitly set Classname wins. Otherwise GetType gives the runtime type, so a
        /// subclass gets its own name, cached after the first call.
        /// </summary>
        private string GetClassShortName()
        {
            if (this.Classname != null)
            {
                return this.Classname;
            }
            if (pClassShortName == null)
            {
                pClassShortName = GetType().Name.ToString();
            }
            return pClassShortName;
        }

        /// <summary>
        /// Passes the format arguments with null text parts. Unlike the single-argument overload,
        /// this one does not lowercase the term.
        /// </summary>
        public string ContextGetTText(string term, params string[] p)
        {
            iZALVONOApplication c = this.Context;
            if (c != null)
            {
                return c.GetTText(this.GetClassShortName(), term, null, p);
            }
            return term;
        }
        public string CommonGetTText(string term, params string[] p)
        {
            iZALVONOApplication c = this.Context;
            if (c != null)
            {
                return c.GetTText(null, term, null, p);
            }
            return term;
        }
        /// <summary>
        /// Forwards both the text parts and the format arguments under the class scope.
        /// </summary>
        public string ContextGetTText(string term, Dictionary<string, string> textParts, params string[] p)
        {
            iZALVONOApplication c = this.Context;
            if (c != null)
            {
                return c.GetTText(this.GetClassShortName(), term, textParts, p);
            }
            return term;
        }
        public string CommonGetTText(string term, Dictionary<string, string> textParts, params string[] p)
        {
            iZALVONOApplication c = this.Context;
            if (c != null)
            {
                return c.GetTText(this.GetClassShortName(), term, textParts, p);
            }
            return term;
        }
        /// <summary>
        /// Goes through Window with no null check, so it throws once no live window is reachable.
        /// The same holds for every other member that dereferences Window directly.
        /// </summary>
        public iZALVONOApplicationServices Services
        {
            get
            {
                return Window.Services;
            }
        }

        /// <summary>
        /// The one-millisecond delay makes the rest of the method continue asynchronously, so the
        /// caller gets a Task back before the lock is taken. Registration happens under the lock.
        /// The task is started outside the lock so a long Start does not block other registrations.
        /// </summary>
        public async System.Threading.Tasks.Task StartTask(ZALVONOTask task)
        {
            await Task.Delay(1);
            lock (lckStartTask)
            {
                if (this.pTasks== null)
                {
                    this.pTasks = new List<ZALVONOTask>();
                }
                // Only the first call for a given task subscribes, so each hook fires once per
                // event even if StartTask is called again.
                if (!this.pTasks.Contains(task))
                {
                    this.pTasks.Add(task);
                    task.OnStartEvent += Task_OnStartEvent;
                    task.OnRunEvent += Task_OnRunEvent;
                    task.OnLongRunEvent += Task_OnLongRunEvent;
                    task.OnFinishEvent += Task_OnFinishEvent;
                    task.OnErrorEvent += Task_OnErrorEvent;
                }
            }
            await task.Start();
        }



        /// <summary>
        /// Starts at once, with no delay.
        /// </summary>
        public async System.Threading.Tasks.Task StartTask(ZALVONOTask2 task2, ZALVONOTask2UIOptions options)
        {
            await StartTask(task2, options, 0);
        }

        /// <summary>
        /// The handlers are wired before any delay and before Start, so no early state event is
        /// missed. Task2_OnBeforeComplete removes them once the task reaches InComplete.
        /// </summary>
        public async System.Threading.Tasks.Task StartTask(ZALVONOTask2 task2, ZALVONOTask2UIOptions options, int delayMS)
        {
            task2.OnPreAsync += Task2_OnPreAsync;
            task2.OnAsync += Task2_OnAsync;
            task2.OnLongAsync += Task2_OnLongAsync;
            task2.OnAfterAsync += Task2_OnAfterAsync;
            task2.OnTimeout += Task2_OnTimeout;
            task2.OnError += Task2_OnError;
            task2.OnBeforeComplete += Task2_OnBeforeComplete;

            // Stored on the task itself, so each state handler below reads its per-state dialog
            // settings from the sender.
            task2.BaseViewOptions = options;
            if (delayMS > 0)
            {
                await Task.Delay(delayMS);
            }
            await task2.Start();
        }

        /// <summary>
        /// When the task is complete, this detaches all seven handlers and closes any open state
        /// dialog. The null test is repeated inside the lambda because odvTask may change between
        /// queuing the action and running it on the UI thread.
        /// </summary>
        private void Task2_OnBeforeComplete(object sender)
        {
            ZALVONOTask2 task2 = (ZALVONOTask2)sender;

            if (task2.State == TaskState.InComplete)
            {
                task2.OnPreAsync -= Task2_OnPreAsync;
                task2.OnAsync -= Task2_OnAsync;
                task2.OnLongAsync -= Task2_OnLongAsync;
                task2.OnAfterAsync -= Task2_OnAfterAsync;
                task2.OnTimeout -= Task2_OnTimeout;
                task2.OnError -= Task2_OnError;
                task2.OnBeforeComplete -= Task2_OnBeforeComplete;

                if (odvTask != null)
                {
                    RunOnUIThread(() =>
                    {
                        if (odvTask != null)
                        {
                            odvTask.Dismiss();
                            odvTask = null;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Logs the sender type and the full exception text, then shows the error dialog if options
        /// were given.
        /// </summary>
        private void Task2_OnError(object sender, Exception ex)
        {
            ZALVONOTask2 task2 = (ZALVONOTask2)sender;
            AppLog.Write("ERROR IN "+ sender.GetType().ToString());
            AppLog.Write(ex.ToString());

            if (task2.BaseViewOptions != null)
            {
                ProcessBaseViewOptionsFor(task2, task2.BaseViewOptions.OnError, TaskState.InTaskError);
            }
        }

        /// <summary>
        /// This handler and the four below each map one task event to its matching option handler
        /// and TaskState. They do nothing when the task has no options.
        /// </summary>
        private void Task2_OnTimeout(object sender)
        {
            ZALVONOTask2 task2 = (ZALVONOTask2)sender;
            if (task2.BaseViewOptions != null)
            {
                ProcessBaseViewOptionsFor(task2, task2.BaseViewOptions.OnTimeout, TaskState.InTaskTimeout);
            }
        }

        private void Task2_OnAfterAsync(object sender)
        {
            ZALVONOTask2 task2 = (ZALVONOTask2)sender;
            if (task2.BaseViewOptions != null)
            {
                ProcessBaseViewOptionsFor(task2, task2.BaseViewOptions.OnAfterAsync, TaskState.InAfterAsync);
            }
        }

        private void Task2_OnLongAsync(object sender)
        {
            ZALVONOTask2 task2 = (ZALVONOTask2)sender;
            if (task2.BaseViewOptions != null)
            {
                ProcessBaseViewOptionsFor(task2, task2.BaseViewOptions.OnLongAsync, TaskState.InLongAsync);
            }
        }

        private void Task2_OnAsync(object sender)
        {
            ZALVONOTask2 task2 = (ZALVONOTask2)sender;
            if (task2.BaseViewOptions != null)
            {
                ProcessBaseViewOptionsFor(task2, task2.BaseViewOptions.OnAsync, TaskState.InAsync);
            }
        }

        /// <summary>
        /// The first state event in the sequence routed through ProcessBaseViewOptionsFor.
        /// </summary>
        private void Task2_OnPreAsync(object sender)
        {
            ZALVONOTask2 task2 = (ZALVONOTask2)sender;
            if (task2.BaseViewOptions != null)
            {
                ProcessBaseViewOptionsFor(task2, task2.BaseViewOptions.OnPreAsync, TaskState.InPreAsync);
            }
        }

        /// <summary>
        /// Swaps the shared state dialog. With no handler for this state, the current dialog stays
        /// open. Otherwise it queues dismissal of the current dialog, resolves the confirm and deny
        /// actions, and then shows the new dialog on the UI thread and stores it in odvTask. For
        /// example, if OnAsync showed a dialog and OnLongAsync has ConfirmGoBack set, the first
        /// dialog closes and the new one's confirm button calls GoBack.
        /// </summary>
        private void ProcessBaseViewOptionsFor(ZALVONOTask2 task2, ZALVONOTask2UIOptionsStateHandler stateHandler, TaskState CallerState)
        {
            if (stateHandler == null)
            {
                return;
            }

            if (CallerState == TaskState.InTaskError)
            {
                Console.WriteLine("");
            }

            // Captured in a local so the queued lambda dismisses this dialog, even though odvTask
            // is reassigned later.
            iZALVONOWindowDialog odv2 = this.odvTask;
            if (odv2 != null)
            {
                RunOnUIThread(() =>
                {
                    odv2.Dismiss();
                });
            }

            Action actionDeny = null;

            Action actionConfirm = null;

            // The GoBack flags take priority over any Deny or Confirm action in the handler.
            if (stateHandler.DenyGoBack)
            {
                actionDeny = this.GoBack;
            }
            else
            {
                actionDeny = stateHandler.Deny;
            }

            if(stateHandler.ConfirmGoBack)
            {
                actionConfirm = this.GoBack;
            }
            else
            {
                actionConfirm = stateHandler.Confirm;
            }


            RunOnUIThread(() =>
            {

                // A custom widget dialog receives the task as its DataContext, so the widget can
                // read the task's state.
                if (stateHandler.CustomWidgetType != null)
                {
                    odvTask = ShowDialog(stateHandler.Title, stateHandler.CustomWidgetType, task2, stateHandler.CustomWidgetDialogOptions);
                }
                else
                {
                    odvTask = ShowDialog(stateHandler.Title, stateHandler.Message, stateHandler.DialogType, stateHandler.ConfirmLabel, actionConfirm, stateHandler.DenyLabel, actionDeny);
                }

                // The task may have completed while this dialog was queued, after
                // Task2_OnBeforeComplete had already run. The dialog just opened would then never
                // be closed, so its dismissal is queued here.
                if (task2.State == TaskState.InComplete)
                {
                    RunOnUIThread(() =>
                    {
                        if (odvTask != null)
                        {
                            odvTask.Dismiss();
                            odvTask = null;
                        }
                    });
                }

            });

        }

        /// <summary>
        /// These five handlers forward the events of a plain ZALVONOTask to the matching virtual
        /// hooks.
        /// </summary>
        private void Task_OnErrorEvent(object sender, Exception ex)
        {
            this.TaskErrorEvent(sender, ex);
        }

        private void Task_OnFinishEvent(object sender)
        {
            this.TaskFinishEvent(sender);
        }

        private void Task_OnLongRunEvent(object sender)
        {
            this.TaskLongRunEvent(sender);
        }

        private void Task_OnRunEvent(object sender)
        {
            this.TaskRunEvent(sender);
        }

        private void Task_OnStartEvent(object sender)
        {
            this.TaskStartEvent(sender);
        }

        /// <summary>
        /// Uses the device size truncated to int. The parameter must be non-null, because
        /// DeviceInfo is read before the null check in the other overload.
        /// </summary>
        public void SetContext(iZALVONOApplication Context)
        {
            SetContext(Context, (int)Context.DeviceInfo.Width, (int)Context.DeviceInfo.Height);
        }

            /// <summary>
            /// A null application clears the reference. Only the first non-null call runs
            /// InitializeComponents and then gives the root panel its context and parent. Later
            /// calls replace the weak reference but leave the root panel's Context as it was first
            /// set.
            /// </summary>
            public void SetContext(iZALVONOApplication Context, int containerWidth, int containerHeight)
        {
            if(Context !=null)
            {
                this.pContext = new WeakReference<iZALVONOApplication>(Context);
            }
            else
            {
                this.pContext = null;
            }
            if (this.pContext != null)
            {
                if (!this.pInitialized)
                {
                    InitializeComponents();
                    this.pRootView.Context = Context;
                    this.pRootView.ParentIView = this;
                    this.pInitialized = true;
                }
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public virtual iZALVONOApplicationWindow Window
        {
            get
            {
                iZALVONOApplicationWindow W = null;
                if (pWindow != null)
                {
                    pWindow.TryGetTarget(out W);
                }
                return W;
            }
            set
            {
                if (value != null)
                {
                    this.pWindow = new WeakReference<iZALVONOApplicationWindow>(value);
                }
                else
                {
                    this.pWindow = null;
                }
                this.pRootView.Window = value;
            }
        }


        /// <summary>
        /// Creates the state and alternative collections and a root panel linked back to this view.
        /// Context and window arrive later through SetContext and Window.
        /// </summary>
        public BaseView()
        {
            pViewStates = new BaseViewStateCollection();
            pAlternativeViews = new AlternativeViewCollection();
            pRootView = new Panel();
            pRootView.ParentView = this;
            pRootView.ParentIView = this;
        }

        /// <summary>
        /// The Send overloads and the message registration methods silently do nothing when the
        /// application is gone.
        /// </summary>
        public void Send(string ID, object msg)
        {
            if (this.Context == null)
            {
                return;
            }
            this.Context.Send(this, ID, msg);
        }
        public void Send(Type TargetType, object msg)
        {
            if (this.Context == null)
            {
                return;
            }
            this.Context.Send(this, TargetType, msg);
        }
        public void Send(object msg)
        {
            if (this.Context == null)
            {
                return;
            }
            this.Context.Send(this, msg);
        }
        public void RegisterForMessages()
        {
            if (this.Context == null)
            {
                return;
            }
            this.Context.RegisterForExchangeMessages(this);
        }
        public void RegisterForMessages(string ID)
        {
            if (this.Context == null)
            {
                return;
            }
            this.Context.RegisterForExchangeMessages(ID, this);
        }
        /// <summary>
        /// Returns false when no application is reachable.
        /// </summary>
        public bool ExistListener(string ID)
        {
            if (this.Context == null)
            {
                return false;
            }
            return this.Context.ExistListener(ID);
        }
        public iZALVONOSettingsManager SettingsManager
        {
            get
            {
                return this.Window.SettingsManager;
            }
        }
        /// <summary>
        /// Skipped when no window reference has ever been set. It tests the reference, not whether
        /// the window is still alive.
        /// </summary>
        public void CloseKeyboard()
        {
            if (this.pWindow != null)
            {
                this.Window.CloseKeyboard();
            }
        }
        public void CloseSoftKeyboard()
        {
            if (this.pWindow != null)
            {
                this.Window.CloseSoftKeyboard();
            }
        }
        /// <summary>
        /// Returns the Output of the resource manager's bitmap result for this view and path.
        /// </summary>
        public object GetResource(string path)
        {
            return this.Context.ResourceManager.GetBitmap(this, path).Output;
        }

        public iZALVONODatabaseEngine DBE
        {
            get
            {
                return this.Context.DBE;
            }
        }
        public void UnRegisterForMessages()
        {
            if (this.Context == null)
            {
                return;
            }
            this.Context.UnRegisterForExchangeMessages(this);
        }
        public virtual void OnExchangeMessage(object sender, object msg)
        {

        }

        public string Title
        {
            get
            {
                return "";
            }
        }


        /// <summary>
        /// The setter stores the panel as given, without linking it to this view or giving it a
        /// context.
        /// </summary>
        public Panel RootView
        {
            get { return this.pRootView; }
            set { this.pRootView = value; }
        }




        internal void NotifyUpdateLayout(iWidget widget)
        {
            if (this.UpdateLayoutOccurred != null)
            {
                this.UpdateLayoutOccurred(this, (EventArgs)widget);
            }
        }
        /// <summary>
        /// Raises SelectedObjectChanged with this view as sender and the widget as the argument.
        /// </summary>
        public void NotifyObjectSelected(iWidget widget)
        {
            if (this.SelectedObjectChanged != null)
            {
                this.SelectedObjectChanged(this, widget);
            }
        }


        /// <summary>
        /// Loads another view through the resource manager and rebuilds this root panel from it.
        /// The root panel's children are cleared, its style and layout are copied, and the loaded
        /// view's child widgets are added here. The instance-name lookup is built only if it does
        /// not exist yet.
        /// </summary>
        public void SetContentView(string viewName)
        {
            BaseView bv = this.Context.ResourceManager.LoadView(viewName);
            this.pRootViewVisible = false;
            this.pRootView.Children.Clear();
            this.pRootView.Style = bv.RootView.Style;
            this.pRootView.Layout = bv.RootView.Layout;
            foreach (iWidget item in bv.RootView.Children)
            {
                this.pRootView.Children.Add(item);
            }
            if (this.pWidgetsWithInstanceName == null)
            {
                this.pWidgetsWithInstanceName = new Dictionary<string, iWidget>();
                FillWithInstantiatedItems(this.pRootView, this.pWidgetsWithInstanceName);
            }
        }

        public void OpenLeftMenu()
        {
            this.Window.OpenLeftMenu();
        }

        public iZALVONOWindowDialogPickers Pickers
        {
            get
            {
                return this.Window.Pickers;
            }
        }

        /// <summary>
        /// Launch parameters for this page. They are excluded from XML and from runtime
        /// serialization.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public iZALVONOLaunchParams Request
        {
            get
            {
                return this.pLaunchParams;
            }
            set
            {
                this.pLaunchParams = value;
            }
        }

        public void OpenLeftMenu(Type viewType)
        {
            this.Window.OpenLeftMenu(viewType);
        }
        public void OpenLeftMenu(Type viewType, MenuOptions options)
        {
            this.Window.OpenLeftMenu(viewType, null, options);
        }

        /// <summary>
        /// Throws when no window reference has been set. The other menu and page methods
        /// dereference Window without this check.
        /// </summary>
        public void LoadLeftMenu(Type viewType)
        {
            if (pWindow == null)
            {
                throw new Exception("NO WINDOW SETTED");
            }
            this.Window.LoadLeftMenu(viewType);
        }

        public void UnLoadLeftMenu()
        {
            if (pWindow == null)
            {
                throw new Exception("NO WINDOW SETTED");
            }
            this.Window.UnLoadLeftMenu();
        }

        public void LoadRightMenu(Type viewType)
        {
            this.Window.LoadRightMenu(viewType);
        }

        public void OpenRightMenu()
        {
            this.Window.OpenRightMenu();
        }

        public void OpenRightMenu(Type viewType)
        {
            this.Window.OpenRightMenu(viewType);
        }
        public void OpenRightMenu(Type viewType, MenuOptions options)
        {
            this.Window.OpenRightMenu(viewType, null, options);
        }

        /// <summary>
        /// The OpenPage and OpenPageInNewWindow overloads forward their arguments to the window
        /// unchanged.
        /// </summary>
        public void OpenPage(Type viewType)
        {
            this.Window.OpenPage(viewType);
        }
        public bool IsPageLoadedIn(Type viewType, enumFrameLocation FrameLocation)
        {
            return this.Window.IsPageLoadedIn(viewType, FrameLocation);
        }
        public void OpenPage(Type viewType, bool WithHistory)
        {
            this.Window.OpenPage(viewType, WithHistory);
        }
        public void OpenPage(Type viewType, bool WithHistory, bool Animated)
        {
            this.Window.OpenPage(viewType, WithHistory, Animated);
        }

        public void OpenPage(Type viewType, LaunchParams Params)
        {
            this.Window.OpenPage(viewType, Params);
        }
        public void OpenPage(Type viewType, LaunchParams Params, bool WithHistory)
        {
            this.Window.OpenPage(viewType, Params, WithHistory);
        }
        public void OpenPage(Type viewType, LaunchParams Params, bool WithHistory, bool Animated)
        {
            this.Window.OpenPage(viewType, Params, WithHistory, Animated);
        }

        public void OpenPageInNewWindow(Type viewType)
        {
            this.Window.OpenPageInNewWindow(viewType);
        }
        /// <summary>
        /// Passes only the view type to the window. DataContext is not forwarded.
        /// </summary>
        public void OpenPageInNewWindow(Type viewType, object DataContext)
        {
            this.Window.OpenPageInNewWindow(viewType);
        }
        public void OpenPageInNewWindow(Type viewType, WindowOptions options)
        {
            this.Window.OpenPageInNewWindow(viewType, options);
        }

        public void OpenPageInNewWindow(Type viewType, LaunchParams Params)
        {
            this.Window.OpenPageInNewWindow(viewType, Params);
        }
        public void OpenPageInNewWindow(Type viewType, LaunchParams Params, WindowOptions options)
        {
            this.Window.OpenPageInNewWindow(viewType, Params, options);
        }

        public void OpenWindow(Type windowType)
        {
            this.Window.OpenWindow(windowType);
        }
        public void OpenWindow(Type windowType, WindowOptions Options)
        {
            this.Window.OpenWindow(windowType);
        }
        public void OpenWindow(Type windowType, LaunchParams Params)
        {
            this.Window.OpenWindow(windowType, Params);
        }
        public void CloseMenu()
        {
            this.Window.CloseOpenedMenu();
        }
        public void OpenDocument(string documentPath)
        {
            this.Window.OpenDocument(documentPath);
        }

        public void OpenUrl(string url)
        {
            this.Window.OpenUrl(url);
        }

        public void CloseWindow()
        {
            if (this.Window != null)
            {
                this.Window.CloseWindow();
            }
        }

        public void CloseWindow(bool Animated)
        {
            this.Window.CloseWindow(false);
        }

        public void GoBack()
        {
            this.Window.GoBack();
        }



        /// <summary>
        /// Queues a background action with no result callback.
        /// </summary>
        public void RunActionInBackgroud(AsyncAction a)
        {
            RunActionInBackgroud(a, null);
        }
        /// <summary>
        /// Creates the shared queue on first use and hands the action and its result callback to
        /// it.
        /// </summary>
        public void RunActionInBackgroud(AsyncAction a, AsyncActionResult r)
        {
            if (pAsyncActions == null)
            {
                pAsyncActions = new AsyncActionsQueue(this.Window);
            }
            this.pAsyncActions.Start(a, r);
        }
        /// <summary>
        /// Fire-and-forget: the call returns at once. Because WaitProc is async void, an exception
        /// thrown by the action is not returned to the caller.
        /// </summary>
        public void RunDeferer(Action a, int sleepTimeMS)
        {
            WaitProc(a, sleepTimeMS);
        }

        /// <summary>
        /// The await resumes on the caller's synchronization context when one exists, so the action
        /// runs on that context after the delay.
        /// </summary>
        private async void WaitProc(Action a, int sleepTimeMS)
        {
            await Task.Delay(sleepTimeMS);
            a();
        }
        public void RunAsyncAction(TaskAsyncAction a)
        {
            RunAsyncAction(a, null);
        }
        public void RunAsyncAction(TaskAsyncAction a, TaskAsyncActionResult r)
        {
            if (pAsyncActions == null)
            {
                pAsyncActions = new AsyncActionsQueue(this.Window);
            }
            this.pAsyncActions.Start(a, r);
        }
        /// <summary>
        /// Every UI-bound step in this class goes through here, so it requires a live window.
        /// </summary>
        public void RunOnUIThread(Action a)
        {
            this.Window.RunOnUIThread(a);
        }
        /// <summary>
        /// The custom-widget overloads pass this view as the dialog owner. The message overloads
        /// below do not.
        /// </summary>
        public iZALVONOWindowDialog ShowDialog(System.Type customWidgetType, object DataContext)
        {
            return this.Window.ShowDialog(this, null, customWidgetType, DataContext);
        }
        public iZALVONOWindowDialog ShowDialog(System.Type customWidgetType, object DataContext, DialogOptions options)
        {
            return this.Window.ShowDialog(this, null, customWidgetType, DataContext, options);
        }
        public iZALVONOWindowDialog ShowDialog(string title, System.Type customWidgetType, object DataContext)
        {
            return this.Window.ShowDialog(this, title, customWidgetType, DataContext);
        }
        public void OpenPhone(string message, object DataContext)
        {
            this.Window.OpenPhone(message, DataContext);
        }
        public void ShowToast(string message)
        {
            this.Window.ShowToast(message);
        }
        public iZALVONOWindowDialog ShowDialog(string title, System.Type widgetType, object DataContext, DialogOptions options)
        {
            return this.Window.ShowDialog(this, title, widgetType, DataContext, options);
        }
        public iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType)
        {
            return this.Window.ShowDialog(title, message, dialogType);
        }
        public iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType, System.Action confirmAction)
        {
            return this.Window.ShowDialog(title, message, dialogType, confirmAction);
        }
        public iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType, string confirmLabel, System.Action confirmAction)
        {
            return this.Window.ShowDialog(title, message, dialogType, confirmLabel, confirmAction);
        }
        public iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType, Action confirmAction, Action denyAction)
        {
            return this.Window.ShowDialog(title, message, dialogType, confirmAction, denyAction);
        }
        public iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType, string confirmLabel, Action confirmAction, string denyLabel, Action denyAction)
        {
            return this.Window.ShowDialog(title, message, dialogType, confirmLabel, confirmAction, denyLabel, denyAction);
        }
        /// <summary>
        /// Blocks the calling thread. Called on the UI thread, it freezes the interface for that
        /// long.
        /// </summary>
        public void Sleep(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        /// <summary>
        /// This value is the divisor in Timer_Elapsed. Zero makes the computed percentage NaN.
        /// </summary>
        public int LoadingEffectDurationMilliseconds
        {
            get
            {
                return pLoadingEffectDurationMilliseconds;
            }
            set
            {
                this.pLoadingEffectDurationMilliseconds = value;
            }
        }
        /// <summary>
        /// Always between 0 and 1, as produced by Timer_Elapsed.
        /// </summary>
        public double LoadingPerc
        {
            get
            {
                return pLoadingPerc;
            }
        }
        /// <summary>
        /// Setting the current value again does nothing. A change raises OnIsLoadingChanged,
        /// creates the 10 ms repeating timer the first time, and mirrors the flag onto the root
        /// panel. It then starts the timer with a fresh start time, or stops it.
        /// </summary>
        public bool IsLoading
        {
            get
            {
                return pIsLoading;
            }
            set
            {
                if (pIsLoading == value) { return; }
                this.pIsLoading = value;

                if(this.OnIsLoadingChanged!=null)
                {
                    this.OnIsLoadingChanged(this, EventArgs.Empty);
                }

                if (this.pLoadingTimer == null)
                {
                    this.pLoadingTimer = new System.Timers.Timer();
                    this.pLoadingTimer.Interval = 10; //ms
                    this.pLoadingTimer.AutoReset = true;
                    this.pLoadingTimer.Elapsed += this.Timer_Elapsed;
                }
                this.pRootView.IsLoading = pIsLoading;

                if (this.pIsLoading)
                {
                    this.pStartLoadingTime = DateTime.Now;
                    this.pLoadingTimer.Start();
                }
                else
                {
                    this.pLoadingTimer.Stop();
                }
            }
        }

        /// <summary>
        /// Runs on a timer thread. It maps the elapsed time onto one sine cycle scaled to the 0 to
        /// 1 range. With a 2000 ms duration: 0 ms gives sin 0, so 0.5. 500 ms gives 500/2000 =
        /// 0.25, times 2π = π/2, sin 1, so 1.0. 1500 ms gives 0.0. 2500 ms wraps to 500 and gives
        /// 1.0 again. The result is then applied on the UI thread.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            pLoadingPerc = ((Math.Sin((DateTime.Now - pStartLoadingTime).TotalMilliseconds % pLoadingEffectDurationMilliseconds / pLoadingEffectDurationMilliseconds * Math.PI * 2) * 0.5) + 0.5);

            this.RunOnUIThread(() =>
            {
                // Checked because ReleaseMemory may have dropped the panel while ticks were still
                // queued.
                if(pRootView!=null)
                {
                    pRootView.LoadingPerc = pLoadingPerc;
                }
                if (OnLoadingPercChanged != null)
                {
                    OnLoadingPercChanged(this, EventArgs.Empty);
                }
            });
        }

        /// <summary>
        /// Walks the tree depth-first, parent before children. When two widgets share a name, the
        /// one visited first is kept and later ones are ignored.
        /// </summary>
        private void FillWithInstantiatedItems(iWidget widget, Dictionary<string, iWidget> widgetsWithInstanceName)
        {
            if (!string.IsNullOrEmpty(widget.InstanceName))
            {
                if (!widgetsWithInstanceName.ContainsKey(widget.InstanceName))
                {
                    widgetsWithInstanceName.Add(widget.InstanceName, widget);
                }
            }
            if (widget is iWidgetsContainer)
            {
                iWidgetsContainer ic = (iWidgetsContainer)widget;
                for (int i = 0; i < ic.Children.Count; i++)
                {
                    iWidget w = ic.Children[i];
                    this.FillWithInstantiatedItems(w, widgetsWithInstanceName);
                }
            }
        }

        /// <summary>
        /// Builds the lookup on first use. It returns default(T) for an unknown name and throws
        /// InvalidCastException when the widget is not a T.
        /// </summary>
        public T FindViewByInstanceName<T>(string instanceName)
        {
            if (pWidgetsWithInstanceName == null)
            {
                this.pWidgetsWithInstanceName = new Dictionary<string, iWidget>();
                FillWithInstantiatedItems(this.pRootView, this.pWidgetsWithInstanceName);
            }
            if (this.pWidgetsWithInstanceName.ContainsKey(instanceName))
            {
                return (T)(object)pWidgetsWithInstanceName[instanceName];
            }
            return default(T);
        }

        public bool IsStarted { get; set; }

        #region VIRTUAL METHOD

        public virtual void OnCreate()
        {
        }
        public virtual void OnStart()
        {
        }
        /// <summary>
        /// Restarts the loading animation only when a timer exists and loading is still on.
        /// </summary>
        public virtual void OnResume() {
            if(this.pLoadingTimer!=null)
            {
                if (this.IsLoading)
                {
                    this.pLoadingTimer.Start();
                }
            }
        }

        /// <summary>
        /// Stops the animation ticks while paused. IsLoading keeps its value, so OnResume can
        /// restart them.
        /// </summary>
        public virtual void OnPause() {
            if (this.pLoadingTimer != null)
            {
                this.pLoadingTimer.Stop();
            }
        }

        /// <summary>
        /// Detaches, stops and closes the timer so that no tick reaches the view afterwards, then
        /// unregisters from messages. That last step needs the application to be reachable, because
        /// Context is not null-checked here.
        /// </summary>
        public virtual void OnDestroy() {
            if (this.pLoadingTimer != null)
            {
                this.pLoadingTimer.Elapsed -= this.Timer_Elapsed;
                this.pLoadingTimer.Stop();
                this.pLoadingTimer.Close();
                this.pLoadingTimer = null;
            }
            this.Context.UnRegisterForExchangeMessages(this);
        }

        /// <summary>
        /// Empty by default. Overrides get the args object, whose Handled flag they can set.
        /// </summary>
        public virtual void OnBackHardwarePressed(OnBackHardwarePressedArgs args)
        {
        }

        public virtual void OnPictureTaken(Stream s)
        {
        }
        public virtual void OnMediaPicked(Stream s, string fileType)
        {
        }
        public virtual void OnFileSelected(string path)
        {
        }

        /// <summary>
        /// Empty hooks that subclasses override to react to events of tasks started through
        /// StartTask(ZALVONOTask).
        /// </summary>
        public virtual void TaskStartEvent(object sender)
      {
      }

      public virtual void TaskRunEvent(object sender)
      {
      }

      public virtual void TaskLongRunEvent(object sender)
      {
      }

      public virtual void TaskFinishEvent(object sender)
      {
      }

      public virtual void TaskErrorEvent(object sender, Exception ex)
      {
      }
      /// <summary>
      /// Called once, from the first SetContext with an application, before the root panel is given
      /// that context.
      /// </summary>
      public virtual void InitializeComponents()
        {

        }
        #endregion

    }

    /// <summary>
    /// Carries a Handled flag that overrides of OnBackHardwarePressed can set.
    /// </summary>
    public class OnBackHardwarePressedArgs
    {
        public bool Handled { get; set; }
    }
}
