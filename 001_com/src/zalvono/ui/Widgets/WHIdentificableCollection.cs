/*
 * Keeps items that carry a WH_ID in insertion order while also indexing them by that id, so
 * callers can fetch an item by position or by id. Add writes to both stores and Remove clears
 * both. The Move methods reorder only the ordered list, which is what enumeration and the int
 * indexer follow.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace com.zalvono.ui.Widgets
{
    public class WHIdentificableCollection<TI> : IEnumerable
        where TI : IWHIdentificable
    {
        private Dictionary<String, TI> dicItems = new Dictionary<String, TI>();
        private List<TI> lstItems = new List<TI>();

        public WHIdentificableCollection()
        {
        }
        public void Add(object widget)
        {
            this.Add((TI)widget);
        }

        public void Clear()
        {
            dicItems.Clear();
            lstItems.Clear();
        }

        /// <summary>
        /// A duplicate WH_ID makes Dictionary.Add throw before the list is touched, so the two
        /// stores stay in step.
        /// </summary>
        public TI Add(TI item)
        {
            dicItems.Add(item.WH_ID, item);
            lstItems.Add(item);
            return item;
        }

        /// <summary>
        /// Both removals are silent when the item is absent.
        /// </summary>
        public void Remove(TI item)
        {
            dicItems.Remove(item.WH_ID);
            lstItems.Remove(item);
        }

        public int Count
        {
            get { return lstItems.Count; }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown id.
        /// </summary>
        public TI this[string WH_ID]
        {
            get { return dicItems[WH_ID]; }
        }

        public TI this[int Index]
        {
            get { return lstItems[Index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return lstItems.GetEnumerator();
        }

        /// <summary>
        /// Example: in [a,b,c], MoveUp(b) gives i=0 and yields [b,a,c]. For the first item i is -1
        /// and nothing changes.
        /// </summary>
        public void MoveUp(TI widget)
        {
            int i = lstItems.IndexOf(widget) - 1;

            if (i < 0)
                return;
            lstItems.Remove(widget);
            lstItems.Insert(i, widget);
        }


        public void MoveDown(TI widget)
        {
            int i = lstItems.IndexOf(widget) + 1;

            if (i >= lstItems.Count)
                return;
            lstItems.Remove(widget);
            lstItems.Insert(i, widget);
        }

        public void MoveFirst(TI widget)
        {
            int j = lstItems.IndexOf(widget);

            int i = 0;

            if (i >= lstItems.Count)
                return;
            lstItems.Remove(widget);
            lstItems.Insert(i, widget);
        }

        /// <summary>
        /// Example: [a,b,c] with a gives i=2, and after the removal a is inserted last as [b,c,a].
        /// </summary>
        public void MoveLast(TI widget)
        {
            int j = lstItems.IndexOf(widget);

            int i = lstItems.Count - 1;

            if (i >= lstItems.Count)
                return;
            lstItems.Remove(widget);
            lstItems.Insert(i, widget);
        }
    }
}
