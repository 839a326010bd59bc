/*
 * Holds a HorizontalScroller's item templates, each pairing a data-type name with a control-type
 * name as strings, in an ordered list. The typed Add and Remove notify the owning scroller through
 * a Series property change, and Add(object) and CreateNew go through the typed Add. Clear,
 * Remove(object) and the Move methods change the list without notifying the scroller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace com.zalvono.ui.Widgets
{
    [Serializable()]
    public class HorizontalScrollerItemTemplate
    {
        public String DataType { get; set; }
        public String ControlType { get; set; }

    }
    [Serializable()]
    public class HorizontalScrollerItemTemplateCollection : IEnumerable
    {
        private HorizontalScroller pParent;
        private List<HorizontalScrollerItemTemplate> lstSeries = new List<HorizontalScrollerItemTemplate>();
        /// <summary>
        /// The parent must be non-null before the typed Add or Remove is used, because both call
        /// NotifyPropertyChanged on it.
        /// </summary>
        public HorizontalScrollerItemTemplateCollection(HorizontalScroller parent)
        {
            this.pParent = parent;
        }
        public void Add(object widget)
        {
            this.Add((HorizontalScrollerItemTemplate)widget);
        }
        public void CreateNew()
        {
            HorizontalScrollerItemTemplate item=new HorizontalScrollerItemTemplate();
            this.Add(item);
        }


        public void Clear()
        {
            lstSeries.Clear();
        }
        /// <summary>
        /// Unlike the typed overload, this raises no Series change on the parent.
        /// </summary>
        public void Remove(object item)
        {
            lstSeries.Remove((HorizontalScrollerItemTemplate)item);
        }

        public void Add(HorizontalScrollerItemTemplate serie)
        {
            lstSeries.Add(serie);
            this.pParent.NotifyPropertyChanged("Series");
        }

        public void Remove(HorizontalScrollerItemTemplate serie)
        {
            lstSeries.Remove(serie);
            this.pParent.NotifyPropertyChanged("Series");
        }

        public int Count
        {
            get { return lstSeries.Count; }
        }


        public HorizontalScrollerItemTemplate this[int Index]
        {
            get { return lstSeries[Index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return lstSeries.GetEnumerator();
        }

        /// <summary>
        /// Example: in [a,b,c], MoveUp(c) gives i=1, removes c and reinserts it at 1, giving
        /// [a,c,b]. For the first item i is -1 and nothing changes.
        /// </summary>
        public void MoveUp(HorizontalScrollerItemTemplate serie)
        {
            int i = lstSeries.IndexOf(serie) - 1;

            if (i < 0)
                return;
            lstSeries.Remove(serie);
            lstSeries.Insert(i, serie);

        }


        /// <summary>
        /// Example: in [a,b,c], MoveDown(a) gives i=1 and yields [b,a,c]. For the last item i
        /// equals Count and nothing changes.
        /// </summary>
        public void MoveDown(HorizontalScrollerItemTemplate serie)
        {
            int i = lstSeries.IndexOf(serie) + 1;

            if (i >= lstSeries.Count)
                return;
            lstSeries.Remove(serie);
            lstSeries.Insert(i, serie);

        }

        /// <summary>
        /// Returns only when the list is empty; otherwise the item is removed and put back at index
        /// 0.
        /// </summary>
        public void MoveFirst(HorizontalScrollerItemTemplate serie)
        {
            int j = lstSeries.IndexOf(serie);

            int i = 0;

            if (i >= lstSeries.Count)
                return;
            lstSeries.Remove(serie);
            lstSeries.Insert(i, serie);

        }

        /// <summary>
        /// After the removal, inserting at the old Count-1 puts the item at the end: [a,b,c] with a
        /// gives i=2 and [b,c,a].
        /// </summary>
        public void MoveLast(HorizontalScrollerItemTemplate serie)
        {
            int j = lstSeries.IndexOf(serie);

            int i = lstSeries.Count-1;

            if (i >= lstSeries.Count)
                return;
            lstSeries.Remove(serie);
            lstSeries.Insert(i, serie);

        }

    }

}
