/*
 * Presents a list as a horizontally scrolling Android control. It holds the data source, the
 * selection and the item templates, while the native scroller does the drawing. The native control
 * is created in the constructor and given this widget as AttachedWidget. Assigning ItemsSource
 * asks that control to load data, but only when a Context is set. The internal Call methods build
 * an event-args object, let any subscribers fill it and hand it back, so the caller always gets a
 * result even with no handler attached. Layout and Style property changes are routed to layout and
 * style updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;

namespace com.zalvono.ui.Widgets
{
    public class HorizontalScroller : BaseWidget
    {

        #region Events
        [field: NonSerialized]
        public event EventHandler SelectedItemChanged;

        [field: NonSerialized]
        public event OnItemLongPressEventHandler OnItemLongPress;

        [field: NonSerialized]
        public event OnScrollEventHandler OnScroll;

        [field: NonSerialized]
        public event ItemTemplateSelectionEventHandler OnItemTemplateSelection;

        [field: NonSerialized]
        public event OnRenderRowEventHandler OnRenderRow;

        [field: NonSerialized]
        public event OnDoActionEventHandler OnDoAction;

        [field: NonSerialized]
        public event EventHandler OnRefreshRequest;


        #endregion
        #region Properties
        private enumListViewType pViewType;
        private HorizontalScrollerItemTemplateCollection pItemsTemplates;
        private IList pItemsSource;

        /// <summary>
        /// Starts at 1 to match the DefaultValue attribute on CardWidthRatio.
        /// </summary>
        private double pCardWidthRatio = 1;

        /// <summary>
        /// The selected item and the selected index are stored separately, and nothing in this
        /// class keeps them in step.
        /// </summary>
        private object pSelectedItem;
        private int pSelectedIndex;


        #endregion

        #region Components

        #region Android

        private com.zalvono.ui.android.controls.EHorizontalScroller pNativeControl;
        #endregion

        #endregion


        #region Initialization


        public HorizontalScroller()
            : base()
        {
            // The collection is bound to this widget so that typed adds and removes raise a Series
            // property change here.
            this.pItemsTemplates = new HorizontalScrollerItemTemplateCollection(this);
            this.InitAndroid();
            this.PropertyChanged += new PropertyChangedEventHandler(this.LocalPropertyChanged);
        }

        public override void Dispose()
        {
            base.Dispose();
        }
        public override rtBounds SetSizeAndPositionV3(double originLeft, double originTop, double availableWidth, double availableHeight, iDeviceInfo deviceInfo, bool setNativeControl, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            return base.SetSizeAndPositionV3(originLeft, originTop, availableWidth, availableHeight, deviceInfo, setNativeControl, isFirstCall, scanID, ReadCacheIfAvailable, WriteCache);
        }


        [XmlIgnore]
        [Browsable(false)]
        public object SelectedItem
        {
            get { return this.pSelectedItem; }
            set 
            { 
                // For reference types this is a reference comparison, so assigning an equal but
                // distinct object still counts as a change.
                bool _Changed= this.pSelectedItem != value;
                this.pSelectedItem = value;
                if (_Changed)
                {
                    // Only clearing the selection to null makes the native control reload its
                    // data; choosing a non-null item does not.
                    if (this.pSelectedItem == null && this.pNativeControl != null)
                        this.pNativeControl.RefreshData();

                    // The SelectedItem property change goes out before SelectedItemChanged is
                    // raised.
                    this.NotifyPropertyChanged("SelectedItem");
                if (this.SelectedItemChanged != null)
                    this.SelectedItemChanged(this, EventArgs.Empty);
                }
            }
        }
        public void RefreshData() 
        {
            if (this.pNativeControl != null)
                this.pNativeControl.RefreshData();
        }
        /// <summary>
        /// Returns false when no OnDoAction handler is attached. Otherwise it returns whatever the
        /// handlers left in Handled.
        /// </summary>
        public bool DoAction(object DataContext, string ActionToPerform)
        {
            if (this.OnDoAction != null)
            {
                OnDoActionEventArgs args = new OnDoActionEventArgs();
                OnDoAction(this, DataContext, ActionToPerform, args);
                return args.Handled;
            }
            return false;
        }

        [XmlIgnore]
        [Browsable(false)]
        public int SelectedIndex
        {
            get { return this.pSelectedIndex; }
            set 
            {
                // Setting the same index is silent. This setter never touches the native control
                // or raises SelectedItemChanged.
                bool _Changed= this.pSelectedIndex != value;
                this.pSelectedIndex = value;
                if (_Changed)
                {
                    this.NotifyPropertyChanged("SelectedIndex");
                }
            }
        }

        [DefaultValueAttribute(1d)]
        public double CardWidthRatio
        {
            get { return this.pCardWidthRatio; }
            set
            {
                // The comparison is exact, so any different double, even one off by rounding,
                // raises the CardWidthRatio change.
                bool _Changed = this.pCardWidthRatio != value;
                this.pCardWidthRatio = value;
                if (_Changed)
                {
                    this.NotifyPropertyChanged("CardWidthRatio");
                }
            }
        }
        /// <summary>
        /// Always returns the args object, so the caller reads whatever handlers set on it, or its
        /// initial state when none is attached.
        /// </summary>
        internal ItemChooserEventArgs CallOnItemTemplateSelection(int groupposition, int position, object datacontext)
        {
            ItemChooserEventArgs arg = new ItemChooserEventArgs(groupposition, position, datacontext);
            if (this.OnItemTemplateSelection != null)
                this.OnItemTemplateSelection(this, arg);

            return arg;

        }
        /// <summary>
        /// Like CallOnItemTemplateSelection, this returns the args whether or not an OnRenderRow
        /// handler ran.
        /// </summary>
        internal OnRenderRowEventArgs CallOnRenderRow(int position, object datacontext,object control)
        {
            OnRenderRowEventArgs arg = new OnRenderRowEventArgs(position, datacontext,control);
            if (this.OnRenderRow != null)
                this.OnRenderRow(this, arg);
            return arg;
        }
        /// <summary>
        /// Does nothing when no long-press handler is attached.
        /// </summary>
        internal void CallOnItemLongPress(int position,object item)
        {
            if (this.OnItemLongPress != null)
                this.OnItemLongPress(this,position,item);
        }

        
        /// <summary>
        /// Gives the same list as ItemsSource, and null when no source is set.
        /// </summary>
        public object DataListSource
        {
            get
            {
                if (this.pItemsSource != null)
                    return this.pItemsSource;

                return null;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public IList ItemsSource
        {
            get
            {
                return this.pItemsSource;
            }
            set
            {
                // The list is stored before PrepareAdapters runs, so any load triggered there
                // comes after the source has changed.
                this.pItemsSource = value;
                this.PrepareAdapters();
            }
        }

        /// <summary>
        /// Returns without loading when there is no native control. When Context is null the new
        /// source stays stored but LoadData is not called from here.
        /// </summary>
        private void PrepareAdapters()
        {
            if (this.pNativeControl == null)
                return;


            

            if (this.Context != null)
            {
                this.pNativeControl.LoadData();
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public HorizontalScrollerItemTemplateCollection ItemsTemplates
        {
            get { return this.pItemsTemplates; }
            // Replacing the collection skips the constructor's binding; the new collection
            // notifies whatever parent it was built with.
            set { this.pItemsTemplates = value; }
        }


        private void InitAndroid()
        {
            this.pNativeControl = new com.zalvono.ui.android.controls.EHorizontalScroller(Android.App.Application.Context);
            this.pNativeControl.AttachedWidget = this;
        }
        public override IViewBase NativeControl
        {
            get { return this.pNativeControl; }
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Adds a template whose ControlType is the type's ToString text, which is its
        /// namespace-qualified name, and leaves DataType unset. The Add call raises a Series
        /// property change on this widget.
        /// </summary>
        public void Register(Type ControlType)
        {
            Widgets.HorizontalScrollerItemTemplate _template = new Widgets.HorizontalScrollerItemTemplate();
            _template.ControlType = ControlType.ToString();
            this.pItemsTemplates.Add(_template);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Only Layout and Style are acted on. Every other name, including Series, SelectedItem and
        /// CardWidthRatio, is ignored here.
        /// </summary>
        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Layout":
                    this.NotifyLayoutChanges();
                    return;
                case "Style":
                    this.SetOSUIElementStyle();
                    return;
            }
        }

        private void SetOSUIElementStyle()
        {

            this.pNativeControl.Style = this.Style;
        }

        #endregion
        public override void DisableInteraction()
        {
        }
        [XmlIgnore]
        [Browsable(false)]
        public override iZALVONOApplication Context
        {
            get
            {
                return base.Context;
            }
            set
            {
                base.Context = value;
            }
        }

    }
}
