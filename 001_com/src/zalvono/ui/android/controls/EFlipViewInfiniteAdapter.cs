/*
 * Builds ViewPager pages from a data list by instantiating a template widget type and binding the
 * item at each position as that widget's DataContext. Destroyed pages have their widget unbound
 * and parked in a recycle list, and InstantiateItem takes from that list before creating a new
 * instance. pAllocatedObjects pairs each live page view with its widget so DestroyItem can find
 * the widget to recycle. GetItemPosition returns PositionNone, so each NotifyDataSetChanged makes
 * the pager destroy and re-instantiate all pages, cycling them through the recycle list.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Java.Lang;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Android.Content.Res;
using Android.Content;
using Android.Widget;
using Android.Runtime;
using System.Collections;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// ViewPager Adapter for EFlipView
    /// </summary>
    public class EFlipViewInfiniteAdapter : PagerAdapter
    {
        EFlipView pParentFlipView;
        FlipView pFlipView;
        IList pItemsSource;
        Type pItemTemplate;
        /// <summary>
        /// Widgets waiting for reuse; InstantiateItem takes from the front.
        /// </summary>
        List<BaseWidget> pRecycleView;

        List<EMapInternalElements> pAllocatedObjects;

        public EFlipViewInfiniteAdapter(EFlipView flipView, Type ItemTemplate, IList ItemsSource)
        {
            pRecycleView = new List<BaseWidget>();
            pAllocatedObjects = new List<EMapInternalElements>();
            this.pParentFlipView = flipView;
            this.pItemsSource = ItemsSource;
            this.pItemTemplate = ItemTemplate;
            this.pFlipView = (FlipView)this.pParentFlipView.AttachedWidget;
        }

        public override int GetItemPosition(Java.Lang.Object @object)
        {
            // Reports every page as gone, so the pager recreates all pages on each data change.
            return PositionNone;
        }

        internal Type ItemTemplate
        {
            get
            {
                return this.pItemTemplate;
            }
        }

        internal IList ItemsSource
        {
            set
            {
                // Replacing the list refreshes the pager at once.
                this.pItemsSource = value;
                this.NotifyDataSetChanged();
            }
        }

        // Returns the numbers of pages
        public override int Count
        {
            get
            {
                // A null list gives zero pages.
                if (this.pItemsSource != null)
                    return pItemsSource.Count ;
                return 0;
            }
        }

        public override Java.Lang.Object InstantiateItem(View container, int position)
        {
            object c = null;
            // The oldest recycled widget is reused first; a new one is created only when the list
            // is empty.
            if (pRecycleView.Count > 0)
            {
                c = pRecycleView[0];
                pRecycleView.RemoveAt(0);
            }
            
            if (c == null)
            {
                // The template type must be creatable without arguments and must be a
                // CustomWidget. OnCreate and the create call on its children run once per new
                // instance, never for recycled ones.
                c= Activator.CreateInstance(pItemTemplate);
          
                ((CustomWidget)c).OnCreate();

                ZALVONOWindowActivity.VMCall(((CustomWidget)c).GetChildren()
                        , enumVMCall.create);
            }
            View view=null;

            if(c is BaseWidget)
            {
                BaseWidget w=(BaseWidget)c;
                // A missing window, parent view, context or FlipView is copied from the owning
                // FlipView, while recycled widgets keep the ones they already have.
                if(w.Window==null)w.Window = pFlipView.Window;

                if (w.ParentView == null)w.ParentView = pFlipView.ParentView;


                if (w.Context == null)w.Context = pFlipView.Context;
                if (w.FlipView == null)w.FlipView = pFlipView;
                w.IsIndipendentLayout = true;
                // Binding runs for new and recycled widgets alike, before the widget is sized to
                // the pager's current width and height.
                w.DataContext = pItemsSource[position];

                w.SetSizeAndPositionV3(0, 0, pParentFlipView.pPager.Width, pParentFlipView.pPager.Height
                        , pFlipView.Context.DeviceInfo, true, true, pFlipView.Context.GetScanID(), true, true);

                view = (View)w.NativeControl;

            }
            view.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent);
            
            // Records the view-to-widget pair that DestroyItem later looks up.
            pAllocatedObjects.Add(new EMapInternalElements(view, c));
            ((ViewGroup)container).AddView(view);

            return view;
        }

        // Determines whether a page View is associated with a specific key        
        public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
        {
            return view == (View)objectValue;
        }

        public override void DestroyItem(View container, int position, Java.Lang.Object objectValue)
        {
            ((ViewGroup)container).RemoveView((View)objectValue);

            // The widget is found by comparing the view's string form with each recorded view, and
            // the first match is used.
            EMapInternalElements ei = FindIEFromNative(objectValue);
            BaseWidget w = (BaseWidget)ei.Source;

            // The data context is cleared before recycling, so a parked widget holds no item until
            // its next InstantiateItem.
            w.DataContext = null;

            this.pAllocatedObjects.Remove(ei);
            this.pRecycleView.Add(w);
        }

        private EMapInternalElements FindIEFromNative(object native)
        {
            for(int i=0;i<pAllocatedObjects.Count;i++)
            {
                EMapInternalElements ei = pAllocatedObjects[i];
                if(ei.Native.ToString()==native.ToString())
                {
                    return ei;
                }
            }
            return null;
        }
    }
}
