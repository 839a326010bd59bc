/*
 * Supplies a RecyclerView with one card widget for each entry of the attached HorizontalScroller's
 * ItemsSource. GetItemViewType maps each item to an item-template index, either through the
 * scroller's template chooser or by the item's full type name. OnCreateViewHolder turns that index
 * into a widget via GetView, and OnBindViewHolder gives the widget its data item and lays it out
 * again. Each created widget is recorded with its native view in pAllocatedObjects, and replacing
 * ItemsSource or GroupedItemsSource on the scroller triggers a full refresh. Item taps are
 * forwarded through ItemClickListener with the adapter position.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using System.ComponentModel;
using Android.Widget;
using com.zalvono.ui.Widgets;
using Android.Webkit;
using Android.Views;
using Android.Graphics.Drawables;


namespace com.zalvono.ui.android.controls
{
    public class EHorizontalViewAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        /// <summary>
        /// The wrapper control passed to the constructor; its AttachedWidget is the
        /// HorizontalScroller that supplies the items, templates, window and context.
        /// </summary>
        private EHorizontalScroller pParentListView;
        private HorizontalScroller pListView;
        /// <summary>
        /// Every widget built by GetView, paired with its native view; FindIEFromNative and
        /// FindIEFromSource search this list linearly.
        /// </summary>
        private List<EMapInternalElements> pAllocatedObjects;
        /// <summary>
        /// Pool searched by GetView before it creates a widget; a matching entry is removed from
        /// the pool when taken.
        /// </summary>
        private List<EMapInternalElements> pReusableObjects;
        private ItemClickListener mClickListener;

        /// <summary>
        /// Set by pListView_PropertyChanged to record whether the last source replaced was the flat
        /// items or the groups.
        /// </summary>
        internal enumSourceMode pSourceMode;

        public EHorizontalViewAdapter(EHorizontalScroller listView)
            : base()
        {
            pParentListView = listView;
            // The cast requires AttachedWidget to be a HorizontalScroller. The subscription made
            // here lets the adapter refresh whenever the scroller's sources are replaced.
            pListView = (HorizontalScroller)pParentListView.AttachedWidget;
            pListView.PropertyChanged += pListView_PropertyChanged;

            pAllocatedObjects = new List<EMapInternalElements>();
            pReusableObjects = new List<EMapInternalElements>();
        }

        /// <summary>
        /// Only holders created after this call get the listener, because each ViewHolder copies it
        /// in its constructor.
        /// </summary>
        public void setClickListener(ItemClickListener itemClickListener)
        {
            this.mClickListener = itemClickListener;
        }

        /// <summary>
        /// A null ItemsSource counts as an empty list, so the RecyclerView shows no cards.
        /// </summary>
        public override int ItemCount
        {
            get
            {
                if (pListView.ItemsSource != null)
                {
                    return pListView.ItemsSource.Count;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Either source change resets the whole list with NotifyDataSetChanged, so every visible
        /// card is rebound; other property names are ignored.
        /// </summary>
        void pListView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ItemsSource")
            {
                this.pSourceMode = enumSourceMode.scItems;
                NotifyDataSetChanged();
            }
            if (e.PropertyName == "GroupedItemsSource")
            {
                this.pSourceMode = enumSourceMode.scGroups;
                NotifyDataSetChanged();
            }
        }


        /// <summary>
        /// Returns the raw item at an adapter position from ItemsSource; used when binding and for
        /// the type-name template lookup.
        /// </summary>
        public object this[int position]
        {
            get { return pListView.ItemsSource[position]; }
        }

        /// <summary>
        /// Compares the ToString text of each stored native view with that of the given object,
        /// rather than references, and returns the first match or null.
        /// </summary>
        private EMapInternalElements FindIEFromNative(object native)
        {
            for (int i = 0; i < this.pAllocatedObjects.Count; i++)
            {
                EMapInternalElements ie = this.pAllocatedObjects[i];

                if (ie.Native.ToString() == native.ToString())
                {
                    return ie;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches the stored widget by reference and returns null if the object was never
        /// registered here.
        /// </summary>
        private EMapInternalElements FindIEFromSource(object source)
        {
            for (int i = 0; i < this.pAllocatedObjects.Count; i++)
            {
                EMapInternalElements ie = this.pAllocatedObjects[i];

                if (ie.Source == source)
                {
                    return ie;
                }
            }
            return null;
        }



        /// <summary>
        /// Resolves the view type as a template index. The scroller's chooser is asked first; if it
        /// handles the call and names a control type, the template with that ControlType wins.
        /// Otherwise the item's full type name is matched against each template's DataType, and 0
        /// is used when nothing matches. Example: with templates [DataType "App.News", ControlType
        /// "App.PhotoCard"], a chooser answer of PhotoCard gives 1, while an unhandled chooser and
        /// an App.News item give 0.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            int viewType = -1;
            GERResult gerResult = null;

            gerResult = new GERResult(position, pListView.ItemsSource[position]);
            IChooserEventArgs e = pListView.CallOnItemTemplateSelection(gerResult.SectionIndex, gerResult.ItemIndex, gerResult.Object);

            string type = "";
            if ((e.Handled) && (e.ControlType != null))
            {
                type = e.ControlType.ToString();
                viewType = this.GetIndexOfControl(type);

                if (viewType == -1)
                {
                    Console.WriteLine("LISTVIEW ADAPTER - PERFORMANCE ISSUE - " + type + "IS Registered ????");
                }
            }

            if (viewType == -1)
            {
                viewType = this.GetIndexOf(this[position].GetType().FullName);
            }

            if (viewType == -1) return 0;
            return viewType;
        }

        /// <summary>
        /// Returns the first template whose DataType equals the given name exactly, or -1.
        /// </summary>
        private int GetIndexOf(string typeName)
        {
            for (int i = 0; i < pListView.ItemsTemplates.Count; i++)
            {
                if (pListView.ItemsTemplates[i].DataType == typeName)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Same scan as GetIndexOf but against each template's ControlType, which GetView later
        /// instantiates by name.
        /// </summary>
        private int GetIndexOfControl(string typeName)
        {
            for (int i = 0; i < pListView.ItemsTemplates.Count; i++)
            {
                if (pListView.ItemsTemplates[i].ControlType == typeName)
                {
                    return i;
                }
            }
            return -1;
        }



        /// <summary>
        /// The view type from GetItemViewType goes straight to GetView as the template index;
        /// convertView is null here, so this call always takes GetView's create path.
        /// </summary>
        public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            BaseWidget widget = this.GetView(viewType, null, parent);
            return new ViewHolder(widget, (View)widget.NativeControl, mClickListener);
        }

        /// <summary>
        /// Order matters: the render-row hook sees the item first, then DataContext is assigned
        /// while the root view's layout is suspended so bindings update without intermediate
        /// layouts, and finally the widget is sized again for its new content.
        /// </summary>
        public override void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            pListView.CallOnRenderRow(position, this[position], holder.ItemView);

            ViewHolder eHolder = (ViewHolder)holder;
            eHolder.BaseWidget.HorizontalScroller = (HorizontalScroller)this.pParentListView.AttachedWidget; //passo il riferimento al parent seni riutilizziamo che chiede width... 
            eHolder.BaseWidget.GetRootView().SuspendLayout();
            eHolder.BaseWidget.DataContext = this[position];
            eHolder.BaseWidget.GetRootView().ResumeLayout(false);  //refresh Layout

            eHolder.BaseWidget.SetSizeAndPositionV3(0, 0, 0, 0, pListView.Context.DeviceInfo, true, true, pListView.Context.GetScanID(), false, false);
        }

        /// <summary>
        /// Builds or reuses the widget for one template index; an out-of-range index leaves
        /// typeName empty. When convertView is an EPanel whose registered widget has the template's
        /// control type, that widget is reused and re-laid out. Otherwise a pooled widget of the
        /// same type is taken, or a new one is created by type name and registered.
        /// </summary>
        public BaseWidget GetView(int itemTemplatePosition, View convertView, ViewGroup parent)
        {
            BaseWidget res = null;
            DateTime startExt = DateTime.Now;

            BaseWidget reusableWidget = null;
            EMapInternalElements Container = null;

            string typeName = "";
            if ((itemTemplatePosition >= 0) && (pListView.ItemsTemplates.Count > itemTemplatePosition))
            {
                typeName = pListView.ItemsTemplates[itemTemplatePosition].ControlType;
            }
            bool createNew = true;
            // Only an EPanel is looked up in pAllocatedObjects; any other view falls through to
            // creation.
            if ((convertView is EPanel))
            {
                Container = FindIEFromNative(convertView);
                BaseWidget w = (BaseWidget)Container.Source;
                // Reuse requires the widget's runtime type name to equal the template's
                // ControlType string exactly.
                if (w.GetType().ToString() == typeName)
                {
                    createNew = false;
                    reusableWidget = w;
                }
                else
                {
                    createNew = true;
                }
            }


            if (createNew)
            {
                if (!String.IsNullOrEmpty(typeName))
                {
                    EMapInternalElements element = null;

                    for (int i = 0; i < this.pReusableObjects.Count; i++)
                    {
                        if (((BaseWidget)this.pReusableObjects[i].Source).GetType().ToString() == typeName)
                        {
                            element = this.pReusableObjects[i];
                            this.pReusableObjects.RemoveAt(i);
                            break;
                        }
                    }

                    if (element == null)
                    {
                        // Instantiates the control type by name from the assembly named by the
                        // resource manager, so ControlType must be a full type name in that
                        // assembly; the cast below also requires the widget to be a CustomWidget.
                        BaseWidget newWidget = (BaseWidget)Activator.CreateInstance(pListView.Context.ResourceManager.EXEAssembly.ToString(), typeName).
                            Unwrap();

                        // OnCreate runs before the children get the create call, and both run
                        // before the widget is wired to the scroller's view, window and context.
                        newWidget.OnCreate();
                        ZALVONOWindowActivity.VMCall(((CustomWidget)newWidget).GetChildren(), enumVMCall.create);

                        newWidget.ParentView = pListView.ParentView;
                        newWidget.ParentIView = (iView)newWidget;
                        newWidget.Window = pListView.Window;
                        newWidget.Context = pListView.Context;

                        // Each card lays out independently of the scroller and is pinned to the
                        // top.
                        newWidget.IsIndipendentLayout = true;
                        newWidget.Layout.VerticalAlignment = VerticalAlignment.Top;

                        // Width is the parent's width times CardWidthRatio; for example, a
                        // 1080-pixel parent with ratio 0.8 gives 864-pixel cards.
                        newWidget.SetSizeAndPositionV3(0, 0, ((View)parent).Width * pListView.CardWidthRatio, 0, pListView.Context.DeviceInfo, true, true, pListView.Context.GetScanID(), false, false);

                        res = newWidget;
                        View nativeView = (View)newWidget.NativeControl;

                        // Makes every child view without click handlers not clickable, so that
                        // taps on them reach the item view's click listener.
                        UISupport.SetClickableForAllViews(newWidget);
                        // Registering the pair lets FindIEFromNative map a native view back to
                        // this widget later.
                        element = new EMapInternalElements(nativeView, newWidget);

                        this.pAllocatedObjects.Add(element);
                    }
                    else
                    {
                        View nativeView = (View)element.Native;

                        res = (BaseWidget)element.Source;
                    }
                }
                else
                {
                    Android.Widget.TextView newView = new Android.Widget.TextView(((View)pParentListView).Context);
                    newView.Text = "#";
                    newView.SetTextColor(Color.Black);
                }
            }
            else
            {
                DateTime startInt = DateTime.Now;
                // Suspending and then resuming without an immediate layout pass refreshes the
                // reused widget's layout state before it is resized to the current card width.
                reusableWidget.GetRootView().SuspendLayout();
                reusableWidget.GetRootView().ResumeLayout(false);  //refresh Layout
                reusableWidget.SetSizeAndPositionV3(0, 0, ((View)parent).Width * pListView.CardWidthRatio, 0, pListView.Context.DeviceInfo, true, true, pListView.Context.GetScanID(), false, false);
                Console.WriteLine("reusableWidget Time : " + (DateTime.Now - startInt).TotalMilliseconds.ToString("0"));
            }
            Console.WriteLine("GetView Time : " + (DateTime.Now - startExt).TotalMilliseconds.ToString("0"));

            return res;
        }



        /// <summary>
        /// Keeps the widget alongside its native item view and acts as that view's click listener.
        /// </summary>
        public class ViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, View.IOnClickListener
        {
            public BaseWidget BaseWidget;
            private ItemClickListener mClickListener;

            public ViewHolder(BaseWidget widget, View itemView, ItemClickListener ClickListener) : base(itemView)
            {
                this.BaseWidget = widget;
                this.mClickListener = ClickListener;
                itemView.SetOnClickListener(this);
            }

            /// <summary>
            /// Reports AdapterPosition at click time, so the position reflects changes made since
            /// binding; with no listener the tap is ignored.
            /// </summary>
            public void OnClick(View v)
            {
                if (mClickListener != null)
                {
                    mClickListener.onItemClick(v, AdapterPosition);
                }
            }
        }


        /// <summary>
        /// Receives the tapped item view and its adapter position.
        /// </summary>
        public interface ItemClickListener
        {
            void onItemClick(View view, int position);
        }
    }
}
