/*
 * Supplies ViewPager pages directly from the attached FlipView's child widgets, using each child's
 * native view as a page. A page is sized to the FlipView's actual size when both dimensions are
 * known, and to the container's size otherwise. The FlipView is captured in the constructor and
 * read on every call, so after FreeMemory clears those references the adapter cannot serve pages.
 */
using System;
using System.Linq;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Java.Lang;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Android.Content;
using Android.Widget;
using Android.Runtime;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// ViewPager Adapter for EFlipView
    /// </summary>
    public class EFlipViewAdapter : PagerAdapter
    {
        EFlipView pParentFlipView;
        FlipView pFlipView;

        public EFlipViewAdapter(EFlipView flipView)
        {
            this.pParentFlipView = flipView;
            // Captured once. A null AttachedWidget leaves this null, and a widget that is not a
            // FlipView makes the cast throw.
            this.pFlipView = (FlipView)this.pParentFlipView.AttachedWidget;
        }

        internal void FreeMemory()
        {
            this.pParentFlipView = null;
            this.pFlipView = null;
        }

        // Returns the numbers of pages
        public override int Count
        {
            get
            {
                // One page per child widget. The count is read live, so NotifyDataSetChanged picks
                // up children added through AddControl.
                return pFlipView.Children.Count;
            }
        }

        public override Java.Lang.Object InstantiateItem(View container, int position)
        {            
            View view = pFlipView.Children[position].NativeControl as View;
            // If either actual dimension is still unknown, the page falls back to the pager
            // container's current width and height.
            if (pFlipView.ActualWidth == null || pFlipView.ActualHeight == null)
            {
                pFlipView.Children[position].SetSizeAndPositionV3(0, 0, container.Width, container.Height
                , pFlipView.Context.DeviceInfo, true, true, 0, false, false);
            }
            else
            {
                pFlipView.Children[position].SetSizeAndPositionV3(0, 0, pFlipView.ActualWidth.Value, pFlipView.ActualHeight.Value
                , pFlipView.Context.DeviceInfo, true, true, 0, false, false);
            }
            view.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent);

            // Setting DataContext to null and then back reapplies the same data context to the
            // freshly sized page.
            object tmpDataCtx = ((BaseWidget)pFlipView.Children[position]).DataContext;
            ((BaseWidget)pFlipView.Children[position]).DataContext = null;
            ((BaseWidget)pFlipView.Children[position]).DataContext = tmpDataCtx;

            ((ViewGroup)container).AddView(view);
            // Each instantiation refreshes the indicator's dot count from the current number of
            // children.
            pParentFlipView.PageIndicator.SetPageCount(pFlipView.Children.Count);

            return view;
        }

        // Determines whether a page View is associated with a specific key        
        public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
        {
            // Each page is keyed by its own view, which is what InstantiateItem returns.
            return view == (View)objectValue;
        }
        
        public override void DestroyItem(View container, int position, Java.Lang.Object objectValue)
        {
            ((ViewPager)container).RemoveView((View)objectValue);
        }
    }
}
