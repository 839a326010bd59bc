/*
 * Models time-series signals and a widget that displays them through a native ESignalViewer. Each
 * Signal holds timestamped points and updates its running minimum and maximum as points are added
 * through AddPoint; EndData asks the parent viewer to redraw. SignalCollection keeps signals in
 * display order and in a lookup by name, and raises a "Groups" property change on the viewer for
 * each add or remove. SignalViewer creates signals with CreateSignal and passes time range, value
 * range and cursor calls straight to the native view, invalidating it after most of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using com.core;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    public class Signal
    {
        private SignalViewer pParentSignalViewer;

        private string pName;

        private List<SignalPoint> pPoints;

        private double? pMinValue;

        private double? pMaxValue;

		public bool ChartUseCustomScale { get; set; }

		public double ChartMinValue { get; set; }

		public double ChartMaxValue { get; set; }

		public ARGBColor StrokeColor;

		public bool Dotted { get; set; }


		/// <summary>
		/// The parent viewer is kept so EndData can call its Refresh; the constructor does not add
		/// the signal to the viewer's collection.
		/// </summary>
		public Signal(string Name, ARGBColor StrokeColor, SignalViewer ParentSignalViewer)
        {
            pName = Name;
            this.StrokeColor = StrokeColor;
            pParentSignalViewer = ParentSignalViewer;
            pPoints = new List<SignalPoint>();
        }

        public string Name
        {
            get { return pName; }
        }

        public double? MinValue
        {
            get { return pMinValue; }
        }

        public double? MaxValue
        {
            get { return pMaxValue; }
        }

        public void BeginData()
        {

        }

        /// <summary>
        /// Adding points does not redraw; calling EndData once after a batch of AddPoint calls
        /// gives a single Refresh of the parent viewer.
        /// </summary>
        public void EndData()
        {
            pParentSignalViewer.Refresh();
        }
				 
        /// <summary>
        /// The live list is returned, so points added directly through it skip the MinValue and
        /// MaxValue updates done by AddPoint.
        /// </summary>
        public List<SignalPoint> Points
        {
            get { return pPoints; }
        }

        public void AddPoint(DateTime dt, double value)
        {
            AddPoint(dt, value, false);
        }

        /// <summary>
        /// NewPath is stored as MoveTo on the point. The first value sets both the minimum and the
        /// maximum, and later values widen them: adding 5, 2 and 8 leaves MinValue 2 and MaxValue
        /// 8. Both stay null until a point is added.
        /// </summary>
        public void AddPoint(DateTime dt, double value, bool NewPath)
        {
            SignalPoint lPoint = new SignalPoint();
            lPoint.DateTime = dt;
            lPoint.Value = value;
            lPoint.MoveTo = NewPath;
            pPoints.Add(lPoint);

            if (!pMinValue.HasValue)
                pMinValue = value;
            if (!pMaxValue.HasValue)
                pMaxValue = value;
            if (pMinValue.Value > value)
                pMinValue = value;
            if (pMaxValue.Value < value)
                pMaxValue = value;
        }
    }

    public class SignalPoint
    {
        public DateTime DateTime { get; set; }

        public double Value { get; set; }

        public bool MoveTo { get; set; }
    }

    /// <summary>
    /// Signals are stored both in a list, which fixes display order and index access, and in a
    /// dictionary keyed by Name for lookup by string.
    /// </summary>
    public class SignalCollection : System.Collections.IEnumerable
    {
        private List<Signal> lstSeries = new List<Signal>();

        private Dictionary<string, Signal> dicWidgets = new Dictionary<string, Signal>();

        private SignalViewer pParentForm;

        public SignalCollection(SignalViewer parent)
        {
            pParentForm = parent;
        }

        public void Add(object widget)
        {
            this.Add((Signal)widget);
        }

        /// <summary>
        /// Walks from the last index down so removals do not shift indexes still to be visited;
        /// every removal goes through Remove, so clearing n signals raises "Groups" n times.
        /// </summary>
        public void Clear()
        {
            for (int i = this.Count - 1; i >= 0; i--)
            {
                this.Remove(this[i]);
            }
        }

        public void Remove(object item)
        {
            Signal lWidget = (Signal)item;
            dicWidgets.Remove(lWidget.Name);
            lstSeries.Remove(lWidget);
            this.pParentForm.NotifyPropertyChanged("Groups");
        }

        /// <summary>
        /// Names must be unique, since Dictionary.Add throws ArgumentException on a repeated key.
        /// </summary>
        public void Add(Signal serie)
        {
            lstSeries.Add(serie);
            dicWidgets.Add(serie.Name, serie);
            this.pParentForm.NotifyPropertyChanged("Groups");
        }

        public void Remove(Signal serie)
        {
            dicWidgets.Remove(serie.Name);
            lstSeries.Remove(serie);
            this.pParentForm.NotifyPropertyChanged("Groups");
        }

        public int Count
        {
            get { return lstSeries.Count; }
        }

        /// <summary>
        /// An unknown name throws KeyNotFoundException from the dictionary.
        /// </summary>
        public Signal this[string ID]
        {
            get { return dicWidgets[ID]; }
        }

        public Signal this[int Index]
        {
            get { return lstSeries[Index]; }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return lstSeries.GetEnumerator();
        }

        /// <summary>
        /// The Move methods reorder only the list and raise no notification. Here a signal at index
        /// 3 is removed and inserted at 2, and a signal already first gives -1 and is left in
        /// place.
        /// </summary>
        public void MoveUp(Signal serie)
        {
            int lPosition = lstSeries.IndexOf(serie) - 1;
            if (lPosition < 0)
                return;

            lstSeries.Remove(serie);
            lstSeries.Insert(lPosition, serie);
        }

        /// <summary>
        /// For [A, B, C], moving B gives position 2; after removal the list is [A, C], and
        /// inserting at 2 yields [A, C, B]. The last signal gives a position equal to Count and
        /// stays put.
        /// </summary>
        public void MoveDown(Signal serie)
        {
            int lPosition = lstSeries.IndexOf(serie) + 1;
            if (lPosition >= lstSeries.Count)
                return;

            lstSeries.Remove(serie);
            lstSeries.Insert(lPosition, serie);
        }

        /// <summary>
        /// Returns only when the list is empty; otherwise the signal is removed and put at index 0.
        /// </summary>
        public void MoveFirst(Signal serie)
        {
            int lPosition = 0;
            if (lPosition >= lstSeries.Count)
                return;

            lstSeries.Remove(serie);
            lstSeries.Insert(lPosition, serie);
        }

        /// <summary>
        /// For [A, B, C], moving A targets index 2; after removal the list is [B, C], and inserting
        /// at 2 yields [B, C, A].
        /// </summary>
        public void MoveLast(Signal serie)
        {
            int lPosition = lstSeries.Count-1;
            if (lPosition >= lstSeries.Count)
                return;

            lstSeries.Remove(serie);
            lstSeries.Insert(lPosition, serie);
        }
    }

    [Serializable()]
    public class SignalViewer : BaseWidget
    {
        private SignalCollection pSignals;

        private ESignalViewer pNativeControl;

        /// <summary>
        /// The native view is built before the collection, and the collection gets this viewer as
        /// the parent it notifies.
        /// </summary>
        public SignalViewer()
            : base()
        {
            InitAndroid();

            pSignals = new SignalCollection(this);

            PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
        }

        private void InitAndroid()
        {
            pNativeControl = new ESignalViewer(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
        }
        
        public override IViewBase NativeControl
        {
            get
            {
                return pNativeControl;
            }
        }

        public Signal CreateSignal(string Name, ARGBColor Color)
        {
            return CreateSignal(Name, Color, false);
        }

        /// <summary>
        /// Adding the signal raises "Groups", which LocalPropertyChanged does not handle, so a new
        /// signal appears only after a later Refresh or EndData.
        /// </summary>
        public Signal CreateSignal(string Name, ARGBColor Color, bool Dotted)
        {
            Signal ns = new Signal(Name, Color, this);
			ns.Dotted = Dotted;
            pSignals.Add(ns);
            return ns;
        }

        public int GetSignalCount()
        {
            return pSignals.Count;
        }

        public Signal GetSignalAt(int index)
        {
            return pSignals[index];
        }

        /// <summary>
        /// The range setters and SetCursor invalidate the native view right after passing the
        /// values on; SetCursorNull does not invalidate.
        /// </summary>
        public void SetTimeRange(DateTime Start, DateTime End)
        {
            pNativeControl.SetRangeX(Start, End);
            pNativeControl.Invalidate();
        }

        public void SetValueRange(double Start, double End)
        {
            pNativeControl.SetRangeY(Start, End);
            pNativeControl.Invalidate();
        }

        public void SetCursorNull()
        {
            pNativeControl.SetCursorNull();
        }

        public void SetCursor(DateTime PositionTime, double PositionValue)
        {
            pNativeControl.SetCursor(PositionTime, PositionValue);
            pNativeControl.Invalidate();
        }

        /// <summary>
        /// "ChartType" is matched and ignored, and unlisted names such as "Groups" fall through
        /// without a redraw.
        /// </summary>
        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ChartType":
                    break;

                case "Layout":
                    NotifyLayoutChanges();
                    break;

                case "Style":
                    SetOSUIElementStyle();
                    break;
            }
        }

        private void SetOSUIElementStyle()
        {
            pNativeControl.Style = Style;
        }

        /// <summary>
        /// Called from Signal.EndData; it only invalidates the native view so it redraws.
        /// </summary>
        public void Refresh()
        {
            pNativeControl.Invalidate();
        }

        public override void DisableInteraction()
        {
            
        }
    }
}
