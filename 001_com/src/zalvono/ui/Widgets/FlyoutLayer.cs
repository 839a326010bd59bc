/*
 * Splits the widget's area between two layer managers, and on each child layout pass decides
 * whether the right one is shown. DisposeChildrenV3 takes the first two children as the left and
 * right layers when none were assigned. It then compares ActualWidth with FlyoutDPWidth. Above it,
 * the width is divided by WidthDefinition and WidthDefinitionValue; otherwise the left layer gets
 * the whole width and the right one is made invisible. OpenPageInDetail uses the same width test
 * to load a view into the right layer or open it in a new window, writing IS_VIEW_IN_FLYOUT into
 * its launch parameters. Property changes other than Style and Context request a new layout.
 */
using Android.Views;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// widget containing two areas (left and right)
    /// the width of the layers depends on the flyout state: hidden or visible
    /// you can configure how the areas tooks the available width on the screen
    /// </summary>
    public class FlyoutLayer : BaseWidgetContainer
    {
        /// <summary>
        /// specify if widget is launched in Detail of FlyoutLayout 
        /// this is necessary to know some information for the dynamic behavior when screen size changes
        /// the value is "0" or "1" as string
        /// </summary>
        public const string IS_VIEW_IN_FLYOUT = "IS_VIEW_IN_FLYOUT";

        /// <summary>
        /// widget that will be displayed in the left area ]0 to LeftDPWidth]
        /// </summary>
        private MultiViewLayersManager pLeftLayer;

        /// <summary>
        /// widget that will be displayed in the right part [LeftDPWidth to max]
        /// </summary>
        private MultiViewLayersManager pRightLayer;

        #region public properties

        /// <summary>
        /// how is computed the flyout  width
        /// </summary>
        [System.ComponentModel.Category("Sections width")]
        [System.ComponentModel.DefaultValue(FlyoutWidthDefinition.LeftPercentage)]
        public FlyoutWidthDefinition WidthDefinition { get => pWidthDefinition; set => pWidthDefinition = value; }

        /// <summary>
        /// Backing field; its initial value matches the DefaultValue attribute of WidthDefinition.
        /// </summary>
        private FlyoutWidthDefinition pWidthDefinition = FlyoutWidthDefinition.LeftPercentage;

        /// <summary>
        /// the flyout Width value depending on the definition:
        /// LeftPercentage: 0 to 100 (%)
        /// LeftDP: 0 to FlyoutDPWidth: width of the left part
        /// RightDP: 0 to FlyoutDPWidth: width of the right part
        /// </summary>
        [System.ComponentModel.Category("Sections width")]
        [System.ComponentModel.DefaultValue(50)]
        public int WidthDefinitionValue { get => pWidthDefinitionValue; set 
            {
                // The clamp depends on the mode in effect when the value is assigned: 150 set
                // under LeftPercentage is stored as 100, but 150 set under LeftDP stays 150 if the
                // mode later becomes LeftPercentage. Negative values are stored as given in every
                // mode.
                if (pWidthDefinition == FlyoutWidthDefinition.LeftPercentage)
                {
                    if (value > 100)
                    {
                        pWidthDefinitionValue = 100;
                        return;

                    }
                }
                pWidthDefinitionValue = value;
                return;
            } }

        /// <summary>
        /// With the default LeftPercentage mode, 50 splits the open flyout evenly between the two
        /// layers.
        /// </summary>
        private int pWidthDefinitionValue = 50;
        /// <summary>
        /// Holds the last value given to ClipChildren; the ClipChildren getter reads the native
        /// control instead of this field.
        /// </summary>
        private bool pClipChildren = true;

        /// <summary>
        /// specify the width (dp/density independant Pixels)
        /// above which the flyout is opened
        /// when the flyout is opened sections take their available width define by WidthDefinition
        /// when the flyout is closed: only the left layer is displayed
        /// with the whole width of the widget
        /// </summary>
        [System.ComponentModel.Category("Flyout width")]
        [System.ComponentModel.DefaultValue(300)]
        public int FlyoutDPWidth { get => pFlyoutDPWidth; set => pFlyoutDPWidth = value; }

        #endregion
        /// <summary>
        /// width above which the flyout is opened
        /// </summary>
        private int pFlyoutDPWidth = 300;

        /// <summary>
        /// the width at the last layout of the children
        /// </summary>
        private double? pLastDisposedActualWidth;

        /// <summary>
        /// the height at the last layout of the children
        /// </summary>
        private double? pLastDisposedActualHeight;

        /// <summary>
        /// Native Android view created in the constructor; it receives the merged style and the
        /// clip setting, and its clicks are re-raised through Click.
        /// </summary>
        private com.zalvono.ui.android.controls.EFlyoutLayer pNativeControl;

        [field: NonSerialized]
        public event EventHandler Click;

        [XmlIgnore()]
        [Browsable(false)]
        public MultiViewLayersManager LeftLayer { get => pLeftLayer; set => pLeftLayer = value; }

        [XmlIgnore()]
        [Browsable(false)]
        public MultiViewLayersManager RightLayer { get => pRightLayer; set => pRightLayer = value; }

        /// <summary>
        /// The native control is created before the handler is attached, so change notifications
        /// always find pNativeControl set.
        /// </summary>
        public FlyoutLayer()
        {
            InitAndroid();

            PropertyChanged += LocalPropertyChanged;

        }

        /// <summary>
        /// Style and Context changes only restyle the native control. Every other property name
        /// requests a layout pass, whether or not that property affects size.
        /// </summary>
        private void LocalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            bool vNotifyLayoutChanged = false;

            switch (e.PropertyName)
            {
                case "Style":
                    SetOSUIElementStyle();
                    break;

                case "Context":
                    SetOSUIElementStyle();
                    break;

                default:
                    vNotifyLayoutChanged = true;
                    break;
            }

            if (vNotifyLayoutChanged == true)
            {
                NotifyLayoutChanges();
            }
        }

        /// <summary>
        /// opens a detav view 
        /// </summary>
        public void OpenPageInDetail(System.Type ViewType)
        {
            OpenPageInDetail(ViewType, null);
        }
        /// <summary>
        /// opens a detav view 
        /// </summary>
        public void OpenPageInDetail(System.Type ViewType, LaunchParams lp)
        {
            // A fresh parameter set gets the IS_VIEW_IN_FLYOUT flag first, and the caller's
            // parameters are merged into it afterwards.
            LaunchParams vlp = new LaunchParams();

            // Same strict threshold as DisposeChildrenV3. With FlyoutDPWidth 300, a width of 480
            // loads the view into slot 0 of the right layer, while 280 or 300 opens a new window.
            // ActualWidth must have a value or the cast throws.
            if ((double)this.ActualWidth > pFlyoutDPWidth)
            {
                vlp.WriteString(IS_VIEW_IN_FLYOUT, "1");

                vlp.Merge(lp);
                // pRightLayer is only known after a layout pass has taken it from Children[1], or
                // after RightLayer has been assigned.
                pRightLayer.LoadViewInLayer(0, ViewType, vlp);
            }
            else
            {
                vlp.WriteString(IS_VIEW_IN_FLYOUT, "0");
                vlp.Merge(lp);
                this.ParentView.OpenPageInNewWindow(ViewType, vlp);
            }
        }
        internal void SetContentCenter()
        {
        }

        /// <summary>
        /// Passes the interceptor's native object straight to the native control.
        /// </summary>
        public void IntercepEvent(ITouchInterceptor interceptor)
        {
            pNativeControl.IntercepEvent(interceptor.NativeTouchInterceptor);
        }
        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Without a Context no style is applied here; the later Context change notification calls
        /// this method again.
        /// </summary>
        private void SetOSUIElementStyle()
        {
            if (pNativeControl == null)
            {
                return;
            }

            if (Context == null)
            {
                return;
            }

            if (Context != null)
            {
                pNativeControl.Style = Context.GetMergedStyle(this);
            }
            else
            {
                pNativeControl.Style = this.Style;
            }
        }

        /// <summary>
        /// A fixed height goes through the device's Y measure. Otherwise the taller slot-0 height
        /// of the two layers is used, e.g. 120 and 200 give 200.
        /// </summary>
        public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
        {
            double vareaHeight = 0;

            if (Layout.Height.HasValue == true)
            {
                vareaHeight = (double)deviceInfo.LayoutMeasureY(Layout.Height.Value);
            } else
            {
                double height1 = pLeftLayer.GetRealHeight(0, deviceInfo, scanID);
                double height2 = pRightLayer.GetRealHeight(0, deviceInfo, scanID);
                if (height1 > height2)
                {
                    vareaHeight = height1;
                } 
                else
                {
                    vareaHeight = height2;
                }
                

            }

            return vareaHeight;
        }

        /// <summary>
        /// Without a fixed width, both layers are measured against the same availableWidth and
        /// summed, e.g. 150 + 200 = 350. This is done whether or not the flyout is open.
        /// </summary>
        public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
        {
            double vareaWidth = 0;
            
            if (Layout.Width.HasValue==true)
            {
                vareaWidth = (double)deviceInfo.LayoutMeasureX(Layout.Width.Value);
            } else
            {
                double width1 = pLeftLayer.GetRealWidth(availableWidth, deviceInfo, scanID);
                double width2 = pRightLayer.GetRealWidth(availableWidth, deviceInfo, scanID);
                vareaWidth = width1 + width2;
            }

            

            return vareaWidth;
        }

        /// <summary>
        /// AttachedWidget gives the native control a back-reference to this widget.
        /// </summary>
        private void InitAndroid()
        {
            pNativeControl = new com.zalvono.ui.android.controls.EFlyoutLayer(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.Click += pNativeControl_Click;
        }
        /// <summary>
        /// Re-raises the native click with this widget as sender and empty arguments.
        /// </summary>
        private void pNativeControl_Click(object sender, EventArgs e)
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
        public override IViewBase NativeControl
        {
            get
            {
                return pNativeControl;
            }
        }

        public override double? ActualWidth { 
            get
            {
                return base.ActualWidth;
            }
            set
            {
                base.ActualWidth = value;
            }
        }

        /// <summary>
        /// if true: clip children (when animation), used in swipable component for example
        /// see also:
        /// https://developer.android.com/reference/android/view/ViewGroup#setClipChildren(boolean)
        /// </summary>
        public override bool ClipChildren
        {
            // Reads the live value from the native control.
            get
            {
                return pNativeControl.ClipChildren;
            }

            set
            {
                pClipChildren = value;
                pNativeControl.SetClipChildren(value);
            }
        }

        #region iContainerWidget
        /// <summary>
        /// Behaves as the base implementation; the split between the layers happens in
        /// DisposeChildrenV3.
        /// </summary>
        public override rtBounds SetSizeAndPositionV3(double originLeft, double originTop, double availableWidth, double availableHeight, iDeviceInfo deviceInfo, bool setNativeControl, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            return base.SetSizeAndPositionV3(originLeft, originTop, availableWidth, availableHeight, deviceInfo, setNativeControl, isFirstCall, scanID, ReadCacheIfAvailable, WriteCache);
        }

        /// <summary>
        /// disposes the children
        /// </summary>
        public override rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            // Every path of this method returns null; its work is done by sizing the two layers.
            if (Context == null)
            {
                return null;
            }
            if (pNativeControl == null)
            {
                return null;
            }
            // A call that does not come from the parent hands the whole computation to the parent
            // when this widget's size may follow its children. That parent pass lays this widget
            // out again. Otherwise the call is promoted to a first call so the native layout is
            // resumed at the end.
            if (parentCall == false)
            {
                if (CanBeChangeSizeOnChildLayoutChanges() == true)
                {
                    if (this.Parent != null)
                    {
                        // delegue le calcul au parent
                        this.Parent.DisposeChildrenV3(deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                        return null;
                    }
                }
                else
                {
                    isFirstCall = true;
                }

                
            }

            // Recorded even when the sizes are still null.
            pLastDisposedActualWidth = ActualWidth;
            pLastDisposedActualHeight = ActualHeight;

            // Without both sizes, no layer is positioned and layout is not suspended. ResumeLayout
            // below may still run for a first call.
            if (ActualWidth.HasValue == true && ActualHeight.HasValue == true)
            {
                pNativeControl.SuspendLayout();

                // Requires at least two children, both MultiViewLayersManager; otherwise indexing
                // or the cast throws. Layers already assigned through LeftLayer or RightLayer are
                // kept.
                if (pLeftLayer == null)
                {
                    pLeftLayer = (MultiViewLayersManager)Children[0];
                }
                if (pRightLayer == null)
                {
                    pRightLayer = (MultiViewLayersManager)Children[1];
                }

                // The comparison is strict, so a width exactly equal to FlyoutDPWidth keeps the
                // flyout closed.
                if (ActualWidth > pFlyoutDPWidth)
                {
                    //visible              
                    pRightLayer.Layout.Visibility = Visibility.Visible;

                    switch (pWidthDefinition)
                    {
                        case FlyoutWidthDefinition.LeftDP:
                            // LeftDP: with width 800 and value 250, the left layer gets 0 to 250
                            // and the right layer starts at 250 with 550.
                            this.pLeftLayer.SetSizeAndPositionV3(0, 0, pWidthDefinitionValue, (double)this.ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                            this.pRightLayer.SetSizeAndPositionV3(pWidthDefinitionValue, 0, ((double)ActualWidth - pWidthDefinitionValue), (double)this.ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                            break;

                        case FlyoutWidthDefinition.LeftPercentage:
                            // LeftPercentage: with width 800 and value 40, the left width is 800 /
                            // 100 * 40 = 320, and the right layer starts at 320 with 480.
                            double tLeftWidth = ((double)this.ActualWidth / 100 * pWidthDefinitionValue);
                            this.pLeftLayer.SetSizeAndPositionV3(0, 0, tLeftWidth, (double)this.ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                            this.pRightLayer.SetSizeAndPositionV3(tLeftWidth, 0, ((double)ActualWidth - tLeftWidth), (double)this.ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                            break;

                        case FlyoutWidthDefinition.RightDP:
                            // RightDP: with width 800 and value 250, the left layer gets 550 and
                            // the right layer starts at 550 with 250.
                            this.pLeftLayer.SetSizeAndPositionV3(0, 0, ((double)ActualWidth - pWidthDefinitionValue), (double)this.ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                            this.pRightLayer.SetSizeAndPositionV3((double)ActualWidth - pWidthDefinitionValue, 0, pWidthDefinitionValue, (double)this.ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                            break;
                    }
                }
                else
                {

                    // Closed state: the left layer takes the full width. The right layer is only
                    // made invisible; its last size and position are not recomputed.
                    this.pLeftLayer.SetSizeAndPositionV3(0, 0, (double)ActualWidth, (double)this.ActualHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);

                    pRightLayer.Layout.Visibility = Visibility.Invisible;
                }
            }

            // Only the first call resumes native layout, so nested passes do not release it early.
            if (isFirstCall == true)
            {
                pNativeControl.ResumeLayout(true);
            }

            return null;

            
        }

        #endregion

        public override void DisableInteraction()
        {
        }
    }
}
