/*
 * Models an angle indicator made of selectors, each an arc with start and end angles held inside
 * [MinAngle, MaxAngle], plus radii and three styles. AngleIndicatorSelector raises PropertyChanged
 * for its angles, radii and styles, including edits made inside a Style object.
 * AngleIndicatorSelectorCollection subscribes to each selector it adds and answers any such change
 * by calling the owning AngleIndicator's Refresh, which reprojects the native EAngleIndicator.
 * AngleIndicator wraps that native control and routes its own property changes: Layout to a layout
 * request, Style to the native style, anything else to a redraw.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views.Animations;
using Android.Graphics;
using System.ComponentModel;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Two separate events share the PropertyChangedEventHandler type: PropertyChanged for ordinary
    /// updates, and PropertyChanging, which SetStartAngle and SetEndAngle raise.
    /// </summary>
    public class AngleIndicatorSelector : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangedEventHandler PropertyChanging;
                
        internal void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// AngleIndicatorSelectorCollection subscribes only to PropertyChanged, so raising this
        /// event does not lead to a Refresh of the parent indicator.
        /// </summary>
        internal void NotifyPropertyChanging(string propertyName)
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, new PropertyChangedEventArgs(propertyName));
            }
        }            

        /// <summary>
        ///Initializes a new instance of the AngleIndicatorSelector class.
        ///</summary>
        public AngleIndicatorSelector()
        {

            // Both styles go through their setters, so the nested-change handlers are attached
            // from the start; DivisionAndAreaStyle stays null until assigned.
            Style = new Style();
            TrackStyle = new Style();
            // Written to the field directly, which matches the DefaultValue(360) attribute without
            // raising MaxAngle; MinAngle starts at 0.
            pMaxAngle = 360;
        }

        private string pID;
        public string ID
        {
            get
            {
                return pID;
            }
            set
            {
                pID = value;
            }
        }

        private enumSelectorType pSelectorType;
        public enumSelectorType SelectorType
        {
            get
            {
                return pSelectorType;
            }
            set
            {
                pSelectorType = value;
            }
        }

        private double pStartAngle = 0;
        public double StartAngle
        {
            get
            {
                return pStartAngle;
            }
            set
            {
                // Clamps to [MinAngle, MaxAngle] and notifies only on a real change; with the
                // defaults, 400 becomes 360. MaxAngle is checked last, so it wins if MinAngle
                // exceeds it: with Min 10 and Max 5, a value of 0 becomes 10 and then 5.
                double newValue = value;

                if (newValue < pMinAngle)
                {
                    newValue = pMinAngle;
                }
                if (newValue > pMaxAngle)
                {
                    newValue = pMaxAngle;
                }

                if (pStartAngle != newValue)
                {
                    pStartAngle = newValue;
                    NotifyPropertyChanged("StartAngle");
                }
            }
        }

        /// <summary>
        /// Uses the same clamping as the StartAngle setter but raises PropertyChanging instead of
        /// PropertyChanged, so the owning collection does not call Refresh for this update.
        /// </summary>
        public void SetStartAngle(double value)
        {
            double newValue = value;

            if (newValue < pMinAngle)
            {
                newValue = pMinAngle;
            }
            if (newValue > pMaxAngle)
            {
                newValue = pMaxAngle;
            }

            if (pStartAngle != newValue)
            {
                pStartAngle = newValue;
                NotifyPropertyChanging("StartAngle");
            }
        }

        private double pMaxAngle;
        [System.ComponentModel.DefaultValue(360)]
        public double MaxAngle
        {
            get
            {
                return pMaxAngle;
            }
            set
            {
                // A new bound leaves the current StartAngle and EndAngle as they are; it applies
                // only to later sets.
                if (pMaxAngle != value)
                {
                    pMaxAngle = value;
                    NotifyPropertyChanged("MaxAngle");
                }
            }
        }

        private double pMinAngle = 0;
        [System.ComponentModel.DefaultValue(0)]
        public double MinAngle
        {
            get
            {
                return pMinAngle;
            }
            set
            {
                if (pMinAngle != value)
                {
                    pMinAngle = value;
                    NotifyPropertyChanged("MinAngle");
                }
            }
        }

        private double pEndAngle = 0;
        public double EndAngle
        {
            get
            {
                return pEndAngle;
            }
            set
            {
                // Stored as given: unlike SetEndAngle and the StartAngle setter, this setter does
                // not clamp to [MinAngle, MaxAngle].
                if (pEndAngle != value)
                {
                    pEndAngle = value;
                    NotifyPropertyChanged("EndAngle");
                }
            }
        }

        /// <summary>
        /// Clamps like the StartAngle setter and raises PropertyChanging rather than
        /// PropertyChanged.
        /// </summary>
        public void SetEndAngle(double value)
        {
            double newValue = value;

            if (newValue < pMinAngle)
            {
                newValue = pMinAngle;
            }
            if (newValue > pMaxAngle)
            {
                newValue = pMaxAngle;
            }

            if (pEndAngle != newValue)
            {
                pEndAngle = newValue;
                NotifyPropertyChanging("EndAngle");
            }
        }

        private int pOuterRadius;
        public int OuterRadius
        {
            get
            {
                return pOuterRadius;
            }
            set
            {
                // Radius changes raise PropertyChanged, so they reach the parent's Refresh through
                // the collection; the Px values below are plain storage with no event.
                if (pOuterRadius != value)
                {
                    pOuterRadius = value;
                    NotifyPropertyChanged("OuterRadius");
                }
            }
        }


        private int pInnerRadius;
        public int InnerRadius
        {
            get
            {
                return pInnerRadius;
            }
            set
            {
                if (pInnerRadius != value)
                {
                    pInnerRadius = value;
                    NotifyPropertyChanged("InnerRadius");
                }
            }
        }


        /// <summary>
        /// From here down to the styles, members are plain stored values with no notification, so
        /// writing them does not by itself cause a Refresh.
        /// </summary>
        private float pInnerRadiusPx = 0;

        public float InnerRadiusPx
        {
            get { return pInnerRadiusPx; }
            set { pInnerRadiusPx = value; }
        }

        private float pOuterRadiusPx = 0;

        public float OuterRadiusPx
        {
            get { return pOuterRadiusPx; }
            set { pOuterRadiusPx = value; }
        }

        private float pMiddleTrackRadius = 0;

        public float MiddleTrackRadius
        {
            get { return pMiddleTrackRadius; }
            set { pMiddleTrackRadius = value; }
        }

        private float pCircleRadius = 0;

        public float CircleRadius
        {
            get { return pCircleRadius; }
            set { pCircleRadius = value; }
        }
        
        /// <summary>
        /// This flag and the two ColorArea flags below return early on an equal value and raise no
        /// event either way, so toggling them does not by itself cause a Refresh.
        /// </summary>
        private bool pDrawDivision = false;

        public bool DrawDivision
        {
            get { return pDrawDivision; }
            set 
            {
                if (pDrawDivision == value)
                {
                    return;
                }
                pDrawDivision = value; 
            }
        }

        private bool pColorAreaPreviousValues = false;

        public bool ColorAreaPreviousValues
        {
            get { return pColorAreaPreviousValues; }
            set 
            { 
                if(pColorAreaPreviousValues == value)
                {
                    return;
                }
                pColorAreaPreviousValues = value; 
            }
        }

        private bool pColorAreaAfterValues = false;

        public bool ColorAreaAfterValues
        {
            get { return pColorAreaAfterValues; }
            set 
            { 
                if(pColorAreaAfterValues == value)
                {
                    return;
                }
                pColorAreaAfterValues = value; 
            }
        }
        
        /// <summary>
        /// The clickable areas, path and rectangles below are publicly settable holders with no
        /// logic; whatever assigns them owns their contents.
        /// </summary>
        private CircularClickableArea pCaStart;

        public CircularClickableArea CaStart
        {
            get { return pCaStart; }
            set { pCaStart = value; }
        }

        private CircularClickableArea pCaEnd;

        public CircularClickableArea CaEnd
        {
            get { return pCaEnd; }
            set { pCaEnd = value; }
        }

        private DonutArcClickableArea pCaArc;

        public DonutArcClickableArea CaArc
        {
            get { return pCaArc; }
            set { pCaArc = value; }
        }
        

        #region private working variables

        

        private Android.Graphics.Path pMyPath;

        public Android.Graphics.Path MyPath
        {
            get { return pMyPath; }
            set { pMyPath = value; }
        }

        private Android.Graphics.RectF pInnerCircle;

        public Android.Graphics.RectF InnerCircle
        {
            get { return pInnerCircle; }
            set { pInnerCircle = value; }
        }

        private Android.Graphics.RectF pOutterCircle;

        public Android.Graphics.RectF OutterCircle
        {
            get { return pOutterCircle; }
            set { pOutterCircle = value; }
        }

        private Android.Graphics.RectF pCapLeft;

        public Android.Graphics.RectF CapLeft
        {
            get { return pCapLeft; }
            set { pCapLeft = value; }
        }

        private Android.Graphics.RectF pCapRight;

        public Android.Graphics.RectF CapRight
        {
            get { return pCapRight; }
            set { pCapRight = value; }
        }

        #endregion

        private Style pStyle;
        public Style Style
        {
            get
            {
                return pStyle;
            }
            set
            {
                // Moves the nested handler from the old style to the new one, so edits inside the
                // current Style object bubble up as a "Style" change and a replaced style stops
                // reporting. Null is accepted on either side.
                if (pStyle != value)
                {
                    if (pStyle != null)
                    {
                        pStyle.PropertyChanged -= pStyle_PropertyChanged;
                    }

                    pStyle = value;

                    if (pStyle != null)
                    {
                        pStyle.PropertyChanged += pStyle_PropertyChanged;
                    }

                    NotifyPropertyChanged("Style");
                }
            }
        }

        /// <summary>
        /// Any property change inside the style is reported under the single name "Style", and the
        /// inner property name is dropped.
        /// </summary>
        void pStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("Style");
        }

        private Style pTrackStyle;
        public Style TrackStyle
        {
            get
            {
                return pTrackStyle;
            }
            set
            {
                // Swaps the nested handler as Style does, but replacing the TrackStyle object
                // itself raises no event; only edits inside the current track style are reported,
                // as "TrackStyle".
                if (pTrackStyle != value)
                {
                    if (pTrackStyle != null)
                    {
                        pTrackStyle.PropertyChanged -= pTrackStyle_PropertyChanged;
                    }

                    pTrackStyle = value;

                    if (pTrackStyle != null)
                    {
                        pTrackStyle.PropertyChanged += pTrackStyle_PropertyChanged;
                    }
                }
            }
        }

        void pTrackStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("TrackStyle");
        }

        private Style pDivisionAndAreaStyle;
        public Style DivisionAndAreaStyle
        {
            get
            {
                return pDivisionAndAreaStyle;
            }
            set
            {
                if (pDivisionAndAreaStyle != value)
                {
                    if (pDivisionAndAreaStyle != null)
                    {
                        pDivisionAndAreaStyle.PropertyChanged -= pDivisionAndAreaStyle_PropertyChanged;
                    }

                    pDivisionAndAreaStyle = value;

                    if (pDivisionAndAreaStyle != null)
                    {
                        pDivisionAndAreaStyle.PropertyChanged += pDivisionAndAreaStyle_PropertyChanged;
                    }

                    NotifyPropertyChanged("DivisionAndAreaStyle");
                }
            }
        }

        void pDivisionAndAreaStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("DivisionAndAreaStyle");
        }
    }

    /// <summary>
    /// A serializable list of selectors that ties each added selector's changes to the parent
    /// AngleIndicator's Refresh.
    /// </summary>
    [Serializable()]
    public class AngleIndicatorSelectorCollection : IEnumerableWithCreate
    {
        private AngleIndicator pParentIndicator;

        /// <summary>
        /// ParentIndicator may be null; selector changes are then ignored.
        /// </summary>
        public AngleIndicatorSelectorCollection(AngleIndicator ParentIndicator)
        {
            pParentIndicator = ParentIndicator;
        }

        private System.Collections.Generic.List<AngleIndicatorSelector> lstValues = new System.Collections.Generic.List<AngleIndicatorSelector>();

        /// <summary>
        /// Casts and forwards to the typed Add, so the change handler is attached here too; any
        /// other type throws InvalidCastException.
        /// </summary>
        public void Add(object widget)
        {
            Add((AngleIndicatorSelector)widget);
        }

        public void Clear()
        {
            lstValues.Clear();
        }

        public void CreateNew()
        {
            AngleIndicatorSelector obj = new AngleIndicatorSelector();
            this.Add(obj);
        }

        public void Remove(object item)
        {
            AngleIndicatorSelector widget = (AngleIndicatorSelector)item;
            lstValues.Remove(widget);
        }

        /// <summary>
        /// ID and SelectorType are set before adding; neither setter raises an event, so creating a
        /// selector causes no Refresh.
        /// </summary>
        public AngleIndicatorSelector CreateNew(string ID, enumSelectorType SelectorType)
        {
            AngleIndicatorSelector obj = new AngleIndicatorSelector();
            
            obj.ID = ID;
            obj.SelectorType = SelectorType;

            this.Add(obj);
            return obj;
        }

        /// <summary>
        /// Duplicates are allowed: adding the same selector twice stores it twice and attaches the
        /// handler twice, so each change calls Refresh twice.
        /// </summary>
        public void Add(AngleIndicatorSelector serieValue)
        {
            lstValues.Add(serieValue);
            serieValue.PropertyChanged += serieValue_PropertyChanged;
        }

        /// <summary>
        /// Every PropertyChanged from any selector leads to a full Refresh of the parent, whatever
        /// property changed.
        /// </summary>
        void serieValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (pParentIndicator != null)
            {
                pParentIndicator.Refresh();
            }
        }
                        
        /// <summary>
        /// Detaches the handler after removal, so the selector no longer drives the parent.
        /// </summary>
        public void Remove(AngleIndicatorSelector serieValue)
        {
            lstValues.Remove(serieValue);
            serieValue.PropertyChanged -= serieValue_PropertyChanged;
        }

        public void RemoveAt(int Index)
        {
            lstValues.RemoveAt(Index);
        }

        public int Count
        {
            get
            {
                return lstValues.Count;
            }

        }

        /// <summary>
        /// Read-only indexer; an index outside 0 to Count-1 throws ArgumentOutOfRangeException from
        /// the list.
        /// </summary>
        public AngleIndicatorSelector this[int Index]
        {
            get
            {
                return lstValues[Index];
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return (lstValues.GetEnumerator());
        }
    }

    /// <summary>
    /// Widget that owns the native EAngleIndicator and the selector collection whose changes call
    /// its Refresh.
    /// </summary>
    public class AngleIndicator : BaseWidget
    {
        private AngleIndicatorSelectorCollection pIndicators;
        private com.zalvono.ui.android.controls.EAngleIndicator pNativeControl = null;

        public AngleIndicator()
        {
            // The collection is created first with this widget as parent, so selector changes can
            // reach Refresh.
            pIndicators = new AngleIndicatorSelectorCollection(this);
            InitAndroid();

            base.PropertyChanged += AngleIndicator_PropertyChanged;
        }

        private void InitAndroid()
        {
            // The native control gets this widget through AttachedWidget.
            pNativeControl = new com.zalvono.ui.android.controls.EAngleIndicator(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            this.PropertyChanged += AngleIndicator_PropertyChanged;        
        }

        /// <summary>
        /// Layout changes go to the widget layer, Style is pushed to the native control, and every
        /// other property name only invalidates the native control so it redraws.
        /// </summary>
        void AngleIndicator_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Layout" :
                    NotifyLayoutChanges();
                    break;
                case "Style" :
                    SetOSUIElementStyle();
                    break;
                default:
                    pNativeControl.Invalidate();
                    break;
            }
        }
        
        public event EventHandler TouchUp;
        /// <summary>
        /// TouchUp fires only when a caller invokes this public method, with this widget as sender.
        /// </summary>
        public void RaiseTouchUp()
        {
            if (TouchUp != null)
            {
                TouchUp(this, EventArgs.Empty);
            }
        }

        [DefaultValue(false)]
        public bool ChangeValueOnTouchUp
        {
            get;
            set;
        }

        public AngleIndicatorSelectorCollection Indicators 
        {
            get
            {
                return pIndicators;
            }
        }

        /// <summary>
        /// Goes through the IViewBase NativeControl property, which returns pNativeControl.
        /// </summary>
        private void SetOSUIElementStyle()
        {
            this.NativeControl.Style = this.Style;
        }

        public override IViewBase NativeControl
        {
            get
            {
                return pNativeControl;
            }
        }

        /// <summary>
        /// AngleIndicatorSelectorCollection calls this on each selector PropertyChanged; it
        /// reprojects the native control's elements with the argument false.
        /// </summary>
        public void Refresh()
        {
            pNativeControl.ProjectElements(false);
        }

        public override void DisableInteraction()
        {
        }
    }
}
