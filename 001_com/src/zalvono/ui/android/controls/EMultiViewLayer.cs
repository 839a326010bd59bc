/*
 * Shows a set of named layers, each drawn by a fragment inside its own full-size frame, all
 * stacked in one RelativeLayout that fills this view group. LoadLayers walks the Layers of the
 * attached MultiViewLayersManager and calls AddLayer for each one. AddLayer builds the frame,
 * gives it a fresh view id, registers it by name and commits a ZALVONOWindowFragment only if the
 * layer starts visible. After that, layer_PropertyChanged reacts to "Visible" changes by creating
 * the fragment on first show, or by resuming and pausing the one it already has. LoadViewInLayer
 * replaces a layer's fragment with one for any view type, with parameters. Every dictionary is
 * keyed by layer name, so names must be unique and AddLayer must run before the other calls for
 * that name.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Media;
using Android.Widget;
using Android.Webkit;
using Android.Provider;
using Android;
using Android.Views;
using Android.OS;
using System.Threading.Tasks;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Position and size come from fields set through IViewBase. OnMeasure and OnLayout use pWidth
    /// and pHeight, not the specs or bounds the parent passes in.
    /// </summary>
    public class EMultiViewLayer : ViewGroup, com.zalvono.ui.Widgets.IViewBase
    {
        int pLeft;
        int pTop;
        int pWidth;
        int pHeight;
        int pClipPaddingLeft;
        int pClipPaddingTop;
        int pClipPaddingRight;
        int pClipPaddingBottom;
        Style pStyle;
        BaseWidget pAttachedWidget;
        Context pContext;
        /// <summary>
        /// Every layer registered by AddLayer, keyed by its Name.
        /// </summary>
        Dictionary<string, com.zalvono.ui.Widgets.MultiViewLayer> mappedLayers = new Dictionary<string, com.zalvono.ui.Widgets.MultiViewLayer>();
        /// <summary>
        /// Layers whose fragment has been committed at least once. Whether a name is in here
        /// decides if a show event creates a new fragment or resumes the existing one.
        /// </summary>
        Dictionary<string, com.zalvono.ui.Widgets.MultiViewLayer> loadedLayers = new Dictionary<string, com.zalvono.ui.Widgets.MultiViewLayer>();
        /// <summary>
        /// The frame that hosts each layer, keyed by layer name. Fragment transactions find a frame
        /// through its Id.
        /// </summary>
        Dictionary<string, EXALocalFrameLayout> mappedFrames = new Dictionary<string, EXALocalFrameLayout>();
        /// <summary>
        /// Base for frame view ids. It is seeded once in InitEMultiViewLayer and incremented before
        /// each frame, so frames in one instance get consecutive ids; a seed of 5000000 gives
        /// 5000001, 5000002 and so on.
        /// </summary>
        private int randomNumber = 0;
        /// <summary>
        /// The only direct child of this view group. Layer frames are added to it in AddLayer
        /// order, so a later layer draws above an earlier one.
        /// </summary>
        RelativeLayout pMainContainer;

        public EMultiViewLayer(Context context) : base(context)
        {
            InitEMultiViewLayer(context);
        }
        public EMultiViewLayer(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitEMultiViewLayer(context);
        }
        public EMultiViewLayer(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitEMultiViewLayer(context);
        }

        Paint painterBorder;
        Paint painterBackground;

        
        /// <summary>
        /// Shared by all three constructors. It must run before any layer is added, because
        /// AddLayer adds frames into pMainContainer.
        /// </summary>
        void InitEMultiViewLayer(Context context)
        {
            painterBorder = new Paint();
            painterBackground = new Paint();
            pContext = context;
            Random a_rand = new Random();
            // Random.Next excludes the upper bound, so the seed is at least 1263321 and below
            // 362186382.
            randomNumber = a_rand.Next(1263321, 362186382);
            ViewGroup.LayoutParams lpResultView = new ViewGroup.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            pMainContainer = new RelativeLayout(context);
            pMainContainer.LayoutParameters = lpResultView;
            pMainContainer.SetBackgroundColor(Android.Graphics.Color.Transparent);
            pMainContainer.SetPadding(0, 0, 0, 0);
            // OnLayout gives every child that is not Gone the full pWidth by pHeight, so this
            // container always covers the whole view.
            AddView(pMainContainer);
        }
        
        /// <summary>
        /// Removes only the fragment found in the layer's frame. The frame, its entries in all
        /// three dictionaries and the PropertyChanged subscription all stay. A name that was never
        /// added does nothing, and any exception while building or committing the transaction is
        /// swallowed.
        /// </summary>
        public void RemoveLayer(com.zalvono.ui.Widgets.MultiViewLayer layer)
        {
            if (mappedFrames.ContainsKey(layer.Name))
            {
                FrameLayout frame = mappedFrames[layer.Name];
                // FindFragmentById returns the fragment whose container id is the frame's Id,
                // which AddLayer assigned from randomNumber.
                AndroidX.Fragment.App.FragmentManager manager = ((AndroidX.Fragment.App.FragmentActivity)AttachedWidget.Context).SupportFragmentManager;
                // The cast assumes every fragment placed in a layer frame is an ZALVONOWindowFragment.
                ZALVONOWindowFragment controller = (ZALVONOWindowFragment)manager.FindFragmentById(frame.Id);
                if (controller != null)
                {
                    try
                    {
                        AndroidX.Fragment.App.FragmentTransaction transaction = manager.BeginTransaction();
                        transaction.Remove(controller);
                        // CommitAllowingStateLoss does not throw if the activity has already saved
                        // its state, but the removal may then be lost when that state is restored.
                        transaction.CommitAllowingStateLoss();
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it or catch its exceptions. Layers are
        /// added one by one in list order, which sets their stacking order. AttachedWidget must be
        /// a MultiViewLayersManager, or the cast throws.
        /// </summary>
        internal async void LoadLayers()
        {
            if (AttachedWidget.Context == null) return;
            foreach (com.zalvono.ui.Widgets.MultiViewLayer layer in ((com.zalvono.ui.Widgets.MultiViewLayersManager)AttachedWidget).Layers)
            {
                await AddLayer(layer);
            }
        }

        /// <summary>
        /// Nothing inside is awaited, so the method runs to completion synchronously. It returns
        /// without doing anything while the widget has no Context.
        /// </summary>
        public async Task AddLayer(com.zalvono.ui.Widgets.MultiViewLayer layer)
        {
            if (AttachedWidget.Context == null) return;

            FrameLayout.LayoutParams frameLayout = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            frameLayout.SetMargins(0, 0, 0, 0);
            EXALocalFrameLayout mainContainer = new EXALocalFrameLayout(layer.Name, pContext);
            mainContainer.LayoutParameters = frameLayout;
            // Incremented before use, so the seed itself is never used as an id.
            this.randomNumber++;
            mainContainer.Id = this.randomNumber;

            mainContainer.SetBackgroundColor(Android.Graphics.Color.Transparent);
            mainContainer.SetPadding(0, 0, 0, 0);
            // Hidden layers are Invisible rather than Gone, so OnLayout still sizes them and
            // showing one later needs no new layout.
            mainContainer.Visibility = layer.Visible ? ViewStates.Visible : ViewStates.Invisible;
            pMainContainer.AddView(mainContainer);

            // A layer that starts hidden gets no fragment here. Its first switch to Visible
            // creates one in layer_PropertyChanged.
            if (layer.Visible)
            {
                ZALVONOWindowFragment frag = new ZALVONOWindowFragment(true, true);
                Bundle parameters = new Bundle();
                // The fragment reads the view to build from the "___viewType" argument.
                parameters.PutString("___viewType", layer.ViewType);
                frag.Arguments = parameters;
                // Kept on the frame so later visibility changes can pause or resume this exact
                // fragment.
                mainContainer.ConnectedFragment = frag;
                AndroidX.Fragment.App.FragmentTransaction transaction = ((AndroidX.Fragment.App.FragmentActivity)AttachedWidget.Context).SupportFragmentManager.BeginTransaction();
                transaction.Replace(mainContainer.Id, frag);
                transaction.CommitAllowingStateLoss();
                // Dictionary.Add throws on a duplicate name, which can happen here or at the adds
                // below. By then the frame is already in pMainContainer and the transaction is
                // already committed.
                loadedLayers.Add(layer.Name, layer);
            }
            layer.PropertyChanged += layer_PropertyChanged;
            mappedFrames.Add(layer.Name, mainContainer);
            mappedLayers.Add(layer.Name, layer);
            
        }
        /// <summary>
        /// Consente di caricare una view all'interno del layer specifico, usando parametri standard.
        /// </summary>
        public void LoadViewInLayer(com.zalvono.ui.Widgets.MultiViewLayer layer, Type ViewType, LaunchParams Params)
        {
            // Arguments: "___viewType" holds ViewType.FullName, and each Params entry is stored
            // under its own key. An int is stored as an int; any other value is cast to string, so
            // a null stays null and other types throw InvalidCastException. The keys are joined
            // with "|" into "___viewParams". For example, {id: 5, mode: "x"} gives PutInt("id",
            // 5), PutString("mode", "x") and "___viewParams" = "id|mode".
            ZALVONOWindowFragment frag = new ZALVONOWindowFragment(true, true);
            Bundle parameters = new Bundle();
            parameters.PutString("___viewType", ViewType.FullName);
            string InnerParams = "";
            if (Params != null)
            {
                foreach (KeyValuePair<string, object> p in Params)
                {
                    if (!String.IsNullOrEmpty(InnerParams)) InnerParams += "|";
                    InnerParams += p.Key;
                    if (p.Value is int)
                        parameters.PutInt(p.Key, (int)p.Value);
                    else
                        parameters.PutString(p.Key, (string)p.Value);
                }
            }
            // With null or empty Params, "___viewParams" is left out entirely, not stored as an
            // empty string.
            if (!String.IsNullOrEmpty(InnerParams))
                parameters.PutString("___viewParams", InnerParams);

            frag.Arguments = parameters;
            AndroidX.Fragment.App.FragmentTransaction transaction = ((AndroidX.Fragment.App.FragmentActivity)AttachedWidget.Context).SupportFragmentManager.BeginTransaction();
            // Throws KeyNotFoundException for a layer that AddLayer never registered.
            EXALocalFrameLayout frameLayout = mappedFrames[layer.Name];
            frameLayout.ConnectedFragment = frag;
            // The indexer, unlike Add, allows a name that is already loaded. Marking the layer
            // stops a later show from replacing this fragment with one for layer.ViewType.
            loadedLayers[layer.Name] = layer;
            // The frame's Visibility is left alone, so a view loaded into a hidden layer stays
            // hidden until Visible changes.
            transaction.Replace(frameLayout.Id, frag);
            transaction.CommitAllowingStateLoss();
        }

        /// <summary>
        /// Subscribed in AddLayer for each layer. Only "Visible" changes are handled; every other
        /// property is ignored.
        /// </summary>
        void layer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            com.zalvono.ui.Widgets.MultiViewLayer layer = (com.zalvono.ui.Widgets.MultiViewLayer)sender;
            if (e.PropertyName == "Visible")
            {
                if (layer.Visible)
                {
                    // First time shown: builds and commits the fragment exactly as AddLayer does
                    // for a layer that starts visible.
                    if (!loadedLayers.ContainsKey(layer.Name))
                    {
                        EXALocalFrameLayout mainContainer = mappedFrames[layer.Name];
                        ZALVONOWindowFragment frag = new ZALVONOWindowFragment(true, true);
                        Bundle parameters = new Bundle();
                        parameters.PutString("___viewType", layer.ViewType);
                        frag.Arguments = parameters;
                        mainContainer.ConnectedFragment = frag;
                        AndroidX.Fragment.App.FragmentTransaction transaction = ((AndroidX.Fragment.App.FragmentActivity)AttachedWidget.Context).SupportFragmentManager.BeginTransaction();
                        transaction.Replace(mainContainer.Id, frag);
                        transaction.CommitAllowingStateLoss();
                        loadedLayers.Add(layer.Name, layer);
                    }
                    else
                    {
                        // Already loaded: the stored fragment is flagged for analytics and its
                        // OnResume is called directly, not through the FragmentManager.
                        EXALocalFrameLayout frameLayout = mappedFrames[layer.Name];
                        AndroidX.Fragment.App.FragmentManager manager = ((AndroidX.Fragment.App.FragmentActivity)AttachedWidget.Context).SupportFragmentManager;
                        ZALVONOWindowFragment frag = frameLayout.ConnectedFragment;
                        frag.TrackAnalytics = true;
                        frag.OnResume();
                    }
                }
                else
                {
                    EXALocalFrameLayout frameLayout = mappedFrames[layer.Name];
                    AndroidX.Fragment.App.FragmentManager manager = ((AndroidX.Fragment.App.FragmentActivity)AttachedWidget.Context).SupportFragmentManager;
                    ZALVONOWindowFragment frag = frameLayout.ConnectedFragment;
                    // A layer that was never shown has no ConnectedFragment, so hiding it skips
                    // the pause.
                    if (frag != null)
                    {
                        frag.OnPause();
                        frag.TrackAnalytics = false;
                    }
                }
                // Runs for both show and hide, after the fragment work. The frame goes to Visible
                // or Invisible, never Gone.
                mappedFrames[layer.Name].Visibility = layer.Visible ? ViewStates.Visible : ViewStates.Invisible;
            }
            

        }
        #region IViewBase 
        /// <summary>
        /// Must be set before LoadLayers, AddLayer or LoadViewInLayer, because they read
        /// AttachedWidget.Context.
        /// </summary>
        public BaseWidget AttachedWidget
        {
            get { return pAttachedWidget; }
            internal set { pAttachedWidget = value; }
        }
        /// <summary>
        /// Maps Android Gone to Collapse and back. The getter turns any unlisted state into
        /// Collapse, and the setter ignores any value it does not list.
        /// </summary>
        public Visibility ZALVONOVisibility
        {
            get {
                switch (this.Visibility)
                {
                    case ViewStates.Visible:
                        return com.zalvono.ui.Visibility.Visible;
                    case ViewStates.Gone:
                        return com.zalvono.ui.Visibility.Collapse;
                    case ViewStates.Invisible:
                        return com.zalvono.ui.Visibility.Invisible;
                    default:
                        return com.zalvono.ui.Visibility.Collapse;
                }            
            }
            set
            {
                switch (value)
                {
                    case com.zalvono.ui.Visibility.Visible:
                        this.Visibility = ViewStates.Visible;
                        break;
                    case com.zalvono.ui.Visibility.Collapse:
                        this.Visibility = ViewStates.Gone;
                        break;
                    case com.zalvono.ui.Visibility.Invisible:
                        this.Visibility = ViewStates.Invisible;
                        break;
                }                
            }
        }
        /// <summary>
        /// The setter stores the style for OnDraw and applies the background right away through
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
        /// <summary>
        /// These values are only stored and are not used by this view's own layout. A parent such
        /// as EPanel reads Left, Top, Width and Height through IViewBase to place this view.
        /// </summary>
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
        /// <summary>
        /// Setting Width or Height only changes the field; the next OnMeasure reports that size.
        /// OnSizeChanged later overwrites both fields with the real size.
        /// </summary>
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

        /// <summary>
        /// Keeps pWidth and pHeight in step with the size Android actually assigned, so the next
        /// measure and layout use it.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            this.pWidth = w;
            this.pHeight = h;
            base.OnSizeChanged(w, h, oldw, oldh);
        }

        int pTranslateX;
        int pTranslateY;

        /// <summary>
        /// The border is drawn after base.OnDraw so it paints over the background.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);
            base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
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
        public void SuspendLayout()
        {
            
        }
        /// <summary>
        /// NotifyLayoutUpdate is ignored; this only requests a new layout pass.
        /// </summary>
        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
           this.RequestLayout();
        }
        /// <summary>
        /// The parent's specs are ignored. Children are measured at exactly pWidth by pHeight, and
        /// the same size is reported for this view. If Width is set to 800 and Height to 600, it
        /// measures 800 by 600 under any spec, and 0 by 0 before either is set.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            MeasureChildren(MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));
            base.SetMeasuredDimension(pWidth, pHeight);
        }
        /// <summary>
        /// The given bounds are ignored. Each child that is not Gone is placed at (0, 0, pWidth,
        /// pHeight).
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                View child = GetChildAt(i);
                if (child.Visibility != ViewStates.Gone)
                {
                    child.Layout(0, 0, pWidth, pHeight);
                }
            }
        }
        public void DisableStandardRecognizers()
        {
           
        }
        public void DisableInteraction()
        {
            
        }
        #endregion
    }
    /// <summary>
    /// The frame that hosts one layer. It carries the layer name and the fragment last committed
    /// into it.
    /// </summary>
    public class EXALocalFrameLayout : FrameLayout
    {
        /// <summary>
        /// Written by AddLayer, LoadViewInLayer and the show branch of layer_PropertyChanged. Read
        /// when a layer is resumed or paused.
        /// </summary>
        public ZALVONOWindowFragment ConnectedFragment { get; set; }
        private bool pLayoutRunning = true;

        string pName;

        public EXALocalFrameLayout(string Name, Context context) : base(context)
        {
            pName = Name;
        }
        public EXALocalFrameLayout(string Name, Context context, IAttributeSet attrs) : base(context, attrs)
        {
            pName = Name;
        }

    }
}
