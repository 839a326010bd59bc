/*
 * Keeps the ordered children of a widget container and mirrors additions and removals into the
 * parent's native Android ViewGroup. The parent is held weakly and fetched on each call. Its
 * native control decides the path: calls are delegated to IAddSubViewController when the control
 * implements it, otherwise AddView or RemoveView is used. Add and Remove raise ChildAdded and
 * ChildRemoved afterwards, while the Move methods reorder only the list and leave native views
 * untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui{
	[Serializable()]
	public class WidgetsCollection : IEnumerable{
		/// <summary>
		/// Child order as seen by the indexer and the enumerator.
		/// </summary>
		List<iWidget> lstWidgets = new List<iWidget>();
        /// <summary>
        /// Weak so the collection does not keep its container alive; a collected parent yields null
        /// from TryGetTarget.
        /// </summary>
        private WeakReference<iWidgetsContainerGroup> pParent;


        public WidgetsCollection (iWidgetsContainerGroup parent){
			pParent = new WeakReference<iWidgetsContainerGroup>(parent);
		}

		public void Add (Object widget){ 
			this.Add((iWidget)widget);
		}

		/// <summary>
		/// Applies to the event's delegate field, so subscribers are left out of serialization.
		/// </summary>
		[field: NonSerialized] 
        public event ChildAddedEventHandler ChildAdded;

        /// <summary>
        /// Widgets passed here must be BaseWidget, or the cast throws InvalidCastException.
        /// </summary>
        internal void NotifyChildAdded (iWidget widget){
            if (ChildAdded != null)
                ChildAdded(this, (BaseWidget)widget);
        }

        [field: NonSerialized]
        public event ChildRemovedEventHandler ChildRemoved;

        internal void NotifyChildRemoved(iWidget widget){
            if (ChildRemoved != null)
                ChildRemoved(this, (BaseWidget)widget);
        }

		public void Clear() {
			iWidgetsContainerGroup parent;
			this.pParent.TryGetTarget(out parent);
			var vg = ((Android.Views.ViewGroup)parent.NativeControl);
			// A controller view clears its own children in one call, and no ChildRemoved events
			// fire. Otherwise each child goes through Remove, walking backwards so the remaining
			// indices stay valid.
			if (vg is com.zalvono.ui.android.controls.IAddSubViewController){
				for (int i = Count - 1; i >= 0; i--)
					this[i].Parent = null;
				((com.zalvono.ui.android.controls.IAddSubViewController)vg).Clear();}
			else
				for (int i = Count - 1; i >= 0; i--)
					this.Remove(this[i]);
			lstWidgets.Clear();
		}
		
		public void Add (iWidget widget){
			iWidgetsContainerGroup parent;
			this.pParent.TryGetTarget(out parent);

			lstWidgets.Add(widget);
			widget.Parent = parent;
			if (this.pParent == null) {
				widget.Context = null;
				widget.Window = null;
				widget.ParentIView = null;
			} else {
				widget.Context = parent.Context;
				widget.Window = parent.Window;
				// A CustomWidget is its own ParentIView; other widgets inherit the container's.
				if (widget is CustomWidget)
					widget.ParentIView = (iView)widget;
				else
					widget.ParentIView = parent.ParentIView;
			}

			var vg = ((Android.Views.ViewGroup)parent.NativeControl);
            // Android refuses to add a view that still has a parent, so the view is detached from
            // its previous ViewGroup first.
            if (((Android.Views.View)widget.NativeControl).Parent != null)
                ((Android.Views.ViewGroup)((Android.Views.View)widget.NativeControl).Parent).RemoveView((Android.Views.View)widget.NativeControl);

			if (vg is com.zalvono.ui.android.controls.IAddSubViewController)
				((com.zalvono.ui.android.controls.IAddSubViewController)vg).AddControl(widget);
			else
				vg.AddView((Android.Views.View)widget.NativeControl);

			this.NotifyChildAdded(widget);
		}

		public void Remove (iWidget widget){
			iWidgetsContainerGroup parent;
			this.pParent.TryGetTarget(out parent);
			lstWidgets.Remove(widget);
			widget.Parent = null;
			var vg = ((Android.Views.ViewGroup)parent.NativeControl);
			if (vg is com.zalvono.ui.android.controls.IAddSubViewController)
				((com.zalvono.ui.android.controls.IAddSubViewController)vg).RemoveControl(widget);
			else
				vg.RemoveView((Android.Views.View)widget.NativeControl);
			this.NotifyChildRemoved(widget);
		}

		public int Count{ 
			get {return lstWidgets.Count;} 
		}
		
		public iWidget this[int Index]{ 
			get { return lstWidgets[Index]; } 
		}
		
		public IEnumerator GetEnumerator(){ 
			return lstWidgets.GetEnumerator(); 
		}

		public void MoveUp (iWidget widget){
			// E.g. [A,B,C] and MoveUp(C): the index is 1, removal gives [A,B] and insertion gives
			// [A,C,B]. A first or absent widget gives a negative index, and nothing moves.
			int iIndex = lstWidgets.IndexOf(widget) - 1;
			if (iIndex < 0)
				return;
			lstWidgets.Remove(widget);
			lstWidgets.Insert(iIndex, widget);
		}
		
		public void MoveDown (iWidget widget){
			int iIndex = lstWidgets.IndexOf(widget) + 1;
			if (iIndex >= lstWidgets.Count)
				return;
			lstWidgets.Remove(widget);
			lstWidgets.Insert(iIndex, widget);
		}
		
		public void MoveFirst (iWidget widget){
			int iIndex = lstWidgets.IndexOf(widget);
		    iIndex = 0;
			if (iIndex >= lstWidgets.Count)
				return;
			lstWidgets.Remove(widget);
			lstWidgets.Insert(iIndex, widget);
		}
		
		public void MoveLast (iWidget widget){
		    int iIndex = lstWidgets.IndexOf(widget);
		    // E.g. [A,B,C] and MoveLast(A): the index is 2, removal gives [B,C], and insertion at
		    // 2 appends, giving [B,C,A].
		    iIndex = lstWidgets.Count - 1;
			if (iIndex >= lstWidgets.Count)
				return;
			lstWidgets.Remove(widget);
			lstWidgets.Insert(iIndex, widget);
		}
	}
}
