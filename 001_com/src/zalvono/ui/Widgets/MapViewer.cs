/*
 * Wraps a native Android map control in a widget and defines the annotation model drawn on it.
 * MapViewer creates the native EMap, forwards its public map calls to it, copies native size
 * changes into its own size, and re-raises native map events through its internal Notify and Raise
 * methods. Annotations raise PropertiesChanged with the names of changed properties, or collect
 * those names between BeginEdit and EndEdit and raise them once. MapViewerAnnotationCollection
 * keeps a name index and an ordered list in step and adds or removes each annotation on the native
 * map as well. Animated pushpin moves go through one static runner that steps the marker toward
 * its target on a timer and applies each step on the UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Map widget whose work is done by the EMap held in pNativeControl; most public methods pass
    /// straight through to it, and the fields mostly hold designer-set values.
    /// </summary>
    [Serializable()]
    public class MapViewer : BaseWidget
    {
        private bool pManualyLoadMap;
        private MapViewerAnnotationCollection pAnnotations;
        private EMap pNativeControl;
        private bool pUseDefaultCompass = true;
        private int pCompassWidth;
        private int pCompassHeight;
        private Thickness pCompassMargin;
        private HorizontalAlignment pCompassHorizontalAlignment;
        private VerticalAlignment pCompassVerticalAlignment;
        private bool pShowOverlay;
        private int pOverlayFactorHeight;
        private int pOverlayFactorWidth;
        private ARGBColor pOverlayColor;
        /// <summary>
        /// Holds only the style last passed to SetMapStyle.
        /// </summary>
        private enumMapStyle pMapStyle;

        #region Events
        public event EventHandler OnMapReady;
        public event EventHandler OnMapFrameChanged;
        public event OnPinSelectedEventHandler OnPinSelected;
        public event OnPinUnSelectedEventHandler OnPinUnSelected;
        public event OnAnnotationClickEventHandler OnAnnotationClick;
        public event OnCameraChangedEventHandler OnCameraChanged;
        public event OnPolylineClickEventHandler OnPolylineClick;
        #endregion

        /// <summary>
        /// Order matters: the annotation collection and compass margin are built first, then the
        /// native control, and the property handler is hooked last, so changes made during
        /// construction don't reach LocalPropertyChanged.
        /// </summary>
        public MapViewer()
        {
            pAnnotations = new MapViewerAnnotationCollection(this);
            // The default margin gets the widget's Layout as its parent, as the CompassMargin
            // setter does for later values.
            pCompassMargin = new Thickness(this.Layout);
            pOverlayFactorWidth = 1;
            pOverlayFactorHeight = 1;
            InitAndroid();
            PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
        }

        /// <summary>
        /// Creates the native map with the Android application context, links it back to this
        /// widget and listens for its size changes.
        /// </summary>
        private void InitAndroid()
        {
            pNativeControl = new EMap(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.SizeChanged += new EventHandler(pNativeControl_SizeChanged);
        }

        /// <summary>
        /// Copies the native control's measured size into ActualWidth and ActualHeight, but only
        /// when either dimension differs, so an unchanged size writes nothing.
        /// </summary>
        private void pNativeControl_SizeChanged(object sender, EventArgs e)
        {
            EMap map = (EMap)sender;
            if (ActualWidth != map.Width || ActualHeight != map.Height)
            {
                ActualWidth = map.Width;
                ActualHeight = map.Height;
            }
        }

        #region Native Control
        /// <summary>
        /// The annotation collection casts this value to EMap, so it must stay the EMap made in
        /// InitAndroid.
        /// </summary>
        public override IViewBase NativeControl
        {
            get { return pNativeControl; }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Only stored here; nothing in this class reads it.
        /// </summary>
        [Category("(Main)")]
        public bool ManualyLoadMap
        {
            get
            {
                return pManualyLoadMap;
            }
            set
            {
                pManualyLoadMap = value;
            }
        }

        #region Compass
        [Category("(Compass)")]
        [DefaultValue(true)]
        public bool UseDefaultCompass
        {
            get
            {
                return pUseDefaultCompass;
            }
            set
            {
                pUseDefaultCompass = value;
            }
        }

        [Category("(Compass)")]
        public int CompassWidth
        {
            get
            {
                return pCompassWidth;
            }
            set
            {
                pCompassWidth = value;
            }
        }

        [Category("(Compass)")]
        public int CompassHeight
        {
            get
            {
                return pCompassHeight;
            }
            set
            {
                pCompassHeight = value;
            }
        }

        /// <summary>
        /// The value must be non-null, because the setter sets its Parent and subscribes to it
        /// before raising the change.
        /// </summary>
        [Category("(Compass)")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Thickness CompassMargin
        {
            get
            {
                return pCompassMargin;
            }
            set
            {
                // Only a different instance is handled; assigning the current one again does
                // nothing and raises nothing.
                if (pCompassMargin != value)
                {
                    // Detaches from the old margin so its later edits stop being reported as this
                    // widget's CompassMargin changes.
                    if (pCompassMargin != null)
                        pCompassMargin.PropertyChanged -= new PropertyChangedEventHandler(CompassMargin_PropertyChanged);

                    pCompassMargin = value;

                    pCompassMargin.Parent = this.Layout;
                    pCompassMargin.PropertyChanged += new PropertyChangedEventHandler(CompassMargin_PropertyChanged);

                    NotifyPropertyChanged("CompassMargin");
                }
            }
        }

        [Category("(Compass)")]
        [DefaultValue(HorizontalAlignment.Left)]
        public HorizontalAlignment CompassHorizontalAlignment
        {
            get
            {
                return pCompassHorizontalAlignment;
            }
            set
            {
                if (pCompassHorizontalAlignment != value)
                {
                    pCompassHorizontalAlignment = value;
                    NotifyPropertyChanged("CompassHorizontalAlignment");
                }
            }
        }

        [Category("(Compass)")]
        [DefaultValue(VerticalAlignment.Top)]
        public VerticalAlignment CompassVerticalAlignment
        {
            get
            {
                return pCompassVerticalAlignment;
            }
            set
            {
                if (pCompassVerticalAlignment != value)
                {
                    pCompassVerticalAlignment = value;
                    NotifyPropertyChanged("CompassVerticalAlignment");
                }
            }
        }

        /// <summary>
        /// Forwards any change inside the margin object as a change of CompassMargin itself, so
        /// listeners watch one property name.
        /// </summary>
        private void CompassMargin_PropertyChanged(object sender, PropertyChangedEventArgs PropertyName)
        {
            NotifyPropertyChanged("CompassMargin");
        }
        #endregion

        #region Overlay
        [Category("(Overlay)")]
        [DefaultValue(false)]
        public bool ShowOverlay
        {
            get
            {
                return pShowOverlay;
            }
            set
            {
                pShowOverlay = value;
            }
        }

        [Category("(Overlay)")]
        [DefaultValue(1)]
        public int OverlayFactorHeight
        {
            get
            {
                return pOverlayFactorHeight;
            }
            set
            {
                pOverlayFactorHeight = value;
            }
        }

        [Category("(Overlay)")]
        [DefaultValue(1)]
        public int OverlayFactorWidth
        {
            get
            {
                return pOverlayFactorWidth;
            }
            set
            {
                pOverlayFactorWidth = value;
            }
        }

        [Category("(Overlay)")]
        [DefaultValue(typeof(ARGBColor), null)]
        public ARGBColor OverlayColor
        {
            get
            {
                return pOverlayColor;
            }
            set
            {
                pOverlayColor = value;
            }
        }

        /// <summary>
        /// Overlay editing methods below act only on the native control; the ShowOverlay, factor
        /// and color properties above just store values.
        /// </summary>
        public OverlayCoordinates GetOverlayCoordinates()
        {
            return pNativeControl.GetOverlayCoordinates();
        }

        public void SetOverlayOriginalCoordinates(OverlayCoordinates overlayCoordinates)
        {
            pNativeControl.SetOverlayOriginalCoordinates(overlayCoordinates);
        }

        public void SetOverlayIsEditable(bool isEditable)
        {
            pNativeControl.SetOverlayIsEditable(isEditable);
        }

        public void ResetOverlayCoordinates()
        {
            pNativeControl.ResetOverlayCoordinates();
        }
        #endregion

        /// <summary>
        /// Read-only; annotations are added and removed through the collection, which also updates
        /// the native map.
        /// </summary>
        [XmlIgnore]
        public MapViewerAnnotationCollection Annotations
        {
            get
            {
                return pAnnotations;
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public override iZALVONOApplication Context
        {
            get
            {
                return base.Context;
            }
            // Each time a non-null context is assigned the native map is told to load, so setting
            // it twice loads twice; a null context loads nothing.
            set
            {
                base.Context = value;
                if (base.Context != null)
                    pNativeControl.LoadMap();
            }
        }

        /// <summary>
        /// Only code in this assembly can set this flag.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool UserTouchOnMap { get; internal set; }

        /// <summary>
        /// Read-only; SwitchMapStyle doesn't change it, so it reports only the style last set
        /// through SetMapStyle.
        /// </summary>
        public enumMapStyle MapStyle
        {
            get
            {
                return pMapStyle;
            }
        }
        #endregion

        /// <summary>
        /// Handles this widget's own PropertyChanged: Layout changes trigger a layout notification,
        /// Style changes are pushed to the native control, and all other names are ignored.
        /// </summary>
        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Layout":
                    NotifyLayoutChanges();
                    break;
                case "Style":
                    SetOSUIElementStyle();
                    break;
            }
        }

        #region Notifications
        /// <summary>
        /// Raising helpers are internal so code in this assembly can fire the public events; each
        /// does nothing when no handler is attached.
        /// </summary>
        internal void NotifyOnMapReady()
        {
            if (OnMapReady != null)
                OnMapReady(this, EventArgs.Empty);
        }

        internal void NotifyMapOverlayFrameChanged()
        {
            if (OnMapFrameChanged != null)
                OnMapFrameChanged(this, EventArgs.Empty);
        }

        internal void NotifyPinSelected(OnPinSelectedEventArgs e)
        {
            if (OnPinSelected != null)
                OnPinSelected(this, e);
        }

        internal void NotifyPinUnSelected(MapViewerAnnotation annotation)
        {
            if (OnPinUnSelected != null)
                OnPinUnSelected(this, annotation);
        }

        internal void NotifyPolylineClick(MapViewerAnnotation annotation)
        {
            if (OnPolylineClick != null)
                OnPolylineClick(this, annotation);
        }

        /// <summary>
        /// Unlike the Notify methods, this passes the annotation only, not the widget.
        /// </summary>
        internal void RaiseOnAnnotationClick(MapViewerAnnotation annotation)
        {
            if (OnAnnotationClick != null)
                OnAnnotationClick(annotation);
        }

        /// <summary>
        /// Handlers receive only the widget; the new camera state is not carried in the call.
        /// </summary>
        internal void RaiseOnCameraChanged()
        {
            if (OnCameraChanged != null)
                OnCameraChanged(this);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Selection, center, area length and camera moves are all answered by the native control.
        /// </summary>
        public void SelectAnnotation(MapViewerPushpinAnnotation mvAnnotation, bool animated)
        {
            pNativeControl.SelectAnnotation(mvAnnotation, animated);
        }

        public double GetMaxAreaLengh()
        {
            return pNativeControl.GetMaxAreaLengh();
        }

        public MapViewerCoordinate GetCenter()
        {
            return pNativeControl.GetCenter();
        }

        public MapViewerBoundary GetBoundary()
        {
            return null;
        }

        /// <summary>
        /// The params array lets callers pass any number of annotations, or none.
        /// </summary>
        public void SetCameraOn(bool animate, params MapViewerAnnotation[] annotations)
        {
            pNativeControl.SetCameraOn(animate, annotations);
        }

        /// <summary>
        /// Copies the widget's Style to the native control; called from LocalPropertyChanged when
        /// Style changes.
        /// </summary>
        private void SetOSUIElementStyle()
        {
            pNativeControl.Style = this.Style;
        }

        public void SwitchMapStyle()
        {
            pNativeControl.SwitchMapStyle();
        }

        /// <summary>
        /// Stores the style before forwarding it so MapStyle matches what the native map was last
        /// told.
        /// </summary>
        public void SetMapStyle(enumMapStyle mapstyle)
        {
            pMapStyle = mapstyle;
            pNativeControl.SetMapStyle(mapstyle);
        }

        public override void DisableInteraction()
        {
            pNativeControl.DisableInteraction();
        }

        public void SetTiltGesturesEnabled(bool enabled)
        {
            pNativeControl.SetTiltGesturesEnabled(enabled);
        }
        #endregion
    }

    /// <summary>
    /// Carries the options of a focus request from MapViewerAnnotation.Focus to its handlers: keep
    /// the current zoom, and an optional radius where null means none was given.
    /// </summary>
    public class FocusRequestedEventArgs : EventArgs
    {
        public bool MantainZoom { get; set; }
        public double? AreaRadius { get; set; }

        public FocusRequestedEventArgs(bool MantainZoom, double? AreaRadius)
        {
            this.MantainZoom = MantainZoom;
            this.AreaRadius = AreaRadius;
        }
    }

    /// <summary>
    /// Base of all map annotations: holds name, visibility and colors, reports changes by property
    /// name and asks listeners to focus on it.
    /// </summary>
    public abstract class MapViewerAnnotation
    {
        /// <summary>
        /// Non-null only between BeginEdit and EndEdit; while set, changes are gathered here
        /// instead of raised.
        /// </summary>
        private List<string> pEditingChangedProperties;
        private string pName;
        private bool pVisible;
        private ARGBColor pStrokeColor;
        private ARGBColor pFillColor;

        public event PropertiesChangedEventHandler PropertiesChanged;
        public event EventHandler<FocusRequestedEventArgs> FocusRequested;
        public event EventHandler<FocusRequestedEventArgs> FocusRequestedWithNoAnimation;

        public bool StartSelected { get; set; }
        public bool CanDeselect { get; set; }

        /// <summary>
        /// The name is fixed here, has no setter, and is the key used by the collections; new
        /// annotations start visible.
        /// </summary>
        public MapViewerAnnotation(string Name)
        {
            pName = Name;
            pVisible = true;
        }

        public string Name
        {
            get
            {
                return pName;
            }
        }

        public bool Visible
        {
            get
            {
                return pVisible;
            }
            set
            {
                // The change test is taken before the store, so the event fires only when the
                // value really changed.
                bool changed = pVisible != value;
                pVisible = value;
                if (changed)
                    NotifyPropertyChanged("Visible");
            }
        }

        public ARGBColor StrokeColor
        {
            get
            {
                return pStrokeColor;
            }
            set
            {
                if (pStrokeColor == value)
                    return;
                pStrokeColor = value;
                NotifyPropertyChanged("StrokeColor");
            }
        }

        /// <summary>
        /// Plain property: changing it raises no PropertiesChanged.
        /// </summary>
        public int StrokeWidth { get; set; }

        public ARGBColor FillColor
        {
            get
            {
                return pFillColor;
            }
            set
            {
                if (pFillColor == value)
                    return;
                pFillColor = value;
                NotifyPropertyChanged("FillColor");
            }
        }

        /// <summary>
        /// Animated focus with no zoom keeping and no radius.
        /// </summary>
        public void Focus()
        {
            Focus(true);
        }

        public void Focus(bool Animation)
        {
            Focus(Animation, false, null);
        }

        /// <summary>
        /// Picks the event by Animation; if that event has no handler nothing happens, with no
        /// fallback to the other one. A new args object is made per call.
        /// </summary>
        public void Focus(bool Animation, bool MantainZoom, double? AreaRadius)
        {
            if (Animation)
            {
                if (FocusRequested != null)
                    FocusRequested(this, new FocusRequestedEventArgs(MantainZoom, AreaRadius));
            }
            else if (FocusRequestedWithNoAnimation != null)
            {
                FocusRequestedWithNoAnimation(this, new FocusRequestedEventArgs(MantainZoom, AreaRadius));
            }
        }

        /// <summary>
        /// Starts a batch by replacing any pending list, so calling it twice drops names gathered
        /// after the first call.
        /// </summary>
        public void BeginEdit()
        {
            pEditingChangedProperties = new List<string>();
        }

        /// <summary>
        /// Clears the batch before raising, so handlers that change properties are reported at once
        /// rather than added to a finished batch. Without a prior BeginEdit the list is null and
        /// nothing is raised.
        /// </summary>
        public void EndEdit()
        {
            List<string> changedProperties = pEditingChangedProperties;
            pEditingChangedProperties = null;
            NotifyPropertiesChanged(changedProperties);
        }

        /// <summary>
        /// In a batch, each name is recorded once: setting Radius three times then ShowArea gives
        /// the list [Radius, ShowArea]. Outside a batch, one event is raised per call with a
        /// one-item list.
        /// </summary>
        internal void NotifyPropertyChanged(string propertyName)
        {
            // The field is read into a local once so EndEdit clearing it doesn't change which
            // branch this call takes.
            List<string> editingProperties = pEditingChangedProperties;
            if (editingProperties != null)
            {
                if (!editingProperties.Contains(propertyName))
                    editingProperties.Add(propertyName);
            }
            else if (PropertiesChanged != null)
            {
                PropertiesChanged(this, new List<string>() { propertyName });
            }
        }

        /// <summary>
        /// An empty batch, or one with no handler attached, raises nothing.
        /// </summary>
        private void NotifyPropertiesChanged(List<string> listToNotify)
        {
            if (listToNotify != null && listToNotify.Count != 0 && PropertiesChanged != null)
                PropertiesChanged(this, listToNotify);
        }
    }

    /// <summary>
    /// Annotations placed on a MapViewer, indexed both by name and by insertion order; every add
    /// and remove is also sent to the widget's native map.
    /// </summary>
    public class MapViewerAnnotationCollection : IEnumerable
    {
        private MapViewer pMapViewer;
        /// <summary>
        /// Both containers must hold the same annotations; Add and Remove update them together.
        /// </summary>
        private List<MapViewerAnnotation> lstAnnotations = new List<MapViewerAnnotation>();
        private Dictionary<string, MapViewerAnnotation> colAnnotations = new Dictionary<string, MapViewerAnnotation>();

        public MapViewerAnnotationCollection(MapViewer MapViewer)
        {
            pMapViewer = MapViewer;
        }

        public bool Contains(string Name)
        {
            return colAnnotations.ContainsKey(Name);
        }

        /// <summary>
        /// Untyped entry point; anything that isn't a MapViewerAnnotation fails the cast with
        /// InvalidCastException.
        /// </summary>
        public void Add(object widget)
        {
            Add((MapViewerAnnotation)widget);
        }

        /// <summary>
        /// Quietly ignores unknown names.
        /// </summary>
        public void RemoveByName(string Name)
        {
            if (Contains(Name))
                Remove(colAnnotations[Name]);
        }

        /// <summary>
        /// The native remove is called even if the item was never in this collection.
        /// </summary>
        public void Remove(MapViewerAnnotation item)
        {
            colAnnotations.Remove(item.Name);
            lstAnnotations.Remove(item);
            ((EMap)pMapViewer.NativeControl).RemoveAnnotation(item);
        }

        public void Add(MapViewerAnnotation item)
        {
            // The dictionary insert runs first, so a duplicate name throws ArgumentException
            // before the list or the native map is touched.
            colAnnotations.Add(item.Name, item);
            lstAnnotations.Add(item);
            ((EMap)pMapViewer.NativeControl).AddAnnotation(item);
        }

        public int Count
        {
            get
            {
                return lstAnnotations.Count;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name; use Contains first.
        /// </summary>
        public MapViewerAnnotation this[string Name]
        {
            get
            {
                return colAnnotations[Name];
            }
        }

        public MapViewerAnnotation this[int Index]
        {
            get
            {
                return lstAnnotations[Index];
            }
        }

        /// <summary>
        /// Enumerates in insertion order from the list.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return lstAnnotations.GetEnumerator();
        }
    }

    /// <summary>
    /// Box given by its north-west and south-east corners in latitude and longitude.
    /// </summary>
    public class MapViewerBoundary
    {
        public double NWLatitude { get; set; }
        public double NWLongitude { get; set; }
        public double SELatitude { get; set; }
        public double SELongitude { get; set; }

        public MapViewerBoundary()
        {
        }
    }

    /// <summary>
    /// Latitude and longitude pair returned by GetCenter.
    /// </summary>
    public class MapViewerCoordinate
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public MapViewerCoordinate(double lat, double lon)
        {
            Latitude = lat;
            Longitude = lon;
        }
    }

    /// <summary>
    /// Annotation that holds child annotations under its own name; its children are kept in its own
    /// name index and ordered list and are not sent to the native map here.
    /// </summary>
    public class MapViewerGroupAnnotations : MapViewerAnnotation
    {
        private List<MapViewerAnnotation> lstAnnotations;
        private Dictionary<string, MapViewerAnnotation> colAnnotations;

        /// <summary>
        /// Plain flag; setting it raises no change.
        /// </summary>
        public bool IsHeatmap { get; set; }

        public MapViewerGroupAnnotations(string Name)
            : base(Name)
        {
            lstAnnotations = new List<MapViewerAnnotation>();
            colAnnotations = new Dictionary<string, MapViewerAnnotation>();
        }

        public void Add(MapViewerAnnotation item)
        {
            // As in the widget collection, a duplicate child name throws before the list changes.
            colAnnotations.Add(item.Name, item);
            lstAnnotations.Add(item);
        }

        public void Remove(MapViewerAnnotation item)
        {
            colAnnotations.Remove(item.Name);
            lstAnnotations.Remove(item);
        }

        public int AnnotationsCount
        {
            get
            {
                return lstAnnotations.Count;
            }
        }

        public MapViewerAnnotation this[string Name]
        {
            get
            {
                return colAnnotations[Name];
            }
        }

        public MapViewerAnnotation this[int Index]
        {
            get
            {
                return lstAnnotations[Index];
            }
        }

        /// <summary>
        /// Public GetEnumerator lets foreach walk the children in insertion order, though the class
        /// doesn't declare IEnumerable.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return lstAnnotations.GetEnumerator();
        }
    }

    /// <summary>
    /// One pending map change keyed by annotation name; Pin holds the annotation for AddEdit and is
    /// null for Delete.
    /// </summary>
    public class MapViewerOperation
    {
        public string TargetName { get; set; }
        public mapOperationType OperationType { get; set; }
        public object Pin { get; set; }

        public MapViewerOperation()
        {
        }
    }

    /// <summary>
    /// Pending operations with at most one entry per annotation name, so the latest request for a
    /// name wins.
    /// </summary>
    public class MapViewerOperationCollection
    {
        private Dictionary<string, MapViewerOperation> pOperations;

        public MapViewerOperationCollection()
        {
            pOperations = new Dictionary<string, MapViewerOperation>();
        }

        /// <summary>
        /// An existing entry is turned into a Delete and its pin dropped instead of adding a second
        /// entry; otherwise a new Delete entry is created.
        /// </summary>
        public void Delete(string Name)
        {
            if (pOperations.ContainsKey(Name))
            {
                pOperations[Name].OperationType = mapOperationType.Delete;
                pOperations[Name].Pin = null;
                return;
            }
            MapViewerOperation operation = new MapViewerOperation();
            operation.TargetName = Name;
            operation.OperationType = mapOperationType.Delete;
            operation.Pin = null;
            pOperations.Add(operation.TargetName, operation);
        }

        /// <summary>
        /// A pending add/edit or delete on the same name is replaced by the newer annotation.
        /// </summary>
        public void Add(MapViewerAnnotation annotation)
        {
            // Removing first avoids the ArgumentException a second Add with the same key would
            // throw.
            if (pOperations.ContainsKey(annotation.Name))
                pOperations.Remove(annotation.Name);

            MapViewerOperation operation = new MapViewerOperation();
            operation.TargetName = annotation.Name;
            operation.OperationType = mapOperationType.AddEdit;
            operation.Pin = annotation;
            pOperations.Add(operation.TargetName, operation);
        }
    }

    /// <summary>
    /// Line made of pushpin points kept in order; points have no names and aren't indexed by name,
    /// so duplicates are allowed.
    /// </summary>
    public class MapViewerPolylineAnnotation : MapViewerAnnotation
    {
        private List<MapViewerPushpinAnnotation> pPoints;

        public bool Editable { get; set; }

        public MapViewerPolylineAnnotation(string Name)
            : base(Name)
        {
            pPoints = new List<MapViewerPushpinAnnotation>();
        }

        public int PointCount
        {
            get
            {
                return pPoints.Count;
            }
        }

        public void AddPoint(double Latitude, double Longitude)
        {
            AddPoint(Latitude, Longitude, null);
        }

        /// <summary>
        /// Each point is a pushpin with an empty name, so it gets the same defaults as any pushpin.
        /// </summary>
        public void AddPoint(double Latitude, double Longitude, object Icon)
        {
            pPoints.Add(new MapViewerPushpinAnnotation("", Latitude, Longitude, Icon));
        }

        /// <summary>
        /// Index is zero-based in the order points were added.
        /// </summary>
        public MapViewerPushpinAnnotation this[int Index]
        {
            get
            {
                return pPoints[Index];
            }
        }
    }

    /// <summary>
    /// Single map pin with position, optional icon, area radius, info texts and optional animated
    /// movement between positions.
    /// </summary>
    public class MapViewerPushpinAnnotation : MapViewerAnnotation
    {
        private double pRadius;
        private bool pShowArea;
        private string pInfoTitle;
        private string pInfoText;

        public double Direction { get; set; }
        /// <summary>
        /// Target of the last animated move; kept after the move ends and used to ignore repeat
        /// requests for the same target.
        /// </summary>
        public double AnimatingToLatitude { get; private set; }
        public double AnimatingToLongitude { get; private set; }
        /// <summary>
        /// Position held before the last SetPosition that moved the pin.
        /// </summary>
        public double PreviousLatitude { get; private set; }
        public double PreviousLongitude { get; private set; }
        public double Latitude { get; private set; }
        public double Longitude { get; private set; }

        /// <summary>
        /// Radius, ShowArea, InfoTitle and InfoText raise a change only on a different value; most
        /// other properties here raise nothing when set.
        /// </summary>
        public double Radius
        {
            get
            {
                return pRadius;
            }
            set
            {
                if (pRadius == value)
                    return;
                pRadius = value;
                NotifyPropertyChanged("Radius");
            }
        }

        public bool ShowPin { get; set; }

        public bool ShowArea
        {
            get
            {
                return pShowArea;
            }
            set
            {
                if (pShowArea == value)
                    return;
                pShowArea = value;
                NotifyPropertyChanged("ShowArea");
            }
        }

        public object Icon { get; set; }
        public string IconCacheID { get; set; }
        public string IconText { get; set; }
        public int IconWidth { get; set; }
        public int IconHeight { get; set; }
        public bool Draggable { get; set; }
        public bool Clickable { get; set; }
        public float AnchorU { get; set; }
        public float AnchorV { get; set; }
        public bool InfoActive { get; set; }

        public string InfoTitle
        {
            get
            {
                return pInfoTitle;
            }
            set
            {
                if (pInfoTitle == value)
                    return;
                pInfoTitle = value;
                NotifyPropertyChanged("InfoTitle");
            }
        }

        public string InfoText
        {
            get
            {
                return pInfoText;
            }
            set
            {
                if (pInfoText == value)
                    return;
                pInfoText = value;
                NotifyPropertyChanged("InfoText");
            }
        }

        public int ZoomLevel { get; set; }
        public bool AnimatePositionChanges { get; set; }
        public bool DrawLineFromPreviousLocation { get; set; }
        public ARGBColor DrawLineFromPreviousLocationColor { get; set; }
        public object NativePinView { get; set; }
        public object NativePinRadius { get; set; }

        public MapViewerPushpinAnnotation(string Name)
            : base(Name)
        {
            InitMapViewerPushpinAnnotation(0d, 0d, null);
        }

        public MapViewerPushpinAnnotation(string Name, double Latitude, double Longitude)
            : base(Name)
        {
            InitMapViewerPushpinAnnotation(Latitude, Longitude, null);
        }

        public MapViewerPushpinAnnotation(string Name, double Latitude, double Longitude, object Icon)
            : base(Name)
        {
            InitMapViewerPushpinAnnotation(Latitude, Longitude, Icon);
        }

        /// <summary>
        /// Shared by all constructors; ShowArea goes from false to true here and so calls
        /// NotifyPropertyChanged, but no handler can be attached yet, so nothing is raised.
        /// Defaults are a 32 by 32 icon, anchor (0.5, 1) and zoom level 16.
        /// </summary>
        private void InitMapViewerPushpinAnnotation(double Latitude, double Longitude, object Icon)
        {
            ShowPin = true;
            ShowArea = true;
            this.Latitude = Latitude;
            this.Longitude = Longitude;
            this.Icon = Icon;
            IconWidth = 32;
            IconHeight = 32;
            AnchorU = 0.5f;
            AnchorV = 1f;
            ZoomLevel = 16;
        }

        /// <summary>
        /// A call to the current position does nothing. With animation on, a call for the target
        /// already being animated to is also ignored: at (10, 20), SetPosition(11, 20) starts a
        /// move, and calling it again before arrival returns early.
        /// </summary>
        public void SetPosition(double lat, double lng)
        {
            if (Latitude == lat && Longitude == lng)
                return;

            if (AnimatePositionChanges)
            {
                if (AnimatingToLatitude == lat && AnimatingToLongitude == lng)
                    return;

                // Previous position and target are recorded before the runner starts so readers
                // see them at once; the runner changes Latitude and Longitude step by step.
                PreviousLatitude = Latitude;
                PreviousLongitude = Longitude;
                AnimatingToLatitude = lat;
                AnimatingToLongitude = lng;
                MarkerAnimation.AnimateMarkerToGB(this, lat, lng, new LatLngInterpolatorLinear());
                return;
            }

            // Without animation the previous position is kept and the pin jumps, raising Position
            // once.
            PreviousLatitude = Latitude;
            PreviousLongitude = Longitude;
            SetPositionImmediately(lat, lng);
        }

        /// <summary>
        /// Raises one "Position" change only when either coordinate differs; the animation runner
        /// calls it for every step.
        /// </summary>
        public void SetPositionImmediately(double Latitude, double Longitude)
        {
            if (this.Latitude != Latitude || this.Longitude != Longitude)
            {
                this.Latitude = Latitude;
                this.Longitude = Longitude;
                NotifyPropertyChanged("Position");
            }
        }

        /// <summary>
        /// Skips only when the current cache ID and icon are both non-null and equal to the new
        /// ones; otherwise, such as on the first call when both are null, it stores both and raises
        /// "Icon".
        /// </summary>
        public void SetIcon(object Icon, string IconCacheID)
        {
            if (this.IconCacheID != null && this.Icon != null && this.IconCacheID.Equals(IconCacheID) && this.Icon.Equals(Icon))
                return;

            this.IconCacheID = IconCacheID;
            this.Icon = Icon;
            NotifyPropertyChanged("Icon");
        }
    }

    /// <summary>
    /// Straight-line blend of two coordinates: fraction 0.5 from (0, 0) to (10, 20) gives (5, 10);
    /// fraction 0 gives the start and 1 the end.
    /// </summary>
    public class LatLngInterpolatorLinear : LatLngInterpolator
    {
        public LatLngInterpolatorLinear()
        {
        }

        public LatLngPosition interpolate(float fraction, double aLat, double aLng, double bLat, double bLng)
        {
            double lat = (bLat - aLat) * fraction + aLat;
            double lng = (bLng - aLng) * fraction + aLng;
            return new LatLngPosition() { lat = lat, lng = lng };
        }
    }

    /// <summary>
    /// Moves one pushpin toward a fixed target over time, applying each step on the UI thread.
    /// </summary>
    public class MarkerAnimationRunner
    {
        public MapViewerPushpinAnnotation marker;
        public double finalPositionLat;
        public double finalPositionLng;
        private LatLngInterpolator latLngInterpolator;
        private CancellationTokenSource pCancellationToken;
        /// <summary>
        /// 15,000,000 DateTime ticks of 100 nanoseconds each is 1.5 seconds.
        /// </summary>
        private int durationInTiks = 15000000;

        public MarkerAnimationRunner(MapViewerPushpinAnnotation marker, double finalPositionLat, double finalPositionLng, LatLngInterpolator latLngInterpolator)
        {
            this.marker = marker;
            this.finalPositionLat = finalPositionLat;
            this.finalPositionLng = finalPositionLng;
            this.latLngInterpolator = latLngInterpolator;
        }

        /// <summary>
        /// Makes a new cancellation source before starting the loop, so Cancel must only be called
        /// after Execute.
        /// </summary>
        public void Execute()
        {
            pCancellationToken = new CancellationTokenSource();
            InternalExecute();
        }

        /// <summary>
        /// About every 50 ms, progress is elapsed time over the duration, clamped to 1. Each step
        /// blends from the marker's present position, not the start, so each step moves part of the
        /// remaining distance: at 0.5 s progress is about 0.33. Once progress reaches 1 the marker
        /// lands on the target and the loop ends.
        /// </summary>
        private async Task InternalExecute()
        {
            long start = DateTime.Now.Ticks;
            float progress = 0f;
            while (progress < 1f)
            {
                await Task.Delay(50);

                long elapsed;
                // A cancelled run forces progress to 1, so its next step snaps the marker to this
                // runner's own target and then stops.
                if (pCancellationToken.IsCancellationRequested)
                    elapsed = durationInTiks;
                else
                    elapsed = DateTime.Now.Ticks - start;

                progress = (float)elapsed / (float)durationInTiks;
                if (progress > 1f)
                    progress = 1f;

                // The step is computed off the UI thread and posted to it, because setting the
                // position raises change events.
                LatLngPosition newPosition = latLngInterpolator.interpolate(progress, marker.Latitude, marker.Longitude, finalPositionLat, finalPositionLng);
                ZALVONOApplication.GetInstance().MainActivity.RunOnUIThread(new Action(() =>
                {
                    marker.SetPositionImmediately(newPosition.lat, newPosition.lng);
                }));
            }
        }

        public void Cancel()
        {
            pCancellationToken.Cancel();
        }
    }

    /// <summary>
    /// Holds at most one running animation across all pushpins, so starting an animation for any
    /// marker cancels the one in progress.
    /// </summary>
    public static class MarkerAnimation
    {
        private static MarkerAnimationRunner runner;

        public static void AnimateMarkerToGB(MapViewerPushpinAnnotation marker, double finalPositionLat, double finalPositionLng, LatLngInterpolator latLngInterpolator)
        {
            // A request for the same marker and target as the held runner is ignored; the runner
            // stays held after its loop ends, so this also matches a finished run.
            if (runner != null && runner.marker == marker && runner.finalPositionLat == finalPositionLat && runner.finalPositionLng == finalPositionLng)
                return;

            if (runner != null)
            {
                runner.Cancel();
                runner = null;
            }

            runner = new MarkerAnimationRunner(marker, finalPositionLat, finalPositionLng, latLngInterpolator);
            runner.Execute();
        }
    }

    /// <summary>
    /// Pushpin with extra data for info window, ripple, sprite, rotation, navigation cone and dot
    /// drawing; it stores these values, and most can be set without raising a change.
    /// </summary>
    public class MapViewerPushpinAnnotationAnimated : MapViewerPushpinAnnotation
    {
        /// <summary>
        /// Public field, set to an empty list by every constructor.
        /// </summary>
        public List<MapViewerPushpinAnnotationAnimations> Animations;
        private InfoWindowTexts pInfoWindowTitle;
        private InfoWindowTexts pInfoWindowComment;
        private double pNavigationTargetDirectionAngle;
        private double pNavigationDirectionAngle;

        #region InfoWindow
        public bool InfoWindowVisible { get; set; }
        public ARGBColor InfoWindowColor { get; set; }

        public InfoWindowTexts InfoWindowTitle
        {
            get
            {
                return pInfoWindowTitle;
            }
            set
            {
                // Compared with ==, and a change is raised only when that says the values differ;
                // InfoWindowComment works the same way.
                if (pInfoWindowTitle == value)
                    return;
                pInfoWindowTitle = value;
                NotifyPropertyChanged("InfoWindowTitle");
            }
        }

        public InfoWindowTexts InfoWindowComment
        {
            get
            {
                return pInfoWindowComment;
            }
            set
            {
                if (pInfoWindowComment == value)
                    return;
                pInfoWindowComment = value;
                NotifyPropertyChanged("InfoWindowComment");
            }
        }

        public object InfoWindowIcon { get; set; }
        public int InfoWindowIconWidth { get; set; }
        public int InfoWindowIconHeight { get; set; }
        public int InfoWindowMarginBottom { get; set; }
        public DateTime InfoWindowLastUpdate { get; set; }
        #endregion

        #region Ripple
        public DateTime? RippleStartRender { get; set; }
        public int RippleBaseRadius { get; set; }
        public int RippleBaseRadiusOffsetMAX { get; set; }
        public float RippleAnimDurationInSec { get; set; }
        public object RippleOverlayIcon { get; set; }
        #endregion

        #region Sprite
        public DateTime? SpriteStartRender { get; set; }
        public object SpriteStrip { get; set; }
        public int SpriteFrames { get; set; }
        public int SpriteFramesPerRow { get; set; }
        public int SpriteHeight { get; set; }
        public int SpriteWidth { get; set; }
        public int SpriteRadius { get; set; }
        public ARGBColor SpriteRadiusColor { get; set; }
        public bool SpriteAnimationLoop { get; set; }
        public double SpriteAnimDuretionSec { get; set; }
        public double SpritePauseAnimDuretionSec { get; set; }
        #endregion

        #region Rotation
        public DateTime? RotationStartRender { get; set; }
        public float RotationAnimDurationInSec { get; set; }
        public object RotationIcon { get; set; }
        public int RotationIconRadius { get; set; }
        public object RotationOverlayIcon { get; set; }
        #endregion

        #region Navigation
        /// <summary>
        /// Public backing store of NavigateToTarget; writing it directly skips the change event the
        /// wrapper raises.
        /// </summary>
        public bool pNavigateToTarget { get; set; }

        public bool NavigateToTarget
        {
            get
            {
                return pNavigateToTarget;
            }
            set
            {
                if (pNavigateToTarget == value)
                    return;
                pNavigateToTarget = value;
                NotifyPropertyChanged("NavigateToTarget");
            }
        }

        /// <summary>
        /// Both angle properties raise a change only when the new double differs from the stored
        /// one.
        /// </summary>
        public double NavigationTargetDirectionAngle
        {
            get
            {
                return pNavigationTargetDirectionAngle;
            }
            set
            {
                if (pNavigationTargetDirectionAngle == value)
                    return;
                pNavigationTargetDirectionAngle = value;
                NotifyPropertyChanged("NavigationTargetDirectionAngle");
            }
        }

        public ARGBColor NavigationTargetConeColor { get; set; }
        public ARGBColor NavigationTargetConeShaderColor { get; set; }

        public double NavigationDirectionAngle
        {
            get
            {
                return pNavigationDirectionAngle;
            }
            set
            {
                if (pNavigationDirectionAngle == value)
                    return;
                pNavigationDirectionAngle = value;
                NotifyPropertyChanged("NavigationDirectionAngle");
            }
        }

        public ARGBColor NavigationConeColor { get; set; }
        public ARGBColor NavigationConeShaderColor { get; set; }
        #endregion

        #region Dot
        public float DotRadius { get; set; }
        public ARGBColor DotColor { get; set; }
        #endregion

        /// <summary>
        /// Each constructor passes the name and any position or icon to the base pushpin, then
        /// creates the empty animation list.
        /// </summary>
        public MapViewerPushpinAnnotationAnimated(string Name)
            : base(Name)
        {
            Animations = new List<MapViewerPushpinAnnotationAnimations>();
        }

        public MapViewerPushpinAnnotationAnimated(string Name, double Latitude, double Longitude)
            : base(Name, Latitude, Longitude)
        {
            Animations = new List<MapViewerPushpinAnnotationAnimations>();
        }

        public MapViewerPushpinAnnotationAnimated(string Name, double Latitude, double Longitude, object Icon)
            : base(Name, Latitude, Longitude, Icon)
        {
            Animations = new List<MapViewerPushpinAnnotationAnimations>();
        }
    }
}
