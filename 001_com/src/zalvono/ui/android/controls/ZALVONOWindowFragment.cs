/*
 * Hosts one framework screen in an AndroidX fragment and forwards the Android lifecycle to it and
 * its widget tree. OnCreateView reads the screen type name and a '|'-separated list of parameter
 * names, from saved state if present or else from Arguments. It resolves and instantiates the
 * type, copies each named parameter into LaunchParams, and has the application build the native
 * view before calling OnCreate on the screen and, through VMCall, on every widget. Later lifecycle
 * calls go the same way: pStarted limits starting to once per built screen, and DestroyView
 * unregisters and tears everything down. ZALVONOWindowFragmentView hosts the screen's root native
 * control and re-lays out the widget tree when its measured size changes. ZALVONOWindowFrameLayout
 * tells the activity the keyboard is visible whenever it measures shorter than the device.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Views.InputMethods;
using Android.App;
using Android.Util;
using Android.Bluetooth;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using AndroidX.Core.View;

namespace com.zalvono.ui.android.controls
{
    public partial class ZALVONOWindowFragment : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Guards OnStart so the view and its widgets get their start call only once per view that
        /// OnCreateView builds, even though Android calls OnStart again after each stop.
        /// </summary>
        bool pStarted;
        ZALVONOApplication pZALVONOApplication;
        ZALVONOWindowActivity pWindowActivity;
        /// <summary>
        /// The screen built by OnCreateView; null before that and after DestroyView.
        /// </summary>
        iView view;
        /// <summary>
        /// Also used in OnResume as the analytics screen name and class.
        /// </summary>
        string viewTypeName;
        string viewParamLst;
        bool pTrackAnalytics;

        /// <summary>
        /// When true, OnCreateView doesn't install the window insets listener on its container.
        /// </summary>
        bool pParentIsMultiViewLayer;

        public bool TrackAnalytics
        {
            get
            {
                return pTrackAnalytics;
            }
            set
            {
                pTrackAnalytics = value;
            }
        }

        /// <summary>
        /// Android recreates fragments through a parameterless constructor, which is provided below.
        /// A system-recreated instance starts with tracking off; with RetainInstance
        /// set in OnCreate, the retained one is reused across configuration changes.
        /// </summary>
        public ZALVONOWindowFragment(bool TrackAnalytics, bool parentIsMultiViewLayer = false)
        {
            pTrackAnalytics = TrackAnalytics;
            pParentIsMultiViewLayer = parentIsMultiViewLayer;
        }

        public ZALVONOWindowFragment() : this(false)
        {
        }

        /// <summary>
        /// Null until OnCreateView succeeds and again after the screen is destroyed.
        /// </summary>
        public iView BaseView
        {
            get
            {
                return view;
            }
        }
        /// <summary>
        /// Activity is cast before base.OnCreate runs. The cast throws if the host is not a
        /// ZALVONOWindowActivity.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            pWindowActivity = (ZALVONOWindowActivity)Activity;
            base.OnCreate(savedInstanceState);
            pZALVONOApplication = ZALVONOApplication.GetInstance();
            Log.Debug("EXAWINDOWFRAGMENT", "OnCreate");
            // The instance and its fields, including view and pStarted, then survive configuration
            // changes, which is why OnCreateView may find an existing screen.
            RetainInstance = true;
        }
        /// <summary>
        /// Only the screen type name and the '|'-separated list of parameter names are copied from
        /// Arguments, together with the value of each listed parameter.
        /// </summary>
        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString("___viewType", Arguments.GetString("___viewType"));
            outState.PutString("___viewParams", Arguments.GetString("___viewParams"));
            string pl = Arguments.GetString("___viewParams");
            if (!string.IsNullOrEmpty(pl))
            {
                // With "petId|mode", where petId is stored as int 7 and mode as the string "edit",
                // GetInt returns 7 for petId so it is copied as an int, while for mode it returns
                // the int.MinValue default, so mode is copied as a string.
                foreach (string pn in pl.Split('|'))
                    if (Arguments.GetInt(pn, int.MinValue) != int.MinValue) outState.PutInt(pn, Arguments.GetInt(pn));
                    else outState.PutString(pn, Arguments.GetString(pn));
            }
        }
        /// <summary>
        /// Each failing step before the Request assignment logs and returns null, so the fragment
        /// is left without a view instead of crashing.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (!pParentIsMultiViewLayer)
            {
                // Skipped for fragments inside a multi-view layer, so only a top-level screen
                // installs the insets listener on its container.
                ViewCompat.SetOnApplyWindowInsetsListener(container, new MyWindowInsetsListener());
            }
            try
            {
                GlobalTimer.Reset("ONCREATE_VIEW");
                GlobalTimer.Set("ZALVONOWindowFragment:OnCreateView start");
                Log.Debug("EXAWINDOWFRAGMENT", "OnCreateView");
                // Saved state is preferred so that a recreated fragment reads the keys
                // OnSaveInstanceState wrote.
                if (savedInstanceState != null)
                {
                    viewTypeName = savedInstanceState.GetString("___viewType");
                    viewParamLst = savedInstanceState.GetString("___viewParams");
                }
                else
                {
                    viewTypeName = Arguments.GetString("___viewType");
                    viewParamLst = Arguments.GetString("___viewParams");
                }
                Log.Debug("EXAWINDOWFRAGMENT", "OnCreateView:" + viewTypeName);
            }
            catch (Exception ex)
            {
                Log.Error("EXAWINDOWFRAGMENT", "OnCreateView Err1" + ex.ToString());
                Console.WriteLine("*****ERR1:" + ex.Message);
                Console.WriteLine("*****ERR1 ST:" + ex.StackTrace.ToString());
                return null;
            }

            LaunchParams lp = null;
            Type t = null;
            try
            {
                // These checks only log which link is null; the access that follows then throws,
                // the catch below logs it, and the method returns null.
                if (pZALVONOApplication == null)
                {
                    Log.Debug("EXAWINDOWFRAGMENT", "APP is null");
                }
                if (pZALVONOApplication.ResourceManager == null)
                {
                    Log.Debug("EXAWINDOWFRAGMENT", "RES is null");
                }
                if (pZALVONOApplication.ResourceManager.EXEAssembly == null)
                {
                    Log.Debug("EXAWINDOWFRAGMENT", "EXE is null");
                }

                t = pZALVONOApplication.ResourceManager.GetViewTypeByName(viewTypeName);
            }
            catch (Exception ex)
            {
                Log.Error("EXAWINDOWFRAGMENT", "OnCreateView Err2" + ex.ToString());
                Console.WriteLine("*****ERRA:" + ex.Message);
                Console.WriteLine("*****ERRA ST:" + ex.StackTrace.ToString());
                return null;
            }
            // A retained fragment can still hold the screen from an earlier OnCreateView. It is
            // torn down first, and pStarted is cleared so OnStart starts the new one.
            if (view != null)
            {
                DestroyView();
                pStarted = false;
            }
            try
            {
                // Needs a parameterless constructor on the resolved type; a null or unresolvable
                // type throws here and ends in a null return.
                view = (iView)Activator.CreateInstance(t);
            }
            catch (Exception ex)
            {
                Log.Error("EXAWINDOWFRAGMENT", "OnCreateView Err3" + ex.ToString());
                Console.WriteLine("*****ERRB:" + ex.Message);
                Console.WriteLine("*****ERRB ST:" + ex.StackTrace.ToString());
                return null;
            }

            try
            {
                GlobalTimer.Set("ZALVONOWindowFragment:OnCreateView instance created");
                // lp is created even when there are no parameters, so the screen always receives a
                // LaunchParams object, possibly empty.
                lp = new LaunchParams();
                // viewParamLst holds parameter names joined by '|', e.g. "petId|mode". Each name
                // is then looked up as a key in the bundle to get its int or string value.
                if (!string.IsNullOrEmpty(viewParamLst))
                {
                    lp = new LaunchParams();
                    string[] viewParamLstLst = viewParamLst.Split('|');
                    for (int dd = 0; dd < viewParamLstLst.Length; dd++)
                    {
                        // Values come from the same bundle the names were read from, so saved
                        // state and Arguments are never mixed.
                        if (savedInstanceState != null)
                        {
                            if (savedInstanceState.GetInt(viewParamLstLst[dd], int.MinValue) != int.MinValue) lp.WriteInt(viewParamLstLst[dd], savedInstanceState.GetInt(viewParamLstLst[dd]));
                            else lp.WriteString(viewParamLstLst[dd], savedInstanceState.GetString(viewParamLstLst[dd]));
                        }
                        else
                        {
                            if (Arguments.GetInt(viewParamLstLst[dd], int.MinValue) != int.MinValue) lp.WriteInt(viewParamLstLst[dd], Arguments.GetInt(viewParamLstLst[dd]));
                            else lp.WriteString(viewParamLstLst[dd], Arguments.GetString(viewParamLstLst[dd]));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("EXAWINDOWFRAGMENT", "OnCreateView Err4" + ex.ToString());
                Console.WriteLine("*****ERR2:" + ex.Message);
                Console.WriteLine("*****ERR2 ST:" + ex.StackTrace.ToString());
                return null;
            }
            try
            {
                ((BaseView)view).Request = lp;
            }
            catch (Exception ex)
            {
                // The only step whose failure is rethrown instead of returning null; the cast
                // fails when the created screen is not a BaseView.
                Log.Error("EXAWINDOWFRAGMENT", "OnCreateView Err5" + ex.ToString());

                Console.WriteLine("*****ERR3:" + ex.Message);
                Console.WriteLine("*****ERR3 ST:" + ex.StackTrace.ToString());
                throw ex;
            }

            try
            {
                GlobalTimer.Set("ZALVONOWindowFragment:OnCreateView user code executed");
                // The native view is built before the screen's OnCreate and the widgets' OnCreate
                // run, and the view it returns becomes the fragment's content.
                Android.Views.View rv = pZALVONOApplication.GetView((ZALVONOWindowActivity)this.Activity, view, 0, 0);
                view.OnCreate();

                VMCall(view.RootView.Children, enumVMCall.create);
                GlobalTimer.Set("ZALVONOWindowFragment:OnCreateView ready");
                return rv;
            }
            catch (Exception ex)
            {
                Log.Error("EXAWINDOWFRAGMENT", "OnCreateView Err6" + ex.ToString());
                Console.WriteLine("*****ERR4:" + ex.Message);
                Console.WriteLine("*****ERR4 ST:" + ex.StackTrace.ToString());

                return null;
            }
        }
        /// <summary>
        /// Android calls OnStart after every stop, but the screen and widgets are started only once
        /// per built screen, until OnCreateView replaces it.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            if (!pStarted)
            {
                pStarted = true;
                if (view != null)
                {
                    view.OnStart();
                    VMCall(view.RootView.Children, enumVMCall.start);
                }
                else
                {
                    Console.WriteLine("++++++++    VIEW START: null view    ++++++++");
                }
            }
        }
        /// <summary>
        /// Unlike OnStart, this runs on every resume: the analytics screen is reported (when
        /// tracking is on and the analytics object exists) and the screen and widgets are resumed
        /// each time.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            if (pTrackAnalytics && pZALVONOApplication.pFirebaseAnalytics != null)
            {
                pZALVONOApplication.pFirebaseAnalytics.SetCurrentScreen(this.Activity, this.viewTypeName, this.viewTypeName);
            }
            if (view != null)
            {
                view.OnResume();
                VMCall(view.RootView.Children, enumVMCall.resume);
            }
            else
            {
                Console.WriteLine("++++++++    VIEW RESUME: null view    ++++++++");
            }
        }
        /// <summary>
        /// Widgets are paused before the screen, the reverse of OnResume, where the screen goes
        /// first.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            if (view != null)
            {
                VMCall(view.RootView.Children, enumVMCall.pause);
                view.OnPause();
            }
        }
        /// <summary>
        /// Tears down the screen only if one exists, then forces a garbage collection.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            if (view != null)
            {
                DestroyView();
                GC.Collect();
            }
        }

        /// <summary>
        /// Expects view to be non-null, which every caller checks. It stops message delivery,
        /// destroys widgets, releases resource registrations, calls the screen's OnDestroy, then
        /// clears view so later lifecycle calls skip it.
        /// </summary>
        void DestroyView()
        {
            pZALVONOApplication.UnRegisterForExchangeMessages((BaseView)view); // unregister the view

            VMCall(view.RootView.Children, enumVMCall.destroy);
            ((ZALVONOResourceManager)pZALVONOApplication.ResourceManager).UnRegisterAll(view);
            view.OnDestroy();
            view = null;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            Console.WriteLine("~Dispose");
        }

        /// <summary>
        /// Walks the widget tree depth-first. Create, start and resume reach a widget before its
        /// children, and pause and destroy reach it after them. With container A holding B, create
        /// calls A then B and destroy calls B then A, so parents are set up before children and
        /// torn down after them.
        /// </summary>
        private void VMCall(WidgetsCollection Children, enumVMCall call)
        {
            if (Children == null) return;
            for (int i = 0; i < Children.Count; i++)
            {
                switch (call)
                {
                    case enumVMCall.create:
                        Children[i].OnCreate();
                        break;
                    case enumVMCall.start:
                        Children[i].OnStart();
                        break;
                    case enumVMCall.resume:
                        Children[i].OnResume();
                        break;
                }
                // A CustomWidget is walked only through GetChildren. Any other widget may be both
                // a container and a hidden container, and then both child lists are walked.
                if (Children[i] is com.zalvono.ui.Widgets.CustomWidget)
                {
                    VMCall(((com.zalvono.ui.Widgets.CustomWidget)Children[i]).GetChildren(), call);
                }
                else
                {
                    if (Children[i] is iWidgetsContainer) VMCall(((iWidgetsContainer)Children[i]).Children, call);
                    if (Children[i] is iWidgetsHiddenContainer) VMCall(((iWidgetsHiddenContainer)Children[i]).GetChildren(), call);
                }
                switch (call)
                {
                    case enumVMCall.pause:
                        Children[i].OnPause();
                        break;
                    case enumVMCall.destroy:
                        Children[i].OnDestroy();
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Passes only the tracking flag, so parentIsMultiViewLayer stays false and the insets listener
    /// is installed.
    /// </summary>
    public class ZALVONOWindowFragmentFramed : ZALVONOWindowFragment
    {
        public ZALVONOWindowFragmentFramed(bool ta) : base(ta)
        {
        }
    }

    public class ZALVONOWindowFragmentView : Android.Widget.LinearLayout, IKeyboardDetectorLayout
    {

        private enum enumKBCall
        {
            kbShown = 0,
            kbHidden = 1
        }
        /// <summary>
        /// Set by AttachView. OnMeasure dereferences it, so AttachView must run before the first
        /// measure pass.
        /// </summary>
        private iView pBaseView;
        /// <summary>
        /// Increased on each re-layout of the widget tree and passed to SetSizeAndPositionV3 to
        /// identify that pass.
        /// </summary>
        private int scanID = 0;

        public event EventHandler KeyboardShown;
        public event EventHandler KeyboardHidden;

        protected virtual void OnKeyboardHidden(EventArgs e)
        {
            if (this.KeyboardHidden != null)
                this.KeyboardHidden(this, e);
        }

        protected virtual void OnKeyboardShown(EventArgs e)
        {
            if (this.KeyboardShown != null)
                this.KeyboardShown(this, e);
        }
        /// <summary>
        /// Null until the height first changes; KeyboardStatus reports false while it is null.
        /// </summary>
        private bool? m_bLastState;

        public bool KeyboardStatus
        {
            get
            {
                return m_bLastState == null ? false : m_bLastState.Value;
            }
        }

        public ZALVONOWindowFragmentView(Context context) : base(context)
        {
        }

        public ZALVONOWindowFragmentView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public ZALVONOWindowFragmentView(Context context, IAttributeSet attrs,
            Int32 defStyle)
            : base(context, attrs, defStyle)
        {

        }

        /// <summary>
        /// A shrinking height marks the keyboard as shown and a growing one as hidden. From 1920 to
        /// 1100 sets true, and equal heights keep the previous state. base.OnMeasure then measures
        /// the LinearLayout and its children.
        /// </summary>
        private void OnMeasureCheckKeyboardState(int widthMeasureSpec, int heightMeasureSpec)
        {
            int newHeight = MeasureSpec.GetSize(heightMeasureSpec);
            int curHeight = this.Height;

            if (curHeight > newHeight && (m_bLastState == null || !m_bLastState.Value))
            {
                m_bLastState = true;
            }
            else if (curHeight < newHeight && (m_bLastState == null || m_bLastState.Value))
            {
                m_bLastState = false;
            }
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        /// <summary>
        /// Width and height are taken from the spec sizes whatever the mode, since no branch below
        /// changes height.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int width = 0; ;
            int height = 0;
            var widthMode = MeasureSpec.GetMode(widthMeasureSpec);
            var widthSize = MeasureSpec.GetSize(widthMeasureSpec);
            var heightMode = MeasureSpec.GetMode(heightMeasureSpec);
            var heightSize = MeasureSpec.GetSize(heightMeasureSpec);

            //Measure Width
            width = widthSize;

            //Measure Height
            height = heightSize;
            if (heightMode == MeasureSpecMode.Exactly)
            {
                //Must be this size
                height = heightSize;
            }
            else if (heightMode == MeasureSpecMode.AtMost)
            {
                //Can't be bigger than...
                height = Math.Min(height, heightSize);
            }
            else
            {
                //Be whatever you want
                height = height;
            }



            // Raised for the duration of the pass so screen code can tell a measure is in
            // progress.
            pBaseView.IsOnMeasureRunning = true;

            OnMeasureCheckKeyboardState(widthMeasureSpec, heightMeasureSpec);
            GlobalTimer.Reset(pBaseView.GetType().ToString() + " OnMeasure - Start");

            // Moving from 1080 by 1920 to 1080 by 1100 when the keyboard opens records the new
            // size, resets the root layout and places it again from 0,0. A later pass with the
            // same 1080 by 1100 skips this. When the size is unchanged, the measured size comes
            // from the base.OnMeasure call above.
            if (pBaseView.LastMeasuredWidth != width || pBaseView.LastMeasuredHeight != height)
            {

                if (pBaseView != null)
                {
                    scanID++;
                    pBaseView.LastMeasuredWidth = width;
                    pBaseView.LastMeasuredHeight = height;
                    pBaseView.RootView.ResetLayout();
                    pBaseView.RootView.SetSizeAndPositionV3(0, 0, width, height, pBaseView.Context.DeviceInfo, true, true, scanID, true, true);
                }
                SetMeasuredDimension(width, height);
            }


            pBaseView.IsOnMeasureRunning = false;
            GlobalTimer.Set(pBaseView.GetType().ToString() + " OnMeasure - End");
        }
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
        }

        /// <summary>
        /// After LinearLayout's own layout, each child that isn't gone is stretched over the full
        /// view, which overrides the stacked positions.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            for (int i = 0; i < this.ChildCount; i++)
            {
                View child = this.GetChildAt(i);
                if (child.Visibility != ViewStates.Gone)
                {
                    try
                    {
                        child.Layout(0, 0, this.Width, this.Height);
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// The root widget's native control must be an Android View, or the cast throws.
        /// </summary>
        public void AttachView(iView baseView)
        {
            pBaseView = baseView;
            AddView((Android.Views.View)pBaseView.RootView.NativeControl);
        }
        /// <summary>
        /// Walks the widget tree parent first, calling the keyboard hooks on every native control
        /// that implements IKeyboardAction, and descends into both regular and hidden containers.
        /// </summary>
        private void KBCall(WidgetsCollection Children, enumKBCall call)
        {
            if (Children == null) return;
            for (int i = 0; i < Children.Count; i++)
            {
                if (Children[i].NativeControl is IKeyboardAction)
                {
                    switch (call)
                    {
                        case enumKBCall.kbShown:
                            ((IKeyboardAction)Children[i].NativeControl).OnRequestKeyboardShown();
                            break;

                        case enumKBCall.kbHidden:
                            ((IKeyboardAction)Children[i].NativeControl).OnRequestKeyboardHidden();
                            break;
                    }
                }
                if (Children[i] is iWidgetsContainer) KBCall(((iWidgetsContainer)Children[i]).Children, call);
                if (Children[i] is iWidgetsHiddenContainer) KBCall(((iWidgetsHiddenContainer)Children[i]).GetChildren(), call);
            }
        }
    }

    /// <summary>
    /// A frame that reports the keyboard as visible whenever it is measured shorter than the device
    /// height. Host Context must be a ZALVONOWindowActivity.
    /// </summary>
    public class ZALVONOWindowFrameLayout : FrameLayout
    {
        public ZALVONOWindowFrameLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        { }

        public ZALVONOWindowFrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        { }

        public ZALVONOWindowFrameLayout(Context context) : base(context)
        { }

		private int pLastWidth;
		private int pLastHeight;

		/// <summary>
		/// Width and height are the spec sizes; the AtMost cases take Math.Min of a value with
		/// itself. With a device height of 1920, a measured 1100 reports the keyboard as visible
		/// and 1920 as hidden, on every measure pass. The cast needs a ZALVONOWindowActivity
		/// context.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var widthMode = MeasureSpec.GetMode(widthMeasureSpec);
            var widthSize = MeasureSpec.GetSize(widthMeasureSpec);
            var heightMode = MeasureSpec.GetMode(heightMeasureSpec);
            var heightSize = MeasureSpec.GetSize(heightMeasureSpec);

            var width = widthSize;
            var height = heightSize;
            switch (widthMode)
            {
                case MeasureSpecMode.Exactly:
                    width = widthSize;
                    break;
                case MeasureSpecMode.Unspecified:
                    width = width;
                    break;
                case MeasureSpecMode.AtMost:
                    width = Math.Min(width, widthSize);
                    break;
                default:
                    width = width;
                    break;
            }
            switch (heightMode)
            {
                case MeasureSpecMode.Exactly:
                    height = heightSize;
                    break;
                case MeasureSpecMode.Unspecified:
                    height = height;
                    break;
                case MeasureSpecMode.AtMost:
                    height = Math.Min(height, heightSize);
                    break;
                default:
                    height = height;
                    break;
            }
            if (height < ZALVONOApplication.GetInstance().DeviceInfo.Height)
                ((ZALVONOWindowActivity)this.Context).SetKeyboardVisible(true);
            else
                ((ZALVONOWindowActivity)this.Context).SetKeyboardVisible(false);

            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
    }
}
