/*
 * Declares a serializable segmented-control widget backed by a native ESegmentedControl, along
 * with its item type and item collection. The control owns three per-item styles (normal,
 * disabled, selected), which it offers as style descriptors next to its own Style, and an item
 * collection that keeps a reference back to the control. Style and Context changes push a merged
 * or plain style into the native view, and layout changes go through NotifyLayoutChanges.
 * XmlInclude tells XML serialization about SegmentedControlItem.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.core;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
	[Serializable()]
	[XmlInclude(typeof(SegmentedControlItem))]
	public class SegmentedControl : BaseWidget
	{
		[field: NonSerialized]
		public event EventHandler SelectedItemChanged;

		private SegmentedControlItem pSelectedItem;
		
		private SegmentedControlItemCollection pItems;

		private Style pItemNormalStyle;

		private Style pItemDisabledStyle;

		private Style pItemSelectedStyle;
	 
		private ESegmentedControl pNativeControl;
		
		private void InitAndroid()
		{
			pNativeControl = new ESegmentedControl(Android.App.Application.Context);
			pNativeControl.AttachedWidget = this;
		}

		public SegmentedControl()
			: base()
		{
			// The collection is created before the native view and gets this control as its
			// parent.
			pItems = new SegmentedControlItemCollection(this);

			pItemNormalStyle = new Style();
			pItemDisabledStyle = new Style();
			pItemSelectedStyle = new Style();			

			InitAndroid();

			PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
		}

		/// <summary>
		/// Exposes four styles in this order: the control's own Style, then the normal, selected
		/// and disabled item styles, each under its display name.
		/// </summary>
		public override StyleDescriptorCollection GetStylesDescriptors()
		{
			StyleDescriptorCollection lColl = new StyleDescriptorCollection();
			lColl.BaseType = typeof(Style).FullName;
			lColl.Add(new StyleDescriptor("Control", this.Style));
			lColl.Add(new StyleDescriptor("Item Normal", pItemNormalStyle));
			lColl.Add(new StyleDescriptor("Item Selected", pItemSelectedStyle));
			lColl.Add(new StyleDescriptor("Item Disables", pItemDisabledStyle));
			return lColl;
		}

		/// <summary>
		/// The item style setters raise no PropertyChanged, so replacing a style object does not
		/// push anything to the native view.
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Category("Item Style")]
		public Style ItemNormalStyle
		{
			get
			{
				return pItemNormalStyle;
			}
			set
			{
				pItemNormalStyle = value;
			}
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Category("Item Style")]
		public Style ItemDisabledStyle
		{
			get
			{
				return pItemDisabledStyle;
			}
			set
			{
				pItemDisabledStyle = value;
			}
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Category("Item Style")]
		public Style ItemSelectedStyle
		{
			get
			{
				return pItemSelectedStyle;
			}
			set
			{
				pItemSelectedStyle = value;
			}
		}
		
		/// <summary>
		/// Read-only reference to the collection; items are added or removed through the collection
		/// itself.
		/// </summary>
		public SegmentedControlItemCollection Items
		{
			get
			{
				return pItems;
			}
		}

		public override IViewBase NativeControl
		{
			get
			{
				return pNativeControl;
			}
		}
		
		/// <summary>
		/// Only "Layout", "Style" and "Context" are handled; other property names are ignored and
		/// do not invalidate the native view.
		/// </summary>
		private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "Layout":
					NotifyLayoutChanges();
					break;

				case "Style":
				case "Context":
					SetOSUIElementStyle();
					break;
			}
		}

		/// <summary>
		/// Returns early while the native view does not exist yet; a present Context supplies a
		/// merged style, otherwise the widget's own Style is used.
		/// </summary>
		private void SetOSUIElementStyle()
		{
			if (pNativeControl == null)
				return;
			if (this.Context != null)
				pNativeControl.Style = this.Context.GetMergedStyle(this);
			else
				pNativeControl.Style = this.Style;
		}

		protected void Dispose(bool dispose)
		{
           
		}

		/// <summary>
		/// Calls Dispose(true) and then GC.SuppressFinalize, so the finalizer below does not run
		/// again after an explicit Dispose.
		/// </summary>
		public override void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public override void DisableInteraction()
		{

		}

		/// <summary>
		/// Finalizer path calls Dispose(false), the usual signal that only unmanaged cleanup is
		/// allowed.
		/// </summary>
		~SegmentedControl()
		{
			Dispose(false);
		}
	}

	/// <summary>
	/// One segment: an ID, a caption, and enabled and selected flags.
	/// </summary>
	[Serializable]
	public class SegmentedControlItem
	{ 
		public string ID { get; set; }
		public string Caption { get; set; }
		
		[DefaultValue(true)]
		public bool IsEnabled { get; set; }

		[DefaultValue(false)]
		public bool IsSelected { get; set; }
		
		/// <summary>
		/// DefaultValue(true) does not set the property, so the constructor sets IsEnabled to true
		/// itself to match it.
		/// </summary>
		public SegmentedControlItem()
		{
			IsEnabled = true;
		}
	}

	/// <summary>
	/// List-backed item store. It allows duplicates, keeps insertion order, and does not notify the
	/// parent control when its contents change.
	/// </summary>
	public class SegmentedControlItemCollection : IEnumerableWithCreate, System.Collections.IEnumerable
	{
		private System.Collections.Generic.List<SegmentedControlItem> lstValues = new System.Collections.Generic.List<SegmentedControlItem>();
		private SegmentedControl pParentSegmentedControl;

		public SegmentedControlItemCollection(SegmentedControl ParentSegmentedControl)
		{
			pParentSegmentedControl = ParentSegmentedControl;
		}
		
		/// <summary>
		/// The untyped overload casts to SegmentedControlItem, so an object of another type throws
		/// InvalidCastException.
		/// </summary>
		public void Add(object widget)
		{
			this.Add((SegmentedControlItem)widget);
		}

		public void Clear()
		{
			lstValues.Clear();
		}
		
		/// <summary>
		/// Appends a new item with default values: enabled, not selected, and null ID and caption.
		/// </summary>
		public void CreateNew()
		{ 
			SegmentedControlItem serie = new SegmentedControlItem();
			Add(serie);
		}

		public void Add(SegmentedControlItem serieValue)
		{
			lstValues.Add(serieValue);
		}

		public void Remove(SegmentedControlItem serieValue)
		{
			lstValues.Remove(serieValue);
		}

		public void Remove(object serieValue)
		{
			lstValues.Remove((SegmentedControlItem)serieValue);
		}

		/// <summary>
		/// An index outside 0..Count-1 throws ArgumentOutOfRangeException from the underlying list.
		/// </summary>
		public void RemoveAt(int Index)
		{
			lstValues.RemoveAt(Index);
		}

		public int Count
		{
			get { return lstValues.Count; }
		}

		public SegmentedControlItem this[int Index]
		{
			get { return lstValues[Index]; }
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return lstValues.GetEnumerator();
		}		 
	}
}
