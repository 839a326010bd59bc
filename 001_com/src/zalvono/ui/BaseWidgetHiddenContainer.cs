/*
 * Provides a base for widgets whose children sit in a WidgetsCollection bound to the widget. Only
 * additions are observed: each new child receives the widget's Context before ChildAdded is
 * re-raised. The Context, Window, keyboard and loading setters store the value through the base
 * class and then copy it down to each child. Layout flag and reset calls run on the widget first
 * and then on each child returned by GetChildren.
 */
using System;
using System.Xml.Serialization;
using com.zalvono.ui;
using System.ComponentModel;

namespace com.zalvono.ui
{
    [Serializable]
    public abstract class BaseWidgetHiddenContainer : BaseWidget, iWidgetsHiddenContainer
    {
        private WidgetsCollection pChildren;

        public event ChildAddedEventHandler ChildAdded;

        public BaseWidgetHiddenContainer()
        {
            pChildren = new WidgetsCollection(this);
            pChildren.ChildAdded += pChildren_ChildAdded;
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
                // This setter has no null check, so a null value is passed to the base class and
                // to each child as well.
                base.Context = value;
                foreach (BaseWidget item in pChildren)
                {
                    item.Context = base.Context;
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

        public override void SetLayoutRecalcRequired()
        {
            base.SetLayoutRecalcRequired();
            // Reads children through the virtual GetChildren, so a subclass can change which
            // widgets get the flag; Dispose and the property setters use pChildren directly.
            WidgetsCollection ch = GetChildren();
            for (int a = 0; a < ch.Count; a++)
            {
                ch[a].SetLayoutRecalcRequired();
            }
        }

        public override void ResetLayoutVariables()
        {
            base.ResetLayoutVariables();
            WidgetsCollection ch = GetChildren();
            for (int a = 0; a < ch.Count; a++)
            {
                ch[a].ResetLayoutVariables();
            }
        }

        public override void Dispose()
        {
            // Disposes each child held in pChildren, in order.
            for (int a = 0; a < pChildren.Count; a++)
            {
                pChildren[a].Dispose();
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

        private void pChildren_ChildAdded(object sender, BaseWidget widget)
        {
            // Only Context is copied onto a new child; Window and the other settings reach it the
            // next time they are assigned on this widget.
            widget.Context = base.Context;
            if (ChildAdded != null)
            {
                ChildAdded(this, widget);
            }
        }

        public abstract rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache);

        public virtual WidgetsCollection GetChildren()
        {
            return pChildren;
        }
    }
}
