/*
 * Chart widget that owns the horizontal and vertical axis lists, the series and the annotations,
 * and drives an Android chart view that draws them. The constructor builds both axis lists with
 * fixed orientations and then creates the native view, binding it back to this widget and
 * forwarding its data clicks as OnDataChartClicked. Property-change notifications send Layout to a
 * layout update, Style to the native view's style and any other name to a redraw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.zalvono.ui.Widgets.Charting
{
    /// <summary>
    /// XmlSerializer only recognises derived types listed in XmlInclude, so a new axis or chart
    /// type stored through this class must be listed here.
    /// </summary>
    [Serializable()]
    //Please provide the following XmlInclude explicit in each child class
    [System.Xml.Serialization.XmlInclude(typeof(C2BaseAxes))]
    [System.Xml.Serialization.XmlInclude(typeof(C2NumericAxes))]
    [System.Xml.Serialization.XmlInclude(typeof(C2TimeAxes))]
    [System.Xml.Serialization.XmlInclude(typeof(C2ColumnChart<Object, Object>))]
    public class C2ChartViewer : BaseWidget
    {
        C2BaseAxesList pListAxesX;
        C2BaseAxesList pListAxesY;
        List<IC2Chart> pSeries = new List<IC2Chart>();
        List<IC2Annotation> pAnnotations = new List<IC2Annotation>();
        ChartingZoomType pZoomType;
        ChartingScrollType pScrollType;
        public C2ChartViewer() : base()
        {
            pListAxesY = new C2BaseAxesList();
            pListAxesY.Orientation = AxesOrientation.Vertical;
            pListAxesX = new C2BaseAxesList();
            pListAxesX.Orientation = AxesOrientation.Horizontal;

            InitAndroid();
            PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
        }

        com.zalvono.ui.android.controls.EC2ChartViewer pNativeControl;
        private void InitAndroid()
        {
            // Created with the application context rather than an activity, and given a reference
            // back to this widget through AttachedWidget.
            pNativeControl = new com.zalvono.ui.android.controls.EC2ChartViewer(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.OnDataClick += PNativeControl_OnDataClick;
            PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
        }

        public event OnDataChartClicked OnDataChartClicked;

        void PNativeControl_OnDataClick(object sender, IClickableArea clickArea)
        {
            // Raised only when there are subscribers; the sender passed on is the native view, not
            // this widget.
            if (this.OnDataChartClicked != null)
            {
                this.OnDataChartClicked(sender, clickArea);
            }
        }

        void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Layout":
                    NotifyLayoutChanges();
                    break;
                case "Style":
                    SetOSUIElementStyle();
                    break;
                // Any other name, such as Annotations, AxesX, AxesY or Series, only calls
                // Invalidate on the native view; Refresh is the separate path that calls
                // ProjectElements.
                default:
                    pNativeControl.Invalidate();
                    break;
            }
        }

        public void RemoveDetailAnnotations()
        {
            pNativeControl.RemoveDetailAnnotations();
        }


        [System.Xml.Serialization.XmlIgnore()]
        public List<IC2Annotation> Annotations
        {
            get { return pAnnotations; }
            set
            {
                pAnnotations = value;
                NotifyPropertyChanged("Annotations");
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public C2BaseAxesList AxesX
        {
            get { return pListAxesX; }
            set
            {
                pListAxesX = value;
                NotifyPropertyChanged("AxesX");
                // Orientation is forced after the notification, so handlers run before it is
                // reset, and a null value throws here once handlers have already run.
                pListAxesX.Orientation = AxesOrientation.Horizontal;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public C2BaseAxesList AxesY
        {
            get { return pListAxesY; }
            set
            {
                pListAxesY = value;
                NotifyPropertyChanged("AxesY");
                // Same rule as AxesX, with vertical orientation.
                pListAxesY.Orientation = AxesOrientation.Vertical;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public List<IC2Chart> Series
        {
            get { return pSeries; }
            set
            {
                pSeries = value;
                NotifyPropertyChanged("Series");
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public ChartingZoomType ZoomType
        {
            get { return pZoomType; }
            set
            {
                // Unlike the other setters, ZoomType and ScrollType raise no notification, so
                // changing them triggers no redraw.
                pZoomType = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public ChartingScrollType ScrollType
        {
            get { return pScrollType; }
            set
            {
                pScrollType = value;
            }
        }

        private void SetOSUIElementStyle()
        {
            NativeControl.Style = this.Style;//all control basado en IView tendran el mismo estilo generico
        }

        public override IViewBase NativeControl
        {
            get
            {
                return pNativeControl;
            }
        }

        //Intended to be called when AxesY.Max or AxesX.Max changed
        //i.e. recalculatePositions
        public void Refresh()
        {
            // LocalPropertyChanged never calls ProjectElements, so this is the only path in this
            // class that does.
            pNativeControl.ProjectElements(false);
        }
        public override void DisableInteraction()
        {
        }
    }
}
