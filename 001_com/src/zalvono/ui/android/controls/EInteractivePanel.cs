/*
 * Implements a native Android container for an InteractivePanel widget that slides vertically
 * between an open and a closed position, either by a finger drag or by OpenPanel, ClosePanel and
 * TooglePanel. OnSizeChanged records the size and calls RecalculateScrollRanges, which turns the
 * height, the widget's vertical alignment and the two offsets into the two Y limits that every
 * movement is clamped to. Touch handling starts in OnInterceptTouchEvent, which stores the down
 * point and claims the gesture once the vertical drag passes the touch slop. OnTouchEvent then
 * drags the panel and, on release, animates it to the limit matching the last drag direction. Open
 * or close requests made before the first size change are stored and replayed there, because the
 * limits depend on the measured height.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;
using static com.zalvono.ui.Widgets.InteractivePanel;
using static com.zalvono.ui.android.controls.UISupport;
using Android.Runtime;
using Android.Views.Animations;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// AttachedWidget must be set before touch, open, close or size changes are handled, because
    /// those paths read its layout alignment and use the animator created in its setter.
    /// </summary>
    public class EInteractivePanel : ViewGroup, IViewBase
    {
        private Context pContext;
        private int pLeft;
        private int pTop;
        private int pWidth;
        private int pHeight;
        private int pClipPaddingLeft;
        private int pClipPaddingTop;
        private int pClipPaddingRight;
        private int pClipPaddingBottom;
        Style pStyle;
        private BaseWidget pAttachedWidget;
        private Paint painterBorder;
        private Paint painterBackground;
        private INativeTouchInterceptor pInterceptor;
        private int pLastWidth;
        private int pLastHeight;
        /// <summary>
        /// Platform touch slop in pixels: the vertical distance a drag must exceed before the panel
        /// takes the gesture from its children.
        /// </summary>
        private int mSlop;
        private int mMinFlingVelocity;
        private int mMaxFlingVelocity;
        private float pDownX;
        private float pDownY;
        private bool pPanelLocked;
        /// <summary>
        /// Animator bound to the attached widget; it is null until AttachedWidget is set and is
        /// rebuilt each time that property is set.
        /// </summary>
        AnimatorItem IPAnimator;
        private float pScrollUpOffset;
        private float pScrollDownOffset;
        /// <summary>
        /// Until the first OnSizeChanged the limits are unknown, so OpenPanel and ClosePanel store
        /// their request in this and the next three fields instead of moving; only the last request
        /// is kept and replayed.
        /// </summary>
        private bool pFirstOnSizeChangedDone;
        private string pFirstOnSizeChangedOperation;
        private bool pFirstOnSizeChangedAnimated;
        private Int32 pFirstOnSizeChangedAdditionalOffset;
        /// <summary>
        /// Cached result of EvaluateAlignement, filled on the first read of IsAlignedBottom and not
        /// refreshed afterwards.
        /// </summary>
        private bool? pIsAlignedBottom;
        private bool pSkipSafeAreaFooterOnScrolldown;
        private bool pDisableInteraction;
        private object workingSender;
        /// <summary>
        /// Y limits of the panel, null until RecalculateScrollRanges first runs. For a top-aligned
        /// panel up is the closed position and down the open one; for a bottom-aligned panel it is
        /// the reverse.
        /// </summary>
        private float? pRangeScrollUp;
        private float? pRangeScrollDown;

        private void RaiseOnOpening()
        {
            ((InteractivePanel)AttachedWidget).RaiseOnOpening();
        }
        private void RaiseOnClosing()
        {
            ((InteractivePanel)AttachedWidget).RaiseOnClosing();
        }
        /// <summary>
        /// Maps finger direction to a panel event: a downward drag closes a bottom-aligned panel
        /// but opens a top-aligned one, and an upward drag does the opposite.
        /// </summary>
        private void RaiseMovement(bool ScrollingDown)
        {
            if (ScrollingDown)
            {
                if (IsAlignedBottom)
                {
                    RaiseOnClosing();
                }
                else
                {
                    RaiseOnOpening();
                }
            }
            else
            {
                if (IsAlignedBottom)
                {
                    RaiseOnOpening();
                }
                else
                {
                    RaiseOnClosing();
                }
            }
        }

        public event EventHandler SizeChanged;


        /// <summary>
        /// Added to the upper limit after conversion through LayoutMeasureY; a change recomputes
        /// both limits at once with the stored height.
        /// </summary>
        public float ScrollUpOffset
        {
            get
            {
                return pScrollUpOffset;
            }
            set
            {
                if (pScrollUpOffset != value)
                {
                    pScrollUpOffset = value;
                    RecalculateScrollRanges(pHeight);
                }
            }
        }
        /// <summary>
        /// Subtracted from the lower limit after conversion through LayoutMeasureY; a change
        /// recomputes both limits at once.
        /// </summary>
        public float ScrollDownOffset
        {
            get
            {
                return pScrollDownOffset;
            }
            set
            {
                if (pScrollDownOffset != value)
                {
                    pScrollDownOffset = value;
                    RecalculateScrollRanges(pHeight);
                }
            }
        }

        private bool IsAlignedBottom
        {
            get
            {
                if (!pIsAlignedBottom.HasValue)
                {
                    EvaluateAlignement();
                }
                return pIsAlignedBottom.Value;
            }
        }
        public bool SkipSafeAreaFooterOnScrolldown
        {
            get
            {
                return pSkipSafeAreaFooterOnScrolldown;
            }
            set
            {
                if (pSkipSafeAreaFooterOnScrolldown != value)
                {
                    pSkipSafeAreaFooterOnScrolldown = value;
                    // Height here is the IViewBase property, so this uses the stored pHeight.
                    RecalculateScrollRanges(Height);
                }
            }
        }



        private void EvaluateAlignement()
        {
            pIsAlignedBottom = AttachedWidget.Layout.VerticalAlignment == com.zalvono.ui.VerticalAlignment.Bottom;
        }

        public EInteractivePanel(Context context) : base(context)
        {
            InitEPanel(context);
        }

        public EInteractivePanel(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitEPanel(context);
        }

        public EInteractivePanel(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitEPanel(context);
        }

        /// <summary>
        /// A custom widget rooted at this panel is told it is destroyed when the view leaves the
        /// window, unless its parent is a FlipView.
        /// </summary>
        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            if (pAttachedWidget.IsRootOfCustomWidget && !(pAttachedWidget.Parent is FlipView))
            {
                ((Panel)pAttachedWidget).RaiseCustomWidgetOnDestroy();
            }
        }

        /// <summary>
        /// Shared by all three constructors.
        /// </summary>
        private void InitEPanel(Context context)
        {
            pContext = context;

            Clickable = false;
            Focusable = false;


            // A ViewGroup skips OnDraw by default; this enables it so that the style background
            // and border get painted.
            SetWillNotDraw(false);

            painterBackground = new Paint();
            painterBorder = new Paint();




            var configuration = ViewConfiguration.Get(context);
            this.mSlop = configuration.ScaledTouchSlop;
            this.mMinFlingVelocity = configuration.ScaledMinimumFlingVelocity;
            this.mMaxFlingVelocity = configuration.ScaledMaximumFlingVelocity;

            // One tracker is obtained here and reused for every gesture in OnTouchEvent.
            mVelocityTracker = VelocityTracker.Obtain();

            // Lets children draw outside this panel's bounds.
            SetClipChildren(false);
        }

        public void IntercepEvent(INativeTouchInterceptor nativeInterceptor)
        {
            pInterceptor = nativeInterceptor;
        }

        /// <summary>
        /// A down event is never intercepted, but it records the start point that OnTouchEvent
        /// measures from and clears the last direction. A move is intercepted once its vertical
        /// distance from that point exceeds the slop: with a slop of 24, a finger 30 pixels below
        /// the start hands the gesture to OnTouchEvent. Horizontal motion is ignored.
        /// </summary>
        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // After DisableInteraction the children keep every gesture.
            if (pDisableInteraction)
            {
                return false;
            }

            switch (ev.Action)
            {
                case MotionEventActions.Down:
                    pDownX = ev.GetX();
                    pDownY = ev.GetY();
                    LastValidMovement = 0;
                    break;
                case MotionEventActions.Move:
                    if (Math.Abs(ev.GetY() - pDownY) > mSlop)
                    {
                        return true;
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// Child pressed feedback is delayed because a touch may still turn into a panel drag.
        /// </summary>
        public override bool ShouldDelayChildPressedState()
        {
            return true;
        }

        /// <summary>
        /// Stores the new size, notifies SizeChanged listeners and recomputes the limits before any
        /// pending open or close runs, since those targets depend on the limits.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            pWidth = w;
            pHeight = h;


            if (SizeChanged != null)
            {
                SizeChanged(this, EventArgs.Empty);
            }


            RecalculateScrollRanges(h);

            if (!pFirstOnSizeChangedDone)
            {
                //
                //Esegue operazioni ritardate che richiedono la dimensione esatta del pannello
                //

                pFirstOnSizeChangedDone = true;
                // The flag is already set, so the replayed ClosePanel or OpenPanel moves the panel
                // instead of storing the request again; the true argument lets it run even if the
                // panel was locked in the meantime.
                switch (pFirstOnSizeChangedOperation)
                {
                    case "ClosePanel":
                        ClosePanel(pFirstOnSizeChangedAnimated, pFirstOnSizeChangedAdditionalOffset, true);
                        break;
                    case "OpenPanel":
                        OpenPanel(pFirstOnSizeChangedAnimated, true);
                        break;
                }
            }
            else
            {
                // On later size changes the panel jumps to the upper limit without animation:
                // closed for a top-aligned panel, open for a bottom-aligned one.
                this.TranslationY = pRangeScrollUp.Value;
            }
        }

        /// <summary>
        /// Computes both Y limits from height h, or from Height when h is null. Top-aligned with h
        /// 400 and zero offsets: up is -400, the panel shifted up by its whole height, and down is
        /// 0. Bottom-aligned on a device height of 1920: up is 1520, bottom edge at the device
        /// height, and down is 1920. The converted up offset is then added and the down offset
        /// subtracted, so positive offsets draw the limits toward each other.
        /// </summary>
        private void RecalculateScrollRanges(int? h)
        {
            if (!h.HasValue)
            {
                h = Height;
            }

            iDeviceInfo deviceInfo = ZALVONOApplication.GetInstance().DeviceInfo;

            if (AttachedWidget.Layout.VerticalAlignment != com.zalvono.ui.VerticalAlignment.Bottom)
            {
                //
                // Allineato in alto
                //
                pRangeScrollUp = -(float)h;
                pRangeScrollDown = 0f;

                pRangeScrollUp += (float)deviceInfo.LayoutMeasureY(pScrollUpOffset);
                pRangeScrollDown += -(float)deviceInfo.LayoutMeasureY(pScrollDownOffset);
            }
            else
            {
                //
                // Allineato in basso
                //
                pRangeScrollUp = (float)deviceInfo.Height - (float)h;
                pRangeScrollDown = (float)deviceInfo.Height;

                pRangeScrollUp += (float)deviceInfo.LayoutMeasureY(pScrollUpOffset);
                pRangeScrollDown += -(float)deviceInfo.LayoutMeasureY(pScrollDownOffset);
            }
        }

        /// <summary>
        /// Drops the request when the panel has no parent, no widget or no widget parent view, or
        /// while that parent view is measuring. Otherwise it resets the parent's measurement, so
        /// that the next pass measures again, and then forwards the request.
        /// </summary>
        public override void RequestLayout()
        {
            if (Parent == null)
            {
                return;
            }
            if (AttachedWidget == null)
            {
                return;
            }
            if (AttachedWidget.ParentView == null)
            {
                return;
            }
            if (AttachedWidget.ParentView.IsOnMeasureRunning)
            {
                return;
            }
            AttachedWidget.ParentView.ResetMeasure();
            base.RequestLayout();
        }
        /// <summary>
        /// The specs matter only for a widget with independent layout, and then only when the width
        /// is exact. In that case the widget is sized to that width, and to the spec height when
        /// the height is exact too; in the other height modes the height passed on is 0. The panel
        /// and its children always take the stored pWidth and pHeight, which come from
        /// OnSizeChanged or the IViewBase setters.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            BaseWidget cW = AttachedWidget;
            if (cW.IsIndipendentLayout)
            {
                var measuredWidth = 0;
                int visualWidth = 0, visualHeight = 0;
                bool fromKnownDimensions = false;


                var widthMode = MeasureSpec.GetMode(widthMeasureSpec);
                var widthSize = MeasureSpec.GetSize(widthMeasureSpec);
                var heightMode = MeasureSpec.GetMode(heightMeasureSpec);
                var heightSize = MeasureSpec.GetSize(heightMeasureSpec);

                visualWidth = widthSize;
                visualHeight = heightSize;


                switch (widthMode)
                {
                    case MeasureSpecMode.Exactly:
                        measuredWidth = widthSize;
                        fromKnownDimensions = true;
                        break;
                    case MeasureSpecMode.AtMost:
                        measuredWidth = System.Math.Min(visualWidth, widthSize);
                        break;
                    default:
                        measuredWidth = visualWidth;
                        break;
                }
                switch (heightMode)
                {
                    case MeasureSpecMode.Exactly:
                        break;
                    case MeasureSpecMode.AtMost:
                        heightSize = System.Math.Min(visualHeight, heightSize);
                        heightSize = 0;
                        break;
                    default:
                        heightSize = visualHeight;
                        heightSize = 0;
                        break;
                }
                if (fromKnownDimensions)
                {
                    cW.SetSizeAndPositionV3(0, 0, measuredWidth, heightSize, AttachedWidget.Context.DeviceInfo, true, true, AttachedWidget.Context.GetScanID(), true, true);
                    pLastWidth = measuredWidth;
                    pLastHeight = heightSize;
                }
            }

            MeasureChildren(MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));


            SetMeasuredDimension(pWidth, pHeight);
        }

        /// <summary>
        /// Places each visible child at the rectangle given by its IViewBase Left, Top, Width and
        /// Height, so every child must implement IViewBase or the cast throws. Gone children get an
        /// empty rectangle at the origin. NativeLayoutCompleted fires after all children are
        /// placed.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (var i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                if (child.Visibility != ViewStates.Gone)
                {
                    var tag = (IViewBase)child;
                    try
                    {
                        child.Layout(tag.Left, tag.Top, tag.Left + tag.Width, tag.Top + tag.Height);
                    }
                    catch (Exception mException)
                    {
                        throw mException;
                    }
                }
                else
                {
                    try
                    {
                        child.Layout(0, 0, 0, 0);
                    }
                    catch (Exception mException)
                    {
                        throw mException;
                    }
                }
            }
            if (NativeLayoutCompleted != null)
            {
                NativeLayoutCompleted(this, EventArgs.Empty);
            }
        }

        public event EventHandler NativeLayoutCompleted;

        /// <summary>
        /// Children added without layout parameters fill the panel.
        /// </summary>
        protected override LayoutParams GenerateDefaultLayoutParams()
        {
            return new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
        }

        public BaseWidget AttachedWidget
        {
            get
            {
                return pAttachedWidget;
            }
            // Setting the widget also builds a fresh animator for it, which every drag, open and
            // close goes through.
            internal set
            {
                pAttachedWidget = value;
                IPAnimator = new AnimatorItem(pAttachedWidget);
            }
        }

        public void AddControl(EPanel control)
        {
            AddView(control);
        }

        public void RemoveControl(EPanel control)
        {
            RemoveView(control);
        }

        #region IViewBase members

        /// <summary>
        /// Reads return null; the stored style is applied to the background when set and is read by
        /// OnDraw.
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
                ApplyBackGroundStyle(AttachedWidget, this, pStyle);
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
        /// Left, Top, Width and Height only store values used by OnLayout, OnMeasure and the
        /// limits; setting them does not move or resize the native view directly.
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

        public void SuspendLayout()
        {
        }

        /// <summary>
        /// Resuming only requests a layout and a redraw; SuspendLayout does nothing, so the two
        /// calls need no pairing.
        /// </summary>
        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
            RequestLayout();
            Invalidate();
        }

        private int pTranslateX;
        private int pTranslateY;

        /// <summary>
        /// Unknown Android states read as Collapse; an unknown framework value leaves Visibility
        /// unchanged.
        /// </summary>
        public Visibility ZALVONOVisibility
        {
            get
            {
                switch (Visibility)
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
                        Visibility = ViewStates.Visible;
                        break;
                    case com.zalvono.ui.Visibility.Collapse:
                        Visibility = ViewStates.Gone;
                        break;
                    case com.zalvono.ui.Visibility.Invisible:
                        Visibility = ViewStates.Invisible;
                        break;
                }
            }
        }
        #endregion



        /// <summary>
        /// Paints the style background first, then the base content, then the border so that it
        /// lies on top.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            //Drawing background and borders
            UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);




            base.OnDraw(canvas);



            if (pStyle != null)
            {
                if (pStyle.BorderWidth.Bottom != 0)
                    System.Console.WriteLine(pStyle.ClassName);
            }


            DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
        }

        public void DisableStandardRecognizers()
        {
        }

        /// <summary>
        /// Only stops interception of child gestures, and this class has no method that clears the
        /// flag.
        /// </summary>
        public void DisableInteraction()
        {
            pDisableInteraction = true;
        }

        /// <summary>
        /// Obtained once in InitEPanel and fed only by move events.
        /// </summary>
        private VelocityTracker mVelocityTracker;
        /// <summary>
        /// the movement of the finger
        /// </summary>
        private float Movement;
        /// <summary>
        /// the last non-zero movement, it decides where the panel snaps to when the finger is lifted
        /// </summary>
        private float LastValidMovement;
        /// <summary>
        /// While locked, every event is consumed with no effect. Moves drag the panel by the
        /// distance from the down point, clamped so that Y stays between the two limits. Release
        /// animates to the down limit if the last nonzero movement was downward, or to the up limit
        /// if it was upward, and raises the matching event. Returning true keeps the rest of the
        /// gesture here.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            if (pPanelLocked) { return true; }

            switch (e.Action)
            {
                case MotionEventActions.Down:
                    LastValidMovement = 0;
                    break;
                case MotionEventActions.Up:
                    // Velocity is measured in pixels per 10 ms and capped at 50. Its absolute
                    // value, floored to 1, sets the snap duration to 500 divided by it: 5 gives
                    // 100 ms, a slow 1 gives 500 ms and the cap gives 10 ms.
                    mVelocityTracker.ComputeCurrentVelocity(10, 50);
                    float yVelocity = (mVelocityTracker.YVelocity < 0) ?
                    -(mVelocityTracker.YVelocity) : (mVelocityTracker.YVelocity);

                    // Just to prevent a possible 0 which can cause issues
                    if ((int)yVelocity < 1) { yVelocity = 1; }

                    // When LastValidMovement is zero, as after a plain tap, neither branch runs
                    // and the panel stays where it is.
                    if (LastValidMovement > 0)
                    {
                        if (GetY() != pRangeScrollDown)
                        {
                            IPAnimator.SetY(pRangeScrollDown.Value);
                            IPAnimator.ForceStart((int)(500 / yVelocity));

                            RaiseMovement(true);
                        }
                    }

                    if (LastValidMovement < 0)
                    {
                        if (GetY() != pRangeScrollUp)
                        {
                            IPAnimator.SetY(pRangeScrollUp.Value);
                            IPAnimator.ForceStart((int)(500 / yVelocity));

                            RaiseMovement(false);
                        }
                    }
                    workingSender = null;

                    break;
                case MotionEventActions.Move:
                    mVelocityTracker.AddMovement(e);

                    Movement = e.GetY() - pDownY;
                    if (Movement != 0)
                    {
                        LastValidMovement = Movement;
                    }

                    if (Movement > 0)
                    {
                        if (this.GetY() < this.pRangeScrollDown)
                        {

                            // With Y at -50, a down limit of 0 and a movement of 80, the movement
                            // is cut to 50 so the panel stops exactly on the limit.
                            if ((this.GetY() + Movement) > this.pRangeScrollDown)
                            {
                                Movement = this.pRangeScrollDown.Value - this.GetY();
                            }
                            IPAnimator.TranslationYBy(Movement);
                            IPAnimator.Start();
                        }
                    }

                    if (Movement < 0)
                    {
                        if (this.GetY() > this.pRangeScrollUp)
                        {

                            if ((this.GetY() + Movement) < this.pRangeScrollUp)
                            {
                                Movement = this.pRangeScrollUp.Value - this.GetY();
                            }
                            IPAnimator.TranslationYBy(Movement);
                            IPAnimator.Start();
                        }
                    }

                    break;
            }

            return true;
        }

        /// <summary>
        /// Locking blocks touch handling and the public open, close and toggle calls; replays of
        /// pending requests still run.
        /// </summary>
        public void Lock()
        {
            pPanelLocked = true;
        }

        public void Unlock()
        {
            pPanelLocked = false;
        }

        public bool IsLocked
        {
            get
            {
                return pPanelLocked;
            }
        }

        public void ClosePanel(bool animated, Int32 additionalOffset)
        {
            ClosePanel(animated, additionalOffset, false);
        }


        /// <summary>
        /// Moves to the closed limit, pulled back toward the open side by additionalOffset after
        /// conversion through LayoutMeasureY, so part of the panel stays visible. Top-aligned with
        /// up at -400 and a converted offset of 50, the target is -350. Duration is 500 ms when
        /// animated and 0 otherwise; if the panel is already at the target, nothing moves and no
        /// closing event fires.
        /// </summary>
        private void ClosePanel(bool animated, Int32 additionalOffset, bool ignoreLocked)
        {
            if (pPanelLocked && !ignoreLocked) { return; }


            if (!pFirstOnSizeChangedDone)
            {
                //Registro operazioni da eseguire dopo OnSizeChanged
                pFirstOnSizeChangedOperation = "ClosePanel";
                pFirstOnSizeChangedAnimated = animated;
                pFirstOnSizeChangedAdditionalOffset = additionalOffset;
                return;
            }


            int duration = 0;
            if (animated) duration = 500;

            if (AttachedWidget.Layout.VerticalAlignment != com.zalvono.ui.VerticalAlignment.Bottom)
            {
                float vanishingDist = (float)ZALVONOApplication.GetInstance().DeviceInfo.LayoutMeasureY(additionalOffset);
                float targetPosition = (float)pRangeScrollUp + vanishingDist;

                if (GetY() != targetPosition)
                {
                    IPAnimator.SetY(targetPosition);
                    IPAnimator.ForceStart(duration);

                    RaiseOnClosing();
                }
            }
            else
            {
                float vanishingDist = (float)ZALVONOApplication.GetInstance().DeviceInfo.LayoutMeasureY(additionalOffset);
                float targetPosition = (float)pRangeScrollDown - vanishingDist;

                if (GetY() != targetPosition)
                {
                    IPAnimator.SetY(targetPosition);
                    IPAnimator.ForceStart(duration);

                    RaiseOnClosing();
                }
            }
        }

        public void OpenPanel(bool animated)
        {
            OpenPanel(animated, false);
        }

        /// <summary>
        /// Moves to the open limit, which is the down one for a top-aligned panel and the up one
        /// for a bottom-aligned panel. The opening event is raised only when the panel actually
        /// moves; a request made before the first size change is stored with offset 0 instead.
        /// </summary>
        private void OpenPanel(bool animated, bool ignoreLocked)
        {
            if (pPanelLocked && !ignoreLocked) { return; }


            if (!pFirstOnSizeChangedDone)
            {
                //Registro operazioni da eseguire dopo OnSizeChanged
                pFirstOnSizeChangedOperation = "OpenPanel";
                pFirstOnSizeChangedAnimated = animated;
                pFirstOnSizeChangedAdditionalOffset = 0;
                return;
            }





            int duration = 0;
            if (animated) duration = 500;

            if (AttachedWidget.Layout.VerticalAlignment != com.zalvono.ui.VerticalAlignment.Bottom)
            {
                if (GetY() != pRangeScrollDown)
                {
                    IPAnimator.SetY(pRangeScrollDown.Value);
                    IPAnimator.ForceStart(duration);

                    RaiseOnOpening();
                }
            }
            else
            {
                if (GetY() != pRangeScrollUp)
                {
                    IPAnimator.SetY(pRangeScrollUp.Value);
                    IPAnimator.ForceStart(duration);

                    RaiseOnOpening();
                }
            }
        }

        /// <summary>
        /// Acts only when the panel rests exactly on one limit, so nothing happens while it sits
        /// between them. Both branches go through the public open and close calls, which check the
        /// lock again.
        /// </summary>
        public void TooglePanel(bool animated)
        {
            if (pPanelLocked) { return; }

            if (AttachedWidget.Layout.VerticalAlignment != com.zalvono.ui.VerticalAlignment.Bottom)
            {

                if (GetY() == pRangeScrollUp)
                {
                    OpenPanel(animated);
                }
                else if (GetY() == pRangeScrollDown)
                {
                    ClosePanel(animated, 0);
                }

            }
            else
            {

                if (GetY() == pRangeScrollUp)
                {
                    ClosePanel(animated, 0);
                }
                else if (GetY() == pRangeScrollDown)
                {
                    OpenPanel(animated);
                }
            }
        }

        /// <summary>
        /// Exact float comparison with the open limit, so a panel stopped between the limits is
        /// reported as not open.
        /// </summary>
        internal bool IsOpen()
        {
            if (AttachedWidget.Layout.VerticalAlignment != com.zalvono.ui.VerticalAlignment.Bottom)
            {
                return GetY() == pRangeScrollDown;
            }
            else
            {
                return GetY() == pRangeScrollUp;
            }
        }
    }
}
