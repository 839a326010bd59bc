/*
 * Defines a form widget whose groups and items sit in two collections. Each add and remove is
 * mirrored onto the native Android form control, and then a property change is raised on the
 * owning form. The constructor creates both collections and the native control, so the collections
 * can reach it through NativeControl from the first add. The form's own change handler acts only
 * on Layout and Style.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using com.zalvono.ui.android.controls;
using System.Linq;

namespace com.zalvono.ui.Widgets
{
	/// <summary>
	/// Form Widget
	/// </summary>
	/// 
	[Serializable()]
	[XmlInclude(typeof(DataFormGroup))]
    [XmlInclude(typeof(DataFormItem))]

    public class DataForm : BaseWidget
    {
        enumChartType pChartType;
        DataFormGroupCollection pGroups;
        DataFormItemCollection pItems;

        EDataForm pNativeControl;
        /// <summary>
        /// Constructor
        /// </summary>
        public DataForm()
            : base()
        {            
            // The collections touch the native control only when something is added or removed, so
            // building them before InitAndroid is fine as long as nothing is added in between.
            this.pGroups = new DataFormGroupCollection(this);
            this.pItems = new DataFormItemCollection(this);

            // The collections cast NativeControl to EDataForm, so this control must stay of that
            // type.
            InitAndroid();
            this.PropertyChanged += LocalPropertyChanged;
        }

        /// <summary>
        /// Chart Type
        /// </summary>
        public enumChartType ChartType
        {
            get { return pChartType; }
            set
            {
                // ChartType is raised only when the value actually changes; assigning the same
                // value raises nothing.
                bool notify = pChartType != value;
                pChartType = value;
                if (notify) NotifyPropertyChanged("ChartType");
            }
        }

        /// <summary>
        /// Replacing the collection through the setter does not reach the native control; only Add
        /// and Remove calls on a collection do.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public DataFormGroupCollection Groups
        {
            get { return pGroups; }
            set { pGroups = value; }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public DataFormItemCollection Items
        {
            get { return pItems; }
            set { pItems = value; }
        }

        private void InitAndroid()
        {
            pNativeControl = new EDataForm(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;            
        }

        /// <summary>
        /// NativeControl
        /// </summary>
        public override IViewBase NativeControl
        {
            get
            {
                return pNativeControl;
            }
        }

        /// <summary>
        /// ChartType and Series fall into an empty case. Layout requests a relayout, Style pushes
        /// the style to the native control, and any other name is ignored.
        /// </summary>
        private void LocalPropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ChartType":
                case "Series":
                    break;              
                case "Layout":
                    NotifyLayoutChanges();
                    break;
                case "Style":
                    this.SetOSUIElementStyle();
                    break;
            }
        }
        
        /// <summary>
        /// Does nothing before InitAndroid has created the native control.
        /// </summary>
        private void SetOSUIElementStyle()
        {
            if (this.pNativeControl == null) return;

            this.pNativeControl.Style = this.Style;            
        }

        public override void DisableInteraction()
        { }
    }

    /// <summary>
    /// Plain settable data with no change notification of its own.
    /// </summary>
    public class DataFormGroup
    {
        public string Name { get; set; }


        public string Caption { get; set; }

        public DataFormGroup()
		{
		}
    }

    /// <summary>
    /// Ordered group list for one form. Add and Remove keep the native control in step, while the
    /// Move methods reorder only the managed list and notify nobody.
    /// </summary>
    [Serializable()]
    public class DataFormGroupCollection : IEnumerableWithCreate, System.Collections.IEnumerable
    {
        DataForm pParentForm;

        /// <summary>
        /// Constructor
        /// </summary>
        public DataFormGroupCollection(DataForm parent)
        {
            pParentForm = parent;
        }

        /// <summary>
        /// Untyped entry point; an argument that is not a DataFormGroup throws
        /// InvalidCastException.
        /// </summary>
        public void Add(object widget)
        {
            Add((DataFormGroup)widget);
        }

        public void Clear()
        {
            // Removes from the end backwards so that indexes stay valid while the list shrinks.
            // Each step reaches the native control and raises a notification.
            for (int i = Count - 1; i >= 0; i--)
            {
                Remove(this[i]);
            }
        }

        /// <summary>
        /// Adds an empty group through the normal Add path, so the native control and listeners see
        /// it.
        /// </summary>
        public void CreateNew()
        {
            DataFormGroup newWidget = new DataFormGroup();
            this.Add(newWidget);
        }

        public void Remove(object item)
        {
            DataFormGroup w = (DataFormGroup)item;            
            lstSeries.Remove(w);
            ((EDataForm)pParentForm.NativeControl).RemoveGroup(w);
            pParentForm.NotifyPropertyChanged("Series");
        }

        /// <summary>
        /// Backing list; its order is the order exposed by the indexer and the enumerator.
        /// </summary>
        List<DataFormGroup> lstSeries = new List<DataFormGroup>();

        /// <summary>
        /// The managed list is updated first, then the native control, then listeners are notified,
        /// so listeners already see the new Count.
        /// </summary>
        public void Add(DataFormGroup serie)
        {
            lstSeries.Add(serie);
            ((EDataForm)pParentForm.NativeControl).AddGroup(serie);
            pParentForm.NotifyPropertyChanged("Groups");
        }

        /// <summary>
        /// Removing a group that is not in the list leaves the list unchanged, but still calls
        /// RemoveGroup and raises the notification.
        /// </summary>
        public void Remove(DataFormGroup serie)
        {
            lstSeries.Remove(serie);
            ((EDataForm)pParentForm.NativeControl).RemoveGroup(serie);
            pParentForm.NotifyPropertyChanged("Groups");
        }

        public int Count
        { get { return lstSeries.Count; } }

        public DataFormGroup this[int Index]
        {
            get { return lstSeries[Index]; }
        }

        public System.Collections.IEnumerator GetEnumerator()
        { return lstSeries.GetEnumerator(); }

        /// <summary>
        /// Move up an item
        /// </summary>
        /// <param name="serie">The serie to move</param>
        public void MoveUp(DataFormGroup serie)
        {
            // Example: for [A, B, C], MoveUp(C) gives Index 1 and the list [A, C, B]. The first
            // item, or one not in the list (IndexOf -1 minus 1 is -2), stays put.
            int Index = lstSeries.IndexOf(serie) - 1;

            if (Index < 0) return;

            lstSeries.Remove(serie);
            lstSeries.Insert(Index, serie);
        }

        /// <summary>
        /// Move down an item
        /// </summary>
        /// <param name="serie">The serie to move</param>
        public void MoveDown(DataFormGroup serie)
        {
            // Example: for [A, B, C], MoveDown(A) gives Index 1; after removal the list is [B, C],
            // and the insert gives [B, A, C]. The last item returns early. An item not in the list
            // gets Index 0 and is inserted at the front.
            int Index = lstSeries.IndexOf(serie) + 1;

            if (Index >= lstSeries.Count) return;

            lstSeries.Remove(serie);
            lstSeries.Insert(Index, serie);
        }

        /// <summary>
        /// Move as first item the item
        /// </summary>
        /// <param name="serie">The serie to Move</param>
        public void MoveFirst(DataFormGroup serie)
        {
            int i = lstSeries.IndexOf(serie);

            int Index = 0;

            // Returns early only for an empty list. Otherwise the item is removed and inserted at
            // 0, so an item not yet in the list is added at the front.
            if (Index >= lstSeries.Count) return;

            lstSeries.Remove(serie);
            lstSeries.Insert(Index, serie);
        }

        /// <summary>
        /// Move as last item the item
        /// </summary>
        /// <param name="serie">The serie to Move</param>
        public void MoveLast(DataFormGroup serie)
        {
            int i = lstSeries.IndexOf(serie);

            // Index is taken before removal, so the insert into the shortened list lands at the
            // end. Example: [A, B, C] with MoveLast(A) gives Index 2, then [B, C], then [B, C, A].
            // An empty list reaches Insert(-1), which throws ArgumentOutOfRangeException.
            int Index = lstSeries.Count-1;

            if (Index >= lstSeries.Count) return;

            lstSeries.Remove(serie);
            lstSeries.Insert(Index, serie);
        }
    }

    /// <summary>
    /// Plain settable data with no change notification of its own.
    /// </summary>
    public class DataFormItem
    {
        public string Name { get; set; }


        public string Caption { get; set; }

        public string Hint { get; set; }

        public enumEditorType EditorType { get; set; }

        public DataFormItem()
        {
        }
    }

    /// <summary>
    /// Same structure and ordering rules as DataFormGroupCollection, but forwarding to AddItem and
    /// RemoveItem on the native control.
    /// </summary>
    [Serializable()]
    public class DataFormItemCollection : IEnumerableWithCreate, System.Collections.IEnumerable
    {
        DataForm pParentForm;

        /// <summary>
        /// Constructor
        /// </summary>
        public DataFormItemCollection(DataForm parent)
        {
            pParentForm = parent;
        }

        public void Add(object widget)
        {
            Add((DataFormItem)widget);
        }

        public void Clear()
        {
            // Walks backwards for the same index-safety reason as the group collection.
            for (int i = Count - 1; i >= 0; i--)
            {
                Remove(this[i]);
            }
        }

        public void CreateNew()
        {
            DataFormItem newWidget = new DataFormItem();
            this.Add(newWidget);
        }

        public void Remove(object item)
        {
            DataFormItem w = (DataFormItem)item;            
            lstSeries.Remove(w);
            ((EDataForm)pParentForm.NativeControl).RemoveItem(w);                    
            pParentForm.NotifyPropertyChanged("Series");
        }

        List<DataFormItem> lstSeries = new List<DataFormItem>();
        
        /// <summary>
        /// Notifies under the name Groups. LocalPropertyChanged has no case for that name, so the
        /// form does nothing more.
        /// </summary>
        public void Add(DataFormItem serie)
        {
            lstSeries.Add(serie);
            ((EDataForm)pParentForm.NativeControl).AddItem(serie);
            pParentForm.NotifyPropertyChanged("Groups");
        }

        public void Remove(DataFormItem serie)
        {
            // An item that is not in the list still reaches RemoveItem and still triggers the
            // notification.
            lstSeries.Remove(serie);
            ((EDataForm)pParentForm.NativeControl).RemoveItem(serie);
            pParentForm.NotifyPropertyChanged("Groups");
        }

        public int Count
        { get { return lstSeries.Count; } }

        public DataFormItem this[int Index]
        {
            get { return lstSeries[Index]; }
        }

        public System.Collections.IEnumerator GetEnumerator()
        { return lstSeries.GetEnumerator(); }

        /// <summary>
        /// Move up an item
        /// </summary>
        /// <param name="serie">The serie to move</param>
        public void MoveUp(DataFormItem serie)
        {
            // Same rule as the group version: the first item, or one not in the list, stays put.
            int Index = lstSeries.IndexOf(serie) - 1;

            if (Index < 0) return;

            lstSeries.Remove(serie);
            lstSeries.Insert(Index, serie);
        }

        /// <summary>
        /// Move down an item
        /// </summary>
        /// <param name="serie">The serie to move</param>
        public void MoveDown(DataFormItem serie)
        {
            // The last item returns early; an item not in the list is inserted at index 0.
            int Index = lstSeries.IndexOf(serie) + 1;

            if (Index >= lstSeries.Count) return;

            lstSeries.Remove(serie);
            lstSeries.Insert(Index, serie);
        }

        /// <summary>
        /// Move as first item the item
        /// </summary>
        /// <param name="serie">The serie to Move</param>
        public void MoveFirst(DataFormItem serie)
        {
            int i = lstSeries.IndexOf(serie);

            int Index = 0;

            // Only an empty list returns early; any other call moves or inserts the item at the
            // front.
            if (Index >= lstSeries.Count) return;

            lstSeries.Remove(serie);
            lstSeries.Insert(Index, serie);
        }

        /// <summary>
        /// Move as last item the item
        /// </summary>
        /// <param name="serie">The serie to Move</param>
        public void MoveLast(DataFormItem serie)
        {
            int i = lstSeries.IndexOf(serie);

            // Index is taken before removal, so the item ends up last. An empty list reaches
            // Insert(-1), which throws.
            int Index = lstSeries.Count - 1;

            if (Index >= lstSeries.Count) return;

            lstSeries.Remove(serie);
            lstSeries.Insert(Index, serie);
        }
    }
}
