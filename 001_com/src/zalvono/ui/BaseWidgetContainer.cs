/*
 * Provides the common base for widgets that own a visible list of child widgets and keeps each
 * child's shared settings in step with the container. The constructor creates a WidgetsCollection
 * bound to this container and listens to its add and remove events. When a child is added, the
 * container copies its Context, ParentView and ParentIView onto the child and then re-raises the
 * event to its own subscribers. The overridden property setters store the value through the base
 * class and then copy the stored value down to the current children, so changes spread through
 * nested containers. Layout flag and reset calls run on the container first and then on each
 * child, and sizing disposes children when the base sizing result asks for it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.zalvono.ui.Widgets;
using System.Security.Principal;

namespace com.zalvono.ui
{
    [Serializable]
    public abstract class BaseWidgetContainer : BaseWidget, iWidgetsContainer
    {
        /// <summary>
        /// Holds the child list; its ChildAdded and ChildRemoved events are wired to this
        /// container's handlers, and the Children setter rewires them when the list is replaced.
        /// </summary>
        private WidgetsCollection pChildren;
        public abstract bool ClipChildren { get; set; }

        /// <summary>
        /// The backing delegate field is NonSerialized, so subscribers are not carried along when
        /// the container is serialized.
        /// </summary>
        [field: NonSerialized]
        public event ChildAddedEventHandler ChildAdded;

        [field: NonSerialized]
        public event ChildRemovedEventHandler ChildRemoved;

        public BaseWidgetContainer() : base()
        {
            pChildren = new WidgetsCollection(this);
            pChildren.ChildAdded += pChildren_ChildAdded;
            pChildren.ChildRemoved += pChildren_ChildRemoved;
        }

        [XmlIgnore, Browsable(false)]
        public override iZALVONOApplication Context
        {
            get
            {
                return base.Context;
            }
            set
            {
                // A null value is ignored: neither the container nor its children change, so an
                // existing context stays in place.
                if (value != null)
                {
                    base.Context = value;
                    foreach (BaseWidget item in pChildren)
                    {
                        // Children receive base.Context as read back after the assignment, not
                        // value, so they get whatever the base class stored.
                        item.Context = base.Context;
                    }
                }
            }
        }

        [XmlIgnore, Browsable(false)]
        public override BaseView ParentView
        {
            get
            {
                return base.ParentView;
            }
            set
            {
                if (value != null)
                {
                    base.ParentView = value;
                    foreach (BaseWidget item in pChildren)
                    {
                        item.ParentView = base.ParentView;
                    }
                }

            }
        }

        [XmlIgnore, Browsable(false)]
        public override iView ParentIView
        {
            get
            {
                return base.ParentIView;
            }
            set
            {
                if (value != null)
                {
                    base.ParentIView = value;
                    foreach (BaseWidget item in pChildren)
                    {
                        // CustomWidget children keep their own ParentIView, which
                        // pChildren_ChildAdded sets to the widget itself, so they serve as the
                        // view for their own descendants.
                        if (!(item is CustomWidget))
                            item.ParentIView = base.ParentIView;
                    }
                }
            }
        }

        [XmlIgnore, Browsable(false)]
        public override iZALVONOApplicationWindow Window
        {
            get
            {
                return base.Window;
            }
            set
            {
                if (value != null)
                {
                    base.Window = value;
                    foreach (BaseWidget item in pChildren)
                    {
                        item.Window = base.Window;
                    }
                }
            }
        }

        public override bool IsLoading
        {
            get { return base.IsLoading; }
            set
            {
                base.IsLoading = value;
                foreach (iWidget item in pChildren)
                {
                    item.IsLoading = base.IsLoading;
                }
            }
        }

        public override bool CloseKeyboardOnTap
        {
            get
            {
                return base.CloseKeyboardOnTap;
            }
            set
            {
                base.CloseKeyboardOnTap = value;
                foreach (BaseWidget item in pChildren)
                {
                    item.CloseKeyboardOnTap = base.CloseKeyboardOnTap;
                }
            }
        }

        public override double LoadingPerc
        {
            set
            {
                base.LoadingPerc = value;
                foreach (iWidget item in pChildren)
                {
                    item.LoadingPerc = base.LoadingPerc;
                }
            }

            get
            {
                return base.LoadingPerc;
            }
        }

        public override void Dispose()
        {
            // Disposes each child in list order; the collection itself is left holding them.
            for (int a = 0; a < pChildren.Count; a++)
            {
                pChildren[a].Dispose();
            }
        }

        public override void SetLayoutRecalcRequired()
        {
            // The container is flagged before its children, and each child that is itself a
            // container repeats this, so the flag reaches the whole subtree.
            base.SetLayoutRecalcRequired();
            // Goes through the virtual Children property rather than pChildren, so a subclass that
            // overrides Children decides which widgets are reached.
            for (int a = 0; a < Children.Count; a++)
            {
                Children[a].SetLayoutRecalcRequired();
            }
        }

        public override void ResetLayoutVariables()
        {
            base.ResetLayoutVariables();
            for (int a = 0; a < Children.Count; a++)
            {
                Children[a].ResetLayoutVariables();
            }
        }

        public override void ResetLayout()
        {
            base.ResetLayout();

            for (int a = 0; a < Children.Count; a++)
            {
                Children[a].ResetLayout();
            }
        }

        /// <summary>
        /// Returns null here; a subclass may override it to suggest a LayoutHelper for a widget
        /// about to be added.
        /// </summary>
        public virtual LayoutHelper GetBestLayoutForNewItem()
        {
            return null;
        }

        private void pChildren_ChildRemoved(object sender, BaseWidget widget)
        {
            // Re-raises the removal with this container as sender, so listeners see the container
            // rather than the collection.
            if (ChildRemoved != null)
            {
                ChildRemoved(this, widget);
            }
        }

        private void pChildren_ChildAdded(object sender, BaseWidget widget)
        {
            // The child is linked to the container's context and views before ChildAdded is
            // raised, so handlers see a child that is already attached to the tree.
            widget.Context = base.Context;
            widget.ParentView = base.ParentView;

            // A CustomWidget is cast to iView and becomes its own ParentIView; every other child
            // shares the container's.
            if (widget is CustomWidget)
                widget.ParentIView = (iView)widget;
            else
                widget.ParentIView = base.ParentIView;

            if (ChildAdded != null)
            {
                ChildAdded(this, widget);
            }
        }

        [Browsable(false)]
        public virtual WidgetsCollection Children
        {
            get
            {
                return pChildren;
            }
            // The child handlers move from the previous collection to the one assigned here.
            set
            {
                // Handlers move and the change notification is raised only when a different
                // instance is assigned; assigning the same collection again only stores it.
                bool changed = pChildren != value;

                if (changed)
                {
                    // Either side may be null: a null old list skips unsubscribing, and a null new
                    // list leaves the container with no child handlers.
                    if (pChildren != null)
                    {
                        pChildren.ChildAdded -= pChildren_ChildAdded;
                        pChildren.ChildRemoved -= pChildren_ChildRemoved;
                    }
                    if (value != null)
                    {
                        value.ChildAdded += pChildren_ChildAdded;
                        value.ChildRemoved += pChildren_ChildRemoved;
                    }
                }

                pChildren = value;
                if (changed)
                {
                    NotifyPropertyChanged("Children");
                }
            }
        }

        public override rtBounds SetSizeAndPositionV3(double originLeft, double originTop, double availableWidth, double availableHeight, iDeviceInfo deviceInfo, bool setNativeControl, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
        {
            rtBounds bounds = base.SetSizeAndPositionV3(originLeft, originTop, availableWidth, availableHeight, deviceInfo, setNativeControl, isFirstCall, scanID, ReadCacheIfAvailable, WriteCache);

            // The base sizing result decides whether children are disposed; DisposeChildrenV3 then
            // gets parentCall true and both cache flags false, whatever this call received.
            if (bounds.DisposeChildren == true)
            {
                DisposeChildrenV3(deviceInfo, true, isFirstCall, scanID, false, false);
            }

            return bounds;
        }

        public abstract rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache);

        /// <summary>
        /// XmlSerializer and the designer recognise the ShouldSerializeChildren pattern, so an
        /// empty child list is left out of the output.
        /// </summary>
        public bool ShouldSerializeChildren()
        {
            if (pChildren.Count == 0)
                return false;
            else
                return true;
        }
    }
}
