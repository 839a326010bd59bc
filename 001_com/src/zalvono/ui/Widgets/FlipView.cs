/*
 * Pages child widgets, or items built from a data source, through an Android swipe-pager control.
 * It mirrors the page, orientation, clipping and indicator settings onto that control, and sets
 * the layout size of each page. The native control is built in the constructor before anything
 * else, so most setters can forward to it at once. The nested FlipViewPageIndicator raises
 * PropertyChanged, and those changes are copied onto the native page indicator. Page selections
 * from the native side update the stored page, may log an analytics event, and are re-raised as
 * SelectedIndexChanged. Layout passes give every page the full padded content area.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui.android.controls;
using AndroidX.ViewPager.Widget;
using System.Collections;
using System.Xml.Serialization;
using Android.Views;

namespace com.zalvono.ui.Widgets
{
    [Serializable]

    [XmlInclude(typeof(FlipViewPageIndicator))]
    public class FlipView : BaseWidgetContainer
    {
        /// <summary>
        /// Kept out of serialization so handlers are not stored with the widget.
        /// </summary>
        [field: NonSerialized]
        public event OnDoActionEventHandler OnDoAction;

        private EFlipView pNativeControl;

        public ARGBColor PagerIndicatorColor
        {
            get { return pPagerIndicatorColor; }
            set {
                pPagerIndicatorColor = value;
                // The null guard matters during field initialization and serialization; once the
                // constructor has run, the native control exists.
                if(this.pNativeControl != null)
                    this.pNativeControl.SetPagerColor(pPagerIndicatorColor);
                }
        }

        public ARGBColor PagerIndicatorSelectedColor
        {
            get { return pPagerIndicatorSelectedColor; }
            set 
            {
                pPagerIndicatorSelectedColor = value;
                // Writes the same native SelectedColor that the Indicator handler sets, so
                // whichever of the two runs last decides the colour on screen.
                if (this.pNativeControl != null)
                    this.pNativeControl.PageIndicator.SelectedColor = new Android.Graphics.Color(pPagerIndicatorSelectedColor.R, pPagerIndicatorSelectedColor.G, pPagerIndicatorSelectedColor.B, pPagerIndicatorSelectedColor.A);
            }
        }

        public int PagerIndicatorSize
        {
            get { return pPagerIndicatorSize; }
            set 
            {
                pPagerIndicatorSize = value;
                if (this.pNativeControl != null)
                    this.pNativeControl.SetPagerIndicatorSize(pPagerIndicatorSize);
            
            }
        }

        public delegate void SelectedIndexChangedEventHandler(object sender, int SelectedIndex);

        /// <summary>
        /// Written at each full layout pass in DisposeChildrenV3 with the sizes that pass used.
        /// </summary>
        private Nullable<double> pLastDisposedActualWidth;
        private Nullable<double> pLastDisposedActualHeight;

        public event SelectedIndexChangedEventHandler SelectedIndexChanged;

        /// <summary>
        /// Field initializers run before the constructor body, so InitAndroid already sees white
        /// and size 2 when it configures the native control.
        /// </summary>
        ARGBColor pPagerIndicatorColor = ARGBColor.White;
        ARGBColor pPagerIndicatorSelectedColor = ARGBColor.Black;
        int pPagerIndicatorSize = 2;

        int pPagerActiveIndicatorSize = 2;
        int pPagerIndicatorMargin = 2;

        private Orientation pOrientation = Orientation.Horizontal;

        [System.ComponentModel.Category("Visual")]
        [System.ComponentModel.DefaultValue(Orientation.Horizontal)]
        public Orientation Orientation
        {
            get { return pOrientation; }
            set
            {
                // PropertyChanged fires only on a real change, which keeps LocalPropertyChanged
                // from pushing the same orientation and relayouting again.
                bool HasChanged = pOrientation != value;
                pOrientation = value;
                if (HasChanged)
                    NotifyPropertyChanged("Orientation");
            }
        }
        bool pClipChildren = true;
        public FlipView()
        {
            // Must come first, because the Indicator setter and LocalPropertyChanged both write to
            // pNativeControl.
            InitAndroid();

            // Assigning through the property subscribes to the indicator and at once copies its
            // values onto the native page indicator.
            Indicator = new FlipViewPageIndicator();

            this.PropertyChanged += LocalPropertyChanged;
            this.ChildAdded += FlipView_ChildAdded;
        }

        /// <summary>
        /// Gives each added child a back reference to this flip view.
        /// </summary>
        private void FlipView_ChildAdded(object sender, BaseWidget widget)
        {
            widget.FlipView = this;
        }

        /// <summary>
        /// Returns the Handled flag that a handler set on the shared args, or false when no handler
        /// is attached.
        /// </summary>
        public bool DoAction(object DataContext, string ActionToPerform)
        {
            if (OnDoAction != null)
            {
                OnDoActionEventArgs args = new OnDoActionEventArgs();
                OnDoAction(this, DataContext, ActionToPerform, args);
                return (args.Handled);
            }
            else
                return false;
        }

        private void LocalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            bool q = true;

            switch (e.PropertyName)
            {
                // This notification name skips the relayout that every other property change
                // triggers.
                case "Layout_NoReCalc":
                    q = false;
                    break;
                case "Orientation":
                    pNativeControl.Orientation = pOrientation;
                    q = true; 
                    break;
                default:
                    q = true;
                    break;
            }
            if (q)
                NotifyLayoutChanges();
        }

        private int pPage = 0;
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Category("(Main)")]
        public int Page
        {
            get { return pPage; }
            set
            {
                // The setter stores and announces the value; moving the native pager to a page is
                // done by SelectPage.
                pPage = value;
                NotifyPropertyChanged("Page");
            }
        }


        private void InitAndroid()
        {

            pNativeControl = new EFlipView(Android.App.Application.Context);
            pNativeControl.SetPagerColor(pPagerIndicatorColor);
            pNativeControl.SetPagerIndicatorSize(pPagerIndicatorSize);
            pNativeControl.AttachedWidget = this;

            pNativeControl.SizeChanged += pNativeControl_SizeChanged;

            pNativeControl.PageSelected += pNativeControl_PageSelected;
            pNativeControl.PageScrolled += pNativeControl_PageScrolled;
        }

        private void pNativeControl_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The field is written directly, so a swipe raises no "Page" notification and no relayout,
        /// only SelectedIndexChanged.
        /// </summary>
        private void pNativeControl_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            pPage = e.Position;
            
            if(this.TrackAction)
            {
                // The logged name comes from the selected child's InstanceName when there are
                // children, otherwise from the ToString of the matching item in ItemsSource.
                if(this.Children.Count!=0)
                    ZALVONOApplication.GetInstance().LogFirebaseEvent("SelectedIndexChanged", new string[] { "page_instance_name", this.Children[pPage].InstanceName });
                else if(this.pItemsSource!=null)
                {
                    if(this.pItemsSource.Count!=0)
                        ZALVONOApplication.GetInstance().LogFirebaseEvent("SelectedIndexChanged", new string[] { "page_instance_name", this.pItemsSource[pPage].ToString() });
                }
            }

            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, e.Position);
        }

        private void pNativeControl_PageScrolled(object sender, ViewPager.PageScrolledEventArgs e)
        {
        }

        public void SelectPage(int index, bool animated)
        {
            this.pNativeControl.SelectPage(index, animated);
        }

        public void DisableUserSwipe()
        {
            this.pNativeControl.DisableUserSwipe();
        }

        public void NotifyDataSetChanged()
        {
            this.pNativeControl.NotifyDataSetChanged();
        }

        public override IViewBase NativeControl
        {
            get { return pNativeControl; }
        }

        FlipViewPageIndicator pIndicator;
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.Category("(Main)")]
        public FlipViewPageIndicator Indicator
        {
            // Changing the indicator first unsubscribes the old one, so a detached indicator no
            // longer updates the native control.
            get { return pIndicator; }
            set
            {
                if (pIndicator != null)
                    pIndicator.PropertyChanged -= pIndicator_PropertyChanged;
                pIndicator = value;
                if (pIndicator != null)
                    pIndicator.PropertyChanged += pIndicator_PropertyChanged;
                // Called with null arguments to push every indicator value at once; the handler
                // reads only pIndicator, not its arguments.
                pIndicator_PropertyChanged(null, null);

            }
        }

        public override void SuspendLayout()
        {
            base.SuspendLayout();
        }

        /// <summary>
        /// Stored only; it reaches the native control when ItemsSource is set, so assign it before
        /// ItemsSource.
        /// </summary>
        Type pItemTemplate;
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public Type ItemTemplate
        {
            get { return pItemTemplate; }
            set { pItemTemplate = value; }
        }

        IList pItemsSource;

        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public IList ItemsSource
        {
            get { return pItemsSource; }
            set
            {
                pItemsSource = value;
                // The native control receives the template and the list together each time the
                // source is assigned.
                pNativeControl.SetItemsSource(pItemTemplate, pItemsSource);

                if (this.TrackAction)
                {
                    if (pItemsSource != null && pItemsSource.Count != 0)
                    {
                        // With tracking on and a non-empty source, the stored page resets to 0 and
                        // the first item is logged as the selected page.
                        pPage = 0;
                        ZALVONOApplication.GetInstance().LogFirebaseEvent("SelectedIndexChanged", new string[] { "page_instance_name", this.pItemsSource[pPage].ToString() });
                    }
                }
            }
        }


        public override void ResumeLayout(bool NotifyLayoutUpdate)
        {
            base.ResumeLayout(NotifyLayoutUpdate);
        }

        /// <summary>
        /// Copies five indicator settings to the native page indicator: both colours with
        /// Transparent as the second argument, Active as Visible or Gone, the bottom margin and the
        /// inversion flag.
        /// </summary>
        void pIndicator_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.pNativeControl == null)
                return;

            this.pNativeControl.PageIndicator.NormalColor = android.controls.UISupport.ToAndroidColor(pIndicator.NormalColor, Android.Graphics.Color.Transparent);
            this.pNativeControl.PageIndicator.SelectedColor = android.controls.UISupport.ToAndroidColor(pIndicator.SelectedColor, Android.Graphics.Color.Transparent);
            this.pNativeControl.PageIndicator.Visibility = pIndicator.Active ? ViewStates.Visible : ViewStates.Gone;
            this.pNativeControl.PageIndicator.MarginBottom = pIndicator.MarginBottom;
            this.pNativeControl.PageIndicator.InvertPosition = pIndicator.InvertPosition;
        }

        /// <summary>
        /// True while either actual dimension is still unknown, which makes a child-initiated
        /// layout go up to the parent instead.
        /// </summary>
        public override bool CanBeChangeSizeOnChildLayoutChanges()
        {
            return !ActualWidth.HasValue || !ActualHeight.HasValue;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Elaborated")]
        [XmlIgnore]
        public override Nullable<double> ActualWidth
        {
            get
            {
                return base.ActualWidth;
            }
            set
            {
                base.ActualWidth = value;
            }
        }

        public override bool ClipChildren
        {
            get
            {
               // Reads the value from the native control, not from pClipChildren.
               return this.pNativeControl.ClipChildren;
            }
            set
            {
                this.pClipChildren = value;
                this.pNativeControl.SetClipChildren(value);
            }
        }

        /// <summary>
        /// Raises the limit to at least 3: a request for 1 becomes 3, and 5 stays 5.
        /// </summary>
        public void SetOffscreenPageLimit(int pageCount)
        {
            if (pageCount < 3)
                pageCount = 3;
            this.pNativeControl.SetOffscreenPageLimit(pageCount);
        }

        /// <summary>
        /// Lays out the pages and always returns null. A call that did not come from the parent,
        /// made while a dimension is still unknown, is handed to the parent so it can size this
        /// view first. Each child is then given the padded content area at offset 0,0. Example:
        /// ActualWidth 300 with left and right padding whose combined measure is 20 gives each page
        /// a width of 280.
        /// </summary>
        public override rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            if (Context == null)
                return null;
            if (Parent == null)
                return null;
            if (!parentCall && CanBeChangeSizeOnChildLayoutChanges())
            {
                Parent.DisposeChildrenV3(deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                return null;
            }
            pLastDisposedActualWidth = ActualWidth;
            pLastDisposedActualHeight = ActualHeight;


            double localLayoutX = 0;
            double localLayoutY = 0;
            double localWidth = 0;

            double localHeight = 0;

            // Even a call from the parent stops here when the actual size is not yet known.
            if (ActualWidth == null || ActualHeight == null)
                return null;

            localLayoutX += deviceInfo.LayoutMeasureX(Layout.Padding.Left);
            localLayoutY += deviceInfo.LayoutMeasureY(Layout.Padding.Top);
            localWidth = ActualWidth.Value - deviceInfo.LayoutMeasureX(Layout.Padding.Left + Layout.Padding.Right);
            localHeight = ActualHeight.Value - deviceInfo.LayoutMeasureY(Layout.Padding.Top + Layout.Padding.Bottom);
            
            int i = 0;
            foreach (iWidget ch in Children)
            {
                // Pages share the same area at 0,0 because only one is shown at a time; the pager
                // moves them.
                ch.SetSizeAndPositionV3(0, 0, localWidth, localHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
                i++;
            }

            return null;
        }

        public override void DisableInteraction()
        {
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public override iZALVONOApplication Context
        {
            get
            {
                return base.Context;
            }
            set
            {
                // Views are loaded on the native control only once a non-null application context
                // is assigned.
                base.Context = value;
                if (base.Context != null)
                    pNativeControl.LoadViews();
            }
        }
    }
}
