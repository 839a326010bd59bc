/*
 * Models a layered drawing surface. A CanvasControl owns an ordered, name-indexed collection of
 * layers and another of brushes, each layer owns its own item and filter collections, and the
 * brush subclasses describe solid and gradient paints. Every collection keeps a list for order and
 * a dictionary for lookup by name. Each one sets the owner back-reference when an element is added
 * and clears it when the element is removed. Changes flow outward through the control: a brush's
 * EndEdit, and the control's internal Update and Remove methods for brushes, layers and items,
 * forward to the native ECanvasControl. Property changes on the control trigger a relayout, a
 * restyle or an invalidation of the native view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using com.zalvono.ui.android.controls;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace com.zalvono.ui.Widgets
{
	/// <summary>
	/// Base for named paints. The name is the key a CanvasBrushCollection indexes it by, so it is
	/// fixed at construction and has no setter.
	/// </summary>
	public abstract class CanvasBrush
	{
		bool pEditable;
		string pName;
		CanvasControl pParentControl = null;

		public string Name
		{
			get { return pName; }
		}
		public CanvasBrush(string Name)
		{
			pName = Name;
		}
		/// <summary>
		/// Set only by CanvasBrushCollection.Add and Remove, and null while the brush belongs to no
		/// control's collection.
		/// </summary>
		public CanvasControl Parent { get => pParentControl; internal set => pParentControl = value; }
		public bool Editable { get => pEditable; }

		public void BeginEdit()
		{

		}

		/// <summary>
		/// Pushes the brush's current state to the native control through
		/// CanvasControl.UpdateBrush. A brush with no Parent is left alone.
		/// </summary>
		public void EndEdit()
		{
			if (Parent != null)
			{
				Parent.UpdateBrush(this);
			}
		}
	}

	/// <summary>
	/// Stores a control's brushes twice, once in a list and once in a dictionary keyed by Name.
	/// Add, Remove and Clear update both stores so that Count, positional indexing and name lookup
	/// agree. The Move methods reorder only the list, because the dictionary holds no order.
	/// </summary>
	public class CanvasBrushCollection : IEnumerable
	{
		CanvasControl pParentControl;
		List<CanvasBrush> lstBrushes = new List<CanvasBrush>(); //Per preservare l'ordine di inserimento

		Dictionary<string, CanvasBrush> colBrushes = new Dictionary<string, CanvasBrush>(); //Per poterli recuperare

		public CanvasBrushCollection(CanvasControl c)
		{
			pParentControl = c;
		}

		/// <summary>
		/// Casts the argument and delegates to the typed Add. An object that is not a CanvasBrush
		/// throws InvalidCastException.
		/// </summary>
		public void Add(object widget)
		{
			Add((CanvasBrush)widget);
		}
		/// <summary>
		/// Empties both stores but leaves each brush's Parent pointing at the control.
		/// </summary>
		public void Clear()
		{
			lstBrushes.Clear();
			colBrushes.Clear();
		}

		/// <summary>
		/// The dictionary insert runs first. A duplicate Name therefore throws ArgumentException
		/// before the list or Parent is touched, keeping the two stores in step. A null Name throws
		/// ArgumentNullException at the same point.
		/// </summary>
		public void Add(CanvasBrush brush)
		{
			colBrushes.Add(brush.Name, brush);
			lstBrushes.Add(brush);
			brush.Parent = this.pParentControl;
		}

		/// <summary>
		/// Removes the brush from the dictionary by Name and from the list by reference, then
		/// detaches it. Both removals ignore a name or brush that is not present.
		/// </summary>
		public void Remove(CanvasBrush brush)
		{
			colBrushes.Remove(brush.Name);
			lstBrushes.Remove(brush);
			brush.Parent = null;
		}

		public int Count
		{
			get { return lstBrushes.Count; }
		}

		/// <summary>
		/// Indexer by key
		/// </summary>
		public CanvasBrush this[string Name]
		{
			get
			{
				// Throws KeyNotFoundException for an unknown name.
				return colBrushes[Name];
			}
		}

		/// <summary>
		/// Indexer by integer in the range between 0 and Count-1
		/// </summary>
		public CanvasBrush this[int Index]
		{
			get
			{
				return lstBrushes[Index];
			}
		}

		// IEnumerable
		public IEnumerator GetEnumerator()
		{
			return lstBrushes.GetEnumerator();
		}

		/// <summary>
		/// Swaps the brush with the one before it. Example: for [A,B,C] and C, oldPos is 2 and
		/// newPos is 1; removing C leaves [A,B], and inserting at 1 gives [A,C,B]. The first brush
		/// (newPos -1) and a brush not in the list (IndexOf -1, newPos -2) both return early.
		/// </summary>
		public void MoveUp(CanvasBrush brush)
		{
			int oldPos;
			int newPos;
			oldPos = lstBrushes.IndexOf(brush);
			newPos = oldPos - 1;
			if (newPos < 0)
			{
				return;
			}
			lstBrushes.Remove(brush);
			lstBrushes.Insert(newPos, brush);
		}

		/// <summary>
		/// Swaps the brush with the one after it. For [A,B,C] and A, newPos is 1; removal leaves
		/// [B,C] and insertion gives [B,A,C]. For the last brush, newPos equals Count and the
		/// method returns early.
		/// </summary>
		public void MoveDown(CanvasBrush brush)
		{
			int oldPos;
			int newPos;
			oldPos = lstBrushes.IndexOf(brush);
			newPos = oldPos + 1;
			if (newPos >= lstBrushes.Count)
			{
				return;
			}
			lstBrushes.Remove(brush);
			lstBrushes.Insert(newPos, brush);
		}
		/// <summary>
		/// Moves the brush to index 0. The guard returns only when the list is empty.
		/// </summary>
		public void MoveFirst(CanvasBrush brush)
		{
			int oldPos;
			int newPos;
			oldPos = lstBrushes.IndexOf(brush);
			newPos = 0;
			if (newPos >= lstBrushes.Count)
			{
				return;
			}
			lstBrushes.Remove(brush);
			lstBrushes.Insert(newPos, brush);
		}
		/// <summary>
		/// newPos is taken as Count-1 before removal, and once the brush is removed the list is one
		/// shorter, so that index is the new end. Example: for [A,B,C] and A, newPos is 2; removal
		/// leaves [B,C] and insertion at 2 gives [B,C,A].
		/// </summary>
		public void MoveLast(CanvasBrush brush)
		{
			int oldPos;
			int newPos;
			oldPos = lstBrushes.IndexOf(brush);
			newPos = lstBrushes.Count - 1;
			if (newPos >= lstBrushes.Count)
			{
				return;
			}
			lstBrushes.Remove(brush);
			lstBrushes.Insert(newPos, brush);
		}
	}

	/// <summary>
	/// Platform widget for the canvas. It holds the layer and brush collections and relays their
	/// changes to the native ECanvasControl.
	/// </summary>
	public class CanvasControl : BaseWidget
	{
		/// <summary>
		/// Created with this control as owner, so added brushes get Parent set and their EndEdit
		/// reaches UpdateBrush.
		/// </summary>
		CanvasBrushCollection pBrushes;
		CanvasLayerCollection pLayers;
		ECanvasControl pNativeControl = null;

		#region Events
		public event EventHandler SizeChanged;


		#endregion
		public CanvasControl() : base()
		{
			pLayers = new CanvasLayerCollection(this);
			pBrushes = new CanvasBrushCollection(this);
			InitAndroid();
			PropertyChanged += LocalPropertyChanged;
		}
		/// <summary>
		/// Creates the native view on the application context and links it back to this widget
		/// through AttachedWidget. This must happen before any property change, because
		/// LocalPropertyChanged dereferences pNativeControl.
		/// </summary>
		void InitAndroid()
		{
			pNativeControl = new ECanvasControl(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
			pNativeControl.Click += pNativeControl_Click;
			PropertyChanged += LocalPropertyChanged;
		}

		void pNativeControl_Click (object sender, EventArgs e)
		{
		}

		#region Context
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public CanvasLayerCollection Layers
		{
			get { return pLayers; }
		}
		#endregion
		#region Drawing Primitives
		#endregion
		#region Layout
		#endregion

		#region Functions

		#region Events

		#endregion

		public override IViewBase NativeControl
		{
			get { return pNativeControl; }
		}

		/// <summary>
		/// Maps property names to native work. "Layout" triggers a relayout, "Style" copies Style
		/// onto the native control, and any other name invalidates the native view.
		/// </summary>
		void LocalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "Layout":
					NotifyLayoutChanges();
					break;
				case "Style":
					SetOSUIElementStyle();
					break;
				default:
					pNativeControl.Invalidate();
					break;
			}
		}

		public byte[] GetPNGStream()
		{
			return null;
		}

		void SetOSUIElementStyle()
		{
			NativeControl.Style = this.Style;
		}

		/// <summary>
		/// Called from CanvasBrush.EndEdit. The remove, layer and item methods below follow the
		/// same pattern and forward straight to the native control.
		/// </summary>
		internal void UpdateBrush(CanvasBrush b)
		{
			pNativeControl.UpdateBrush(b);
		}
		internal void RemoveBrush(CanvasBrush b)
		{
			pNativeControl.RemoveBrush(b);
		}


		internal void UpdateLayer(CanvasLayer l)
		{
			pNativeControl.UpdateLayer(l);
		}
		internal void RemoveLayer(CanvasLayer l)
		{
			pNativeControl.RemoveLayer(l);
		}


		internal void UpdateItem(CanvasLayer l, CanvasItem i)
		{
			pNativeControl.UpdateItem(l, i);
		}
		internal void RemoveItem(CanvasLayer l, CanvasItem i)
		{
			pNativeControl.RemoveItem(l, i);
		}
		#endregion
		#region Functions
		public override void DisableInteraction()
		{
		}
		#endregion

	}

	/// <summary>
	/// Base for shapes on a layer. An item starts visible, and its stroke and fill brushes are
	/// plain references that stay null until assigned.
	/// </summary>
	public abstract class CanvasItem
    {
		string pName;
		CanvasLayer pParentLayer = null;

		public bool Visible { get; set; }
		public CanvasBrush StrokeBrush { get; set; }
		public CanvasBrush FillBrush { get; set; }
		public bool BlendModeClear { get; set; }

		public string Name
		{
			get { return pName; }
		}
		public CanvasItem(string Name)
		{
			pName = Name;
			Visible = true;
		}

		/// <summary>
		/// Set only by CanvasItemCollection.Add and Remove.
		/// </summary>
		public CanvasLayer Layer { get => pParentLayer; internal set => pParentLayer = value; }
	}


	/// <summary>
	/// Uses the same list-plus-dictionary scheme and the same Move behavior as
	/// CanvasBrushCollection, applied to one layer's items. The list order is the order in which
	/// items are enumerated.
	/// </summary>
	public class CanvasItemCollection : IEnumerable
	{
		CanvasLayer pParentLayer;
		List<CanvasItem> lstItems = new List<CanvasItem>(); //Per preservare l'ordine di inserimento

		Dictionary<string, CanvasItem> colItems = new Dictionary<string, CanvasItem>(); //Per poterli recuperare

		public CanvasItemCollection(CanvasLayer l)
		{
			pParentLayer = l;
		}

		public void Add(object widget)
		{
			Add((CanvasItem)widget);
		}
		public void Clear()
		{
			lstItems.Clear();
			colItems.Clear();
		}

		/// <summary>
		/// A duplicate or null Name throws from the dictionary before the list changes. Names only
		/// need to be unique within this layer's collection.
		/// </summary>
		public void Add(CanvasItem Item)
		{
			colItems.Add(Item.Name, Item);
			lstItems.Add(Item);
			Item.Layer = pParentLayer;
		}

		public void Remove(CanvasItem Item)
		{
			colItems.Remove(Item.Name);
			lstItems.Remove(Item);
			Item.Layer = null;
		}
		public int Count
		{
			get { return lstItems.Count; }
		}

		/// <summary>
		/// Indexer by key
		/// </summary>
		public CanvasItem this[string Name]
		{
			get
			{
				return colItems[Name];
			}
		}

		/// <summary>
		/// Indexer by integer in the range between 0 and Count-1
		/// </summary>
		public CanvasItem this[int Index]
		{
			get
			{
				return lstItems[Index];
			}
		}

		// IEnumerable
		public IEnumerator GetEnumerator()
		{
			return lstItems.GetEnumerator();
		}

		public void MoveUp(CanvasItem Item)
		{
			int oldPos;
			int newPos;
			oldPos = lstItems.IndexOf(Item);
			newPos = oldPos - 1;
			if (newPos < 0)
			{
				return;
			}
			lstItems.Remove(Item);
			lstItems.Insert(newPos, Item);
		}

		public void MoveDown(CanvasItem Item)
		{
			int oldPos;
			int newPos;
			oldPos = lstItems.IndexOf(Item);
			newPos = oldPos + 1;
			if (newPos >= lstItems.Count)
			{
				return;
			}
			lstItems.Remove(Item);
			lstItems.Insert(newPos, Item);
		}
		public void MoveFirst(CanvasItem Item)
		{
			int oldPos;
			int newPos;
			oldPos = lstItems.IndexOf(Item);
			newPos = 0;
			if (newPos >= lstItems.Count)
			{
				return;
			}
			lstItems.Remove(Item);
			lstItems.Insert(newPos, Item);
		}
		public void MoveLast(CanvasItem Item)
		{
			int oldPos;
			int newPos;
			oldPos = lstItems.IndexOf(Item);
			newPos = lstItems.Count - 1;
			if (newPos >= lstItems.Count)
			{
				return;
			}
			lstItems.Remove(Item);
			lstItems.Insert(newPos, Item);
		}
	}

	/// <summary>
	/// A named group of items and filters. Both collections are created here with this layer as
	/// owner, so anything added through them gets Layer set to this layer.
	/// </summary>
	public class CanvasLayer
    {
		string pName;
		CanvasItemCollection pItems;
		CanvasLayerFilterCollection pFilters;
		CanvasControl pParentControl = null;

		public bool Visible { get; set; }

		public string Name
		{
			get { return pName; }
		}

		public CanvasLayer(string Name)
		{
			pName = Name;
			pItems = new CanvasItemCollection(this);
			pFilters = new CanvasLayerFilterCollection(this);
			Visible = true;
		}

		/// <summary>
		/// Set only by CanvasLayerCollection.Add and Remove.
		/// </summary>
		public CanvasControl Parent { get => pParentControl; internal set => pParentControl = value; }

		public CanvasItemCollection Items { get => pItems; }

		public CanvasLayerFilterCollection Filters { get => pFilters; }
	}

	/// <summary>
	/// The control's layers, kept with the same list-plus-dictionary scheme as the brushes. List
	/// position is the only order kept, and only the Move methods change it.
	/// </summary>
	public class CanvasLayerCollection : IEnumerable
	{
		CanvasControl pParentControl;

		List<CanvasLayer> lstLayers = new List<CanvasLayer>(); //Per preservare l'ordine di inserimento

		Dictionary<string, CanvasLayer> colLayers = new Dictionary<string, CanvasLayer>(); //Per poterli recuperare

		public CanvasLayerCollection(CanvasControl c)
		{
			pParentControl = c;
		}

		public void Add(object widget)
		{
			Add((CanvasLayer)widget);
		}
		public void Clear()
		{
			lstLayers.Clear();
			colLayers.Clear();
		}

		/// <summary>
		/// Layer names must be unique per control. A repeated name throws ArgumentException before
		/// the list or Parent changes.
		/// </summary>
		public void Add(CanvasLayer layer)
		{
			colLayers.Add(layer.Name, layer);
			lstLayers.Add(layer);
			layer.Parent = this.pParentControl;
		}

		public void Remove(CanvasLayer layer)
		{
			colLayers.Remove(layer.Name);
			lstLayers.Remove(layer);
			layer.Parent = null;
		}

		public int Count
		{
			get { return lstLayers.Count; }
		}

		/// <summary>
		/// Indexer by key
		/// </summary>
		public CanvasLayer this[string Name]
		{
			get
			{
				return colLayers[Name];
			}
		}

		/// <summary>
		/// Indexer by integer in the range between 0 and Count-1
		/// </summary>
		public CanvasLayer this[int Index]
		{
			get
			{
				return lstLayers[Index];
			}
		}

		// IEnumerable
		public IEnumerator GetEnumerator()
		{
			return lstLayers.GetEnumerator();
		}

		public void MoveUp(CanvasLayer layer)
		{
			int oldPos;
			int newPos;
			oldPos = lstLayers.IndexOf(layer);
			newPos = oldPos - 1;
			if (newPos < 0)
			{
				return;
			}
			lstLayers.Remove(layer);
			lstLayers.Insert(newPos, layer);
		}

		public void MoveDown(CanvasLayer layer)
		{
			int oldPos;
			int newPos;
			oldPos = lstLayers.IndexOf(layer);
			newPos = oldPos + 1;
			if (newPos >= lstLayers.Count)
			{
				return;
			}
			lstLayers.Remove(layer);
			lstLayers.Insert(newPos, layer);
		}
		public void MoveFirst(CanvasLayer layer)
		{
			int oldPos;
			int newPos;
			oldPos = lstLayers.IndexOf(layer);
			newPos = 0;
			if (newPos >= lstLayers.Count)
			{
				return;
			}
			lstLayers.Remove(layer);
			lstLayers.Insert(newPos, layer);
		}
		public void MoveLast(CanvasLayer layer)
		{
			int oldPos;
			int newPos;
			oldPos = lstLayers.IndexOf(layer);
			newPos = lstLayers.Count - 1;
			if (newPos >= lstLayers.Count)
			{
				return;
			}
			lstLayers.Remove(layer);
			lstLayers.Insert(newPos, layer);
		}

	}

	/// <summary>
	/// Base for per-layer filters, active from construction. Active is a plain flag that raises no
	/// change notification.
	/// </summary>
	public abstract class CanvasLayerFilter
    {
		string pName;
		CanvasLayer pParentLayer = null;

		public bool Active { get; set; }

		public string Name
		{
			get { return pName; }
		}
		public CanvasLayerFilter(string Name)
		{
			pName= Name;
			Active = true;
		}

		public CanvasLayer Layer { get => pParentLayer; internal set => pParentLayer = value; }
	}

	/// <summary>
	/// Filter counterpart of CanvasItemCollection. Its list fixes the enumeration order of a
	/// layer's filters.
	/// </summary>
	public class CanvasLayerFilterCollection : IEnumerable
	{
		CanvasLayer pParentLayer;
		List<CanvasLayerFilter> lstItems = new List<CanvasLayerFilter>(); //Per preservare l'ordine di inserimento

		Dictionary<string, CanvasLayerFilter> colItems = new Dictionary<string, CanvasLayerFilter>(); //Per poterli recuperare

		public CanvasLayerFilterCollection(CanvasLayer l)
		{
			pParentLayer = l;
		}

		public void Add(object widget)
		{
			Add((CanvasLayerFilter)widget);
		}

		public void Clear()
		{
			lstItems.Clear();
			colItems.Clear();
		}

		public void Add(CanvasLayerFilter Item)
		{
			colItems.Add(Item.Name, Item);
			lstItems.Add(Item);
			Item.Layer = pParentLayer;
		}

		public void Remove(CanvasLayerFilter Item)
		{
			colItems.Remove(Item.Name);
			lstItems.Remove(Item);
			Item.Layer = null;
		}
		public int Count
		{
			get { return lstItems.Count; }
		}

		/// <summary>
		/// Indexer by key
		/// </summary>
		public CanvasLayerFilter this[string Name]
		{
			get
			{
				return colItems[Name];
			}
		}

		/// <summary>
		/// Indexer by integer in the range between 0 and Count-1
		/// </summary>
		public CanvasLayerFilter this[int Index]
		{
			get
			{
				return lstItems[Index];
			}
		}

		// IEnumerable
		public IEnumerator GetEnumerator()
		{
			return lstItems.GetEnumerator();
		}

		public void MoveUp(CanvasLayerFilter Item)
		{
			int oldPos;
			int newPos;
			oldPos = lstItems.IndexOf(Item);
			newPos = oldPos - 1;
			if (newPos < 0)
			{
				return;
			}
			lstItems.Remove(Item);
			lstItems.Insert(newPos, Item);
		}

		public void MoveDown(CanvasLayerFilter Item)
		{
			int oldPos;
			int newPos;
			oldPos = lstItems.IndexOf(Item);
			newPos = oldPos + 1;
			if (newPos >= lstItems.Count)
			{
				return;
			}
			lstItems.Remove(Item);
			lstItems.Insert(newPos, Item);
		}
		public void MoveFirst(CanvasLayerFilter Item)
		{
			int oldPos;
			int newPos;
			oldPos = lstItems.IndexOf(Item);
			newPos = 0;
			if (newPos >= lstItems.Count)
			{
				return;
			}
			lstItems.Remove(Item);
			lstItems.Insert(newPos, Item);
		}
		public void MoveLast(CanvasLayerFilter Item)
		{
			int oldPos;
			int newPos;
			oldPos = lstItems.IndexOf(Item);
			newPos = lstItems.Count - 1;
			if (newPos >= lstItems.Count)
			{
				return;
			}
			lstItems.Remove(Item);
			lstItems.Insert(newPos, Item);
		}
	}

	/// <summary>
	/// Gradient brushes share an ordered Stops list, created empty here. Callers can fill it
	/// through the getter but cannot replace the list instance.
	/// </summary>
	public abstract class CBGradient : CanvasBrush
	{
		public List<CBStopPoint> Stops { get; private set; }

		public CBGradient(string Name) : base(Name)
		{
			Stops = new List<CBStopPoint>();
		}

	}

	/// <summary>
	/// Holds two points, (X1,Y1) and (X2,Y2). The name-only constructor leaves X1, Y1 and Y2 at 0
	/// and sets X2 to 1, which gives (0,0) and (1,0).
	/// </summary>
	public class CBLinearGradient : CBGradient
	{
		public double X1 { get; set; }
		public double Y1 { get; set; }
		public double X2 { get; set; }
		public double Y2 { get; set; }
		public CBLinearGradient(string Name) : base(Name)
		{
			X2 = 1;
		}
		public CBLinearGradient(string Name, double X1, double Y1, double X2, double Y2) : base(Name)
		{
			this.X1 = X1;
			this.Y1 = Y1;
			this.X2 = X2;
			this.Y2 = Y2;
		}
	}

	/// <summary>
	/// The name-only constructor leaves X, Y and R at 0.
	/// </summary>
	public class CBRadialGradient : CBGradient
	{
		public double X { get; set; }
		public double Y { get; set; }
		public double R { get; set; }

		public CBRadialGradient(string Name) : base(Name)
		{
		}
		public CBRadialGradient(string Name, double X, double Y, double R) : base(Name)
		{
			this.X = X;
			this.Y = Y;
			this.R = R;
		}
	}

	/// <summary>
	/// Single-color brush that stays white until Color is set.
	/// </summary>
	public class CBSolid : CanvasBrush
	{
		public ARGBColor Color { get; set; }

		public CBSolid(string Name) : base(Name)
		{
			Color = ARGBColor.White;
		}
	}

	/// <summary>
	/// A gradient stop made of a position and a color, defaulting to 0 and blue.
	/// </summary>
	public class CBStopPoint
    {
        private CanvasBrush pBrush;
        public double Position { get; set; }
		public ARGBColor Color { get; set; }

        public CanvasBrush Parent { get => pBrush; internal set => pBrush = value; }

        public CBStopPoint()
		{
			Position = 0;
			Color = ARGBColor.Blue;
		}
		public CBStopPoint(double position, ARGBColor c)
		{
			Position = position;
			Color = c;
		}
	}
}
