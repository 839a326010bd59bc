/*
 * Hosts a set of layers on an EMultiViewLayer native control. The constructor creates the layer
 * collection and the native view, and the collection reaches back through NativeControl to add or
 * remove each layer natively. OnCreate loads the layers and LoadViewInLayer loads a view type into
 * a layer, both only once Context is set. ShowLayer makes the named layer visible and hides all
 * others, OnDestroy clears every layer, and the size setters push integer sizes to the native
 * view.
 */
using Android.Content;
using Android.Gms.Maps.Model;
using Android.Runtime;
using com.zalvono.ui.android.controls;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.zalvono.ui.Widgets
{
[Serializable]
    [XmlInclude(typeof(MultiViewLayer))]
    public class MultiViewLayersManager : BaseWidget
    {

    private MultiViewLayerCollection pLayers;

    
    public MultiViewLayersManager()
    {
            // Only the collection is created here. Adding a layer later relies on InitAndroid
            // having set the native control that the collection casts.
            pLayers = new MultiViewLayerCollection(this);
            InitAndroid();
            PropertyChanged += LocalPropertyChanged;
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public MultiViewLayerCollection Layers
    {
        get { return pLayers; }
        set
        {
            pLayers = value;
        }
    }

    private EMultiViewLayer pNativeControl;

        private void InitAndroid()
        {
            pNativeControl = new EMultiViewLayer(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
        }

        public override IViewBase NativeControl
        {
            get { return pNativeControl; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public override iZALVONOApplication Context { get => base.Context; set => base.Context = value; }

        public override void OnCreate()
        {
            base.OnCreate();
            if (Context != null)
            {
                pNativeControl.LoadLayers();
            }
        }

        public void LoadViewInLayer(int layerIndex, Type ViewType, LaunchParams lp)
        {
            if(Context != null)
            {
                // Indexes by position, so an out-of-range layerIndex throws
                // ArgumentOutOfRangeException from the list.
                pNativeControl.LoadViewInLayer(Layers[layerIndex], ViewType, lp);
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Clear also removes each layer from the native control and raises "Layers" once per
            // layer.
            Layers.Clear();
    }

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // ChartType is accepted and ignored here. Layout and Style changes are forwarded.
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

        public void ShowLayer(string layerName)
        {
            // Uses two passes: the first shows each layer with the name and the second hides the
            // rest. An unknown name leaves every layer hidden.
            for (int i = 0; i < this.Layers.Count; i++)
            {
                if(this.Layers[i].Name == layerName)
                {
                    this.Layers[i].Visible = true;
                }
            }

            for (int i = 0; i < this.Layers.Count; i++)
            {
                if (this.Layers[i].Name != layerName)
                {
                    this.Layers[i].Visible = false;
                }
            }
        }

        public override double? ActualWidth
        {
            get
            {
                return base.ActualWidth;
            }
            set
            {
                // Pushes to the native view only on a real change. The cast truncates, so 120.7
                // becomes width 120, and null leaves the native width as it was.
                if(ActualWidth != value)
                {
                    base.ActualWidth = value;
                    if (value != null) NativeControl.Width = (int)value.Value;
                }
            }
        }
        public override double? ActualHeight
        {
            get
            {
                return base.ActualHeight;
            }
            set
            {
                if (ActualHeight != value)
                {
                    base.ActualHeight = value;
                    if (value != null) NativeControl.Height = (int)value.Value;
                }
            }
        }

        private void SetOSUIElementStyle()
        {
            if (pNativeControl == null) return;
            pNativeControl.Style = Style;
        }

        public override void DisableInteraction()
    {
        
    }
    }
}
