/*
 * Wraps a native arc view (EArc) as a serializable widget. The constructor builds the native
 * control, forwards its clicks and subscribes to the widget's own property changes, each of which
 * ends in invalidating the native view so it redraws. Most appearance and geometry values are
 * stored in fields whose setters raise NotifyPropertyChanged only when the value really changes.
 * Angle is the target sweep and RenderedAngle is the sweep that is drawn. Without animation both
 * are set together; with animation an asynchronous loop steps RenderedAngle toward Angle on the UI
 * thread, and a running counter lets a newer Angle change stop an older loop.
 */
using System;
using System.ComponentModel;
using com.core;
using com.zalvono.ui.android.controls;
using System.Threading.Tasks;

namespace com.zalvono.ui.Widgets
{
    [Serializable()]
    public class Arc : BaseWidget
    {        
        [field: NonSerialized]
        public event EventHandler Click;

        [field: NonSerialized]
        public event EventHandler LongClick;

        /// <summary>
        /// Style for the caption text, offered as the "Label" style descriptor next to the general
        /// widget Style.
        /// </summary>
        private Style pLabelStyle;
        
        private int pCaptionAngle;

        private int pCaptionWidth;

        private enumLegendStyle pLegendStyle;

        private string pCaption;

        private enumGradientStyle pGradientStyle;
 
        private bool pRoundedCap;

        private int pGradientSweepStartAngle;

        /// <summary>
        /// Starts at 360, the same as its DefaultValue attribute, so an unset gradient sweep covers
        /// the whole circle.
        /// </summary>
        private int pGradientSweepAngle = 360;

        private ARGBColor pMiddleGradientColor;
        
        /// <summary>
        /// Native view that does the drawing; created in InitAndroid and returned through
        /// NativeControl.
        /// </summary>
        private EArc pNativeControl;

        private int pInnerRay;
        
        private int pOuterRay;

        private int pStartAngle;

        private int pAngle;

        private bool pAnimated;

        private bool pShowShadow;

        /// <summary>
        /// Sweep currently drawn; equals pAngle when idle and lags behind it while an animation
        /// runs.
        /// </summary>
        private int pRenderedAngle;

        /// <summary>
        /// Sequence number of the most recent animation; each animated Angle change increments it,
        /// and an Animate loop stops once this no longer matches the index it was started with.
        /// </summary>
        private int pCurrentAnimator;
        
        /// <summary>
        /// CaptionAngle and CaptionWidth only store the value and raise no PropertyChanged, so
        /// changing them does not by itself invalidate the native view.
        /// </summary>
        public int CaptionAngle
        {
            get { return pCaptionAngle; }
            set
            {
                pCaptionAngle = value;
            }
        }

        public int CaptionWidth
        {
            get { return pCaptionWidth; }
            set
            {
                pCaptionWidth = value;
            }
        }

        /// <summary>
        /// Defaults describe a full 360-degree sweep from angle 0 with rays 0 and 100; the label
        /// style starts as a new empty Style.
        /// </summary>
        public Arc()
            : base()
        {
            pInnerRay = 0;
            pOuterRay = 100;

            pStartAngle = 0;
            pAngle = 360;

            pLabelStyle = new Style();
            InitAndroid();

            PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
        }

        /// <summary>
        /// Returns the two editable styles: "General" bound to the widget's own Style and "Label"
        /// bound to LabelStyle; BaseType carries the full type name of Style.
        /// </summary>
        public override StyleDescriptorCollection GetStylesDescriptors()
        {
            StyleDescriptorCollection lColl = new StyleDescriptorCollection();
            lColl.BaseType = typeof(Style).FullName;
            lColl.Add(new StyleDescriptor("General", this.Style));
            lColl.Add(new StyleDescriptor("Label", this.LabelStyle));
            return lColl;
        }

        [DefaultValue(enumLegendStyle.lsNone)]
        public enumLegendStyle LegendStyle
        {
            get
            {
                return pLegendStyle;
            }
            set
            {
                // Comparing before storing means setting the same value again raises no
                // notification and triggers no redraw.
                bool lIsDifferent = pLegendStyle != value;
                pLegendStyle = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("LegendStyle");
            }
        }

        public string Caption
        {
            get
            {
                return pCaption;
            }
            set
            {
                bool lIsDifferent = pCaption != value;
                pCaption = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("LabelStyle");
            }
        }

        public Style LabelStyle
        {
            get
            {
                return pLabelStyle;
            }
            set
            {
                bool lIsDifferent = pLabelStyle != value;
                pLabelStyle = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("LabelStyle");
            }
        }        

        [DefaultValue(enumGradientStyle.gsNormal)]
        public enumGradientStyle GradientStyle
        {
            get
            {
                return pGradientStyle;
            }
            set
            {
                bool lIsDifferent = pGradientStyle != value;
                pGradientStyle = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("GradientStyle");
            }
        }

        [DefaultValue(false)]
        public bool RoundedCap
        {
            get
            {
                return pRoundedCap;
            }
            set
            {
                bool lIsDifferent = pRoundedCap != value;
                pRoundedCap = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("RoundedCap");
            }
        }

        [DefaultValue(0)]
        public int GradientSweepStartAngle
        {
            get
            {
                return pGradientSweepStartAngle;
            }
            set
            {
                bool lIsDifferent = pGradientSweepStartAngle != value;
                pGradientSweepStartAngle = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("GradientSweepStartAngle");
            }
        }

        [DefaultValue(360)]
        public int GradientSweepAngle
        {
            get
            {
                return pGradientSweepAngle;
            }
            set
            {
                bool lIsDifferent = pGradientSweepAngle != value;
                pGradientSweepAngle = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("GradientSweepAngle");
            }
        }

        [DefaultValue(null)]
        public ARGBColor MiddleGradientColor
        {
            get
            {
                return pMiddleGradientColor;
            }
            set
            {
                bool lIsDifferent = pMiddleGradientColor != value;
                pMiddleGradientColor = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("MiddleGradientColor");
            }
        }

        /// <summary>
        /// Long clicks are not forwarded until this is called; each call adds another subscription,
        /// so calling it twice raises LongClick twice per long click.
        /// </summary>
        public void AllowLongClick()
        {
            pNativeControl.LongClick += pNativeControl_LongClick;
        }

        /// <summary>
        /// AttachedWidget links the native view back to this widget; only Click is wired here, and
        /// LongClick waits for AllowLongClick.
        /// </summary>
        private void InitAndroid()
        {
            pNativeControl = new EArc(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.Click += pNativeControl_Click;
            PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
        }

        /// <summary>
        /// Re-raises the click with this widget as sender instead of the native view; with no
        /// subscribers nothing happens.
        /// </summary>
        private void pNativeControl_Click(object sender, EventArgs e)
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }

        private void pNativeControl_LongClick(object sender, EventArgs e)
        {
            if (LongClick != null)
                LongClick(this, EventArgs.Empty);
        }

        [Category("(Main)")]
        public int InnerRay
        {
            get
            {
                return pInnerRay;
            }
            set
            {
                bool lIsDifferent = pInnerRay != value;
                pInnerRay = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("InnerRay");
            }
        }

        [Category("(Main)")]
        public int OuterRay
        {
            get
            {
                return pOuterRay;
            }
            set
            {
                bool lIsDifferent = pOuterRay != value;
                pOuterRay = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("OuterRay");
            }
        }

        [Category("(Main)")]
        public int StartAngle
        {
            get
            {
                return pStartAngle;
            }
            set
            {
                bool lIsDifferent = pStartAngle != value;
                pStartAngle = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("StartAngle");
            }
        }

        /// <summary>
        /// Hidden from property browsing with Browsable(false); it is written by the Angle setter
        /// and by Animate rather than set as configuration.
        /// </summary>
        [Category("(Main)")]
        [Browsable(false)]
        public int RenderedAngle
        {
            get
            {
                return pRenderedAngle;
            }
            set
            {
                bool lIsDifferent = pRenderedAngle != value;
                pRenderedAngle = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("RenderedAngle");
            }
        }

        /// <summary>
        /// Angle is the target sweep. When not animated, a change from 90 to 180 sets RenderedAngle
        /// to 180 at once and then raises "Angle". When animated, the setter starts Animate without
        /// awaiting it and returns immediately, and "Angle" is not raised in that branch; redraws
        /// come from the RenderedAngle changes the animation makes.
        /// </summary>
        [Category("(Main)")]
        public int Angle
        {
            get
            {
                return pAngle;
            }
            set
            {
                bool lIsDifferent = pAngle != value;
                pAngle = value;
                if (lIsDifferent)
                {
                    if (!pAnimated)
                    {
                        RenderedAngle = pAngle;
                        NotifyPropertyChanged("Angle");
                    }
                    else
                    {
                        // Incrementing first gives the new loop an index that every earlier loop
                        // no longer matches, so those loops quit at their next check.
                        pCurrentAnimator++;
                        Animate(pCurrentAnimator);
                    }
                }

            }
        }

        [Category("(Main)")]
        public bool Animated
        {
            get
            {
                return pAnimated;
            }
            set
            {
                bool lIsDifferent = pAnimated != value;
                pAnimated = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("Animated");
            }
        }

        [Category("(Main)")]
        public bool ShowShadow
        {
            get
            {
                return pShowShadow;
            }
            set
            {
                bool lIsDifferent = pShowShadow != value;
                pShowShadow = value;
                if (lIsDifferent)
                    NotifyPropertyChanged("ShowShadow");
            }
        }
          
        public override IViewBase NativeControl
        {
            get
            {
                return pNativeControl;
            }
        }

        /// <summary>
        /// lRefresh is never cleared, so every property change, including ones from RenderedAngle
        /// during animation, ends with Invalidate. "Layout" also calls NotifyLayoutChanges, and
        /// "Style" copies the style to the native view before the redraw.
        /// </summary>
        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            bool lLayoutChanged = false;
            bool lRefresh = true;
            switch (e.PropertyName)
            {
                case "Layout":                   
                    lLayoutChanged = true;
                    break;

                case "Style":
                    SetOSUIElementStyle();
                    break;
            }
            if (lLayoutChanged)
                NotifyLayoutChanges();
            if (lRefresh)
                pNativeControl.Invalidate();
        }

        /// <summary>
        /// Copies the widget's own Style to the native view, with no merging against a context.
        /// </summary>
        private void SetOSUIElementStyle()
        {
            NativeControl.Style = Style;
        }

        public override void DisableInteraction()
        {

        }

        /// <summary>
        /// Moves RenderedAngle toward pAngle in steps of one thirtieth of the starting distance,
        /// but at least 1 degree. From 0 to 90 the step is 90/30 = 3, so about 30 steps 10 ms
        /// apart. From 0 to 10 the step would be 0.33, so it is raised to 1 and takes 10 steps.
        /// ParentView must be set, since every step goes through its RunOnUIThread.
        /// </summary>
        private async Task Animate(int animatorIndex)
        {
            int lDirection = 0;
            if (pAngle > pRenderedAngle)
                lDirection = 1;
            if (pAngle < pRenderedAngle)
                lDirection = -1;

            // pStartAngle cancels out of the subtraction, so the step depends only on the
            // remaining distance, and it is fixed for the whole run of this loop.
            double lStepRange = Math.Abs(((pStartAngle + pAngle) - (pStartAngle + pRenderedAngle)) / 30f);

            if (lDirection != 0)
            {
                do
                {
                    // Checked at the top of each iteration, so a newer animation stops this one
                    // before it posts another step.
                    if (animatorIndex != pCurrentAnimator)
                        break;

                    // The update is posted to the UI thread because setting RenderedAngle raises a
                    // property change that invalidates the native view.
                    ParentView.RunOnUIThread(() =>
                        {
                            // While more than one step remains, it moves a whole step, with the
                            // (int) cast truncating 2.5 to 2. Otherwise it moves exactly the
                            // remaining distance, so the last step lands on Angle without
                            // overshooting.
                            if (Math.Abs(Angle - RenderedAngle) > Math.Max(lStepRange, 1))
                                RenderedAngle += (int)(lDirection * Math.Max(lStepRange, 1));
                            else
                                RenderedAngle += lDirection * Math.Abs(Angle - RenderedAngle);
                        });

                    // The 10 ms pause sets the pace; the loop ends once pRenderedAngle equals
                    // pAngle.
                    await Task.Delay(10);
                }
                while (pRenderedAngle != pAngle);
            }
        }
    }
}
