/*
 * A list widget that owns an EListView created in the constructor and hands the native control a
 * reference to itself through AttachedWidget. The widget keeps the sources, templates, selection
 * and events. The internal Call and Raise methods build the event arguments, raise the matching
 * event if a handler is attached and return the arguments to the caller. Rows are loaded by
 * PrepareAdapters, which the source setters and a Context change both call. LocalPropertyChanged,
 * subscribed at construction, turns the widget's own Layout, Style and Context notifications into
 * layout, styling and loading work on the native control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Vertical list (or grid) of rows drawn by an EListView. Each row is a CustomWidget chosen by
    /// OnItemTemplateSelection / OnGroupTemplateSelection, or else by the item's type among the
    /// registered templates. Rows come from ItemsSource, or from GroupedItemsSource with a header
    /// row per group.
    /// </summary>
    public class ListView : BaseWidget
    {
        #region Events
        /// <summary>
        /// Each event's backing field is marked NonSerialized, so subscribers stay out of any
        /// serialized copy of the widget.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler SelectedItemChanged;

        [field: NonSerialized]
        public event OnItemLongPressEventHandler OnItemLongPress;

        [field: NonSerialized]
        public event ItemTemplateSelectionEventHandler OnItemTemplateSelection;

        [field: NonSerialized]
        public event GroupTemplateSelectionEventHandler OnGroupTemplateSelection;

        [field: NonSerialized]
        public event OnRenderRowEventHandler OnRenderRow;

        [field: NonSerialized]
        public event OnDoActionEventHandler OnDoAction;

        [field: NonSerialized]
        public event EventHandler OnRefreshRequest;
        #endregion

        /// <summary>
        /// Assigned only in the constructor, so NativeControl returns the same instance for the
        /// widget's whole life.
        /// </summary>
        private EListView pNativeControl;
        private enumListViewType pViewType;
        /// <summary>
        /// Register appends to this list without checking for duplicates, and ItemsTemplates
        /// exposes the same live list.
        /// </summary>
        private List<HorizontalScrollerItemTemplate> pItemsTemplates;
        private IList pItemsSource;
        private IWHGroupItemCollection pGroupedItemsSource;
        /// <summary>
        /// pSelectedItem and pSelectedIndex are stored independently; setting one never updates the
        /// other.
        /// </summary>
        private object pSelectedItem;
        private int pSelectedIndex;

        public ListView()
            : base()
        {
            this.pItemsTemplates = new List<HorizontalScrollerItemTemplate>();
            // The native control is built with the application context, before the widget has any
            // Context of its own.
            this.pNativeControl = new EListView(Android.App.Application.Context);
            this.pNativeControl.AttachedWidget = this;
            // Subscribing to its own PropertyChanged lets NotifyPropertyChanged("Context") or
            // ("Style") trigger styling and loading.
            this.PropertyChanged += new PropertyChangedEventHandler(this.LocalPropertyChanged);
        }

        public override IViewBase NativeControl
        {
            get { return this.pNativeControl; }
        }

        [DefaultValue(enumListViewType.lvtList)]
        public enumListViewType ViewType
        {
            get { return this.pViewType; }
            set
            {
                // There is no equality check, so every assignment, even of the current type, calls
                // SetViewType.
                this.pViewType = value;
                this.pNativeControl.SetViewType(value);
            }
        }

        /// <summary>
        /// Kept for the designer; the list plays no sound.
        /// </summary>
        public bool PlayAudioTickOnRowChange { get; set; }

        /// <summary>
        /// Kept for the designer; rows show no selection highlight of their own.
        /// </summary>
        public bool HideSelection { get; set; }

        /// <summary>
        /// Placeholder rows and their templates for a loading list; kept, not drawn.
        /// </summary>
        [XmlIgnore]
        public IList LoadingItemsSource { get; set; }

        [XmlIgnore]
        public List<HorizontalScrollerItemTemplate> LoadingItemsTemplates { get; set; }

        public List<HorizontalScrollerItemTemplate> ItemsTemplates
        {
            get { return this.pItemsTemplates; }
        }

        /// <summary>
        /// Every assignment reloads the rows, even of the same list.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public IList ItemsSource
        {
            get { return this.pItemsSource; }
            set
            {
                // The rows are loaded before PropertyChanged is raised, so a handler already sees
                // them once a Context exists; assigning null also triggers a reload.
                this.pItemsSource = value;
                this.PrepareAdapters();
                this.NotifyPropertyChanged("ItemsSource");
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public IWHGroupItemCollection GroupedItemsSource
        {
            get { return this.pGroupedItemsSource; }
            set
            {
                // Setting this does not clear ItemsSource, nor the other way round; both stay
                // stored.
                this.pGroupedItemsSource = value;
                this.PrepareAdapters();
                this.NotifyPropertyChanged("GroupedItemsSource");
            }
        }

        /// <summary>
        /// PropertyChanged is raised before SelectedItemChanged, and only on a change.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public object SelectedItem
        {
            get { return this.pSelectedItem; }
            set
            {
                // The comparison is by reference: an equal string in another instance counts as a
                // change, and so does every assignment of a boxed value type.
                bool _Changed = this.pSelectedItem != value;
                this.pSelectedItem = value;
                if (_Changed)
                {
                    this.NotifyPropertyChanged("SelectedItem");
                    if (this.SelectedItemChanged != null)
                        this.SelectedItemChanged(this, EventArgs.Empty);
                }
            }
        }

        [XmlIgnore]
        [Browsable(false)]
        public int SelectedIndex
        {
            get { return this.pSelectedIndex; }
            set
            {
                // Example: setting 3 while the index is 3 raises nothing; setting 4 raises
                // SelectedIndex once.
                bool _Changed = this.pSelectedIndex != value;
                this.pSelectedIndex = value;
                if (_Changed)
                    this.NotifyPropertyChanged("SelectedIndex");
            }
        }

        /// <summary>
        /// Adds a template for rows of the given widget type (chosen by OnItemTemplateSelection).
        /// </summary>
        public void Register(Type ControlType)
        {
            HorizontalScrollerItemTemplate _template = new HorizontalScrollerItemTemplate();
            // Stores Type.ToString(), the full type name without the assembly; a null ControlType
            // throws here.
            _template.ControlType = ControlType.ToString();
            this.pItemsTemplates.Add(_template);
        }

        public void RefreshData()
        {
            this.pNativeControl.RefreshData();
        }

        public void SetSelection(int position)
        {
            this.pNativeControl.SetSelection(position);
        }

        public void ScrollToBottom(bool animated)
        {
            this.pNativeControl.ScrollToBottom(animated);
        }

        public int GetLastVisiblePoint()
        {
            return this.pNativeControl.GetLastVisiblePoint();
        }

        public bool DoAction(object DataContext, string ActionToPerform)
        {
            // Every handler gets the same args, so the last one to set Handled decides; with no
            // handler the result is false.
            if (this.OnDoAction != null)
            {
                OnDoActionEventArgs args = new OnDoActionEventArgs();
                this.OnDoAction(this, DataContext, ActionToPerform, args);
                return args.Handled;
            }
            return false;
        }

        internal ItemChooserEventArgs CallOnItemTemplateSelection(int groupposition, int position, object datacontext)
        {
            // The args come back even without a handler, carrying Handled false, ControlType null
            // and RowInteractionEnabled true.
            ItemChooserEventArgs arg = new ItemChooserEventArgs(groupposition, position, datacontext);
            if (this.OnItemTemplateSelection != null)
                this.OnItemTemplateSelection(this, arg);
            return arg;
        }

        internal GroupChooserEventArgs CallOnGroupTemplateSelection(int groupposition, object datacontext)
        {
            // As with items, the caller gets the args back whether or not a handler ran.
            GroupChooserEventArgs arg = new GroupChooserEventArgs(groupposition, datacontext);
            if (this.OnGroupTemplateSelection != null)
                this.OnGroupTemplateSelection(this, arg);
            return arg;
        }

        internal OnRenderRowEventArgs CallOnRenderRow(int position, object datacontext, object control)
        {
            OnRenderRowEventArgs arg = new OnRenderRowEventArgs(position, datacontext, control);
            if (this.OnRenderRow != null)
                this.OnRenderRow(this, arg);
            return arg;
        }

        internal void CallOnItemLongPress(int position, object item)
        {
            if (this.OnItemLongPress != null)
                this.OnItemLongPress(this, position, item);
        }

        internal void RaiseOnRefreshRequest()
        {
            if (this.OnRefreshRequest != null)
                this.OnRefreshRequest(this, EventArgs.Empty);
        }

        /// <summary>
        /// The rows are loaded once a Context is set; a source set earlier is only stored.
        /// </summary>
        private void PrepareAdapters()
        {
            if (this.Context != null)
                this.pNativeControl.LoadData();
        }

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property names are ignored; for Context the style is applied before the rows
            // are loaded.
            switch (e.PropertyName)
            {
                case "Layout":
                    this.NotifyLayoutChanges();
                    break;
                case "Style":
                    this.SetOSUIElementStyle();
                    break;
                case "Context":
                    this.SetOSUIElementStyle();
                    this.PrepareAdapters();
                    break;
            }
        }

        private void SetOSUIElementStyle()
        {
            // With a Context the style merged by the Context is used; without one, the widget's
            // own Style goes to the native control unchanged.
            if (this.Context != null)
                this.pNativeControl.Style = this.Context.GetMergedStyle(this);
            else
                this.pNativeControl.Style = this.Style;
        }

        /// <summary>
        /// This override does nothing, so calling DisableInteraction on a list leaves it as it was.
        /// </summary>
        public override void DisableInteraction()
        {
        }
    }
}
