/*
 * Keeps the ordered list of stop points that belong to one canvas brush, and stamps that brush
 * onto each stop as its Parent when the stop is added. Removing a stop clears its Parent. The Move
 * methods change only a stop's position in the list, by taking it out and inserting it again at a
 * target index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace com.zalvono.ui.Widgets
{
    public class CBStopPointCollection : IEnumerable
    {
        /// <summary>
        /// The brush handed to the constructor; Add copies it into every stop's Parent.
        /// </summary>
        CanvasBrush pParentBrush = null;
        List<CBStopPoint> lstStops = new List<CBStopPoint>();

        public CBStopPointCollection(CanvasBrush b)
        {
            this.pParentBrush = b;
        }

        /// <summary>
        /// Untyped entry point; the cast throws InvalidCastException when the object is not a
        /// CBStopPoint.
        /// </summary>
        public void Add(object widget)
        {
            Add((CBStopPoint)widget);
        }

        public void Clear()
        {
            this.lstStops.Clear();
        }

        public void Add(CBStopPoint stopPoint)
        {
            lstStops.Add(stopPoint);
            stopPoint.Parent = pParentBrush;
        }

        /// <summary>
        /// Parent is set to null even when the list did not hold this stop.
        /// </summary>
        public void Remove(CBStopPoint stopPoint)
        {
            lstStops.Remove(stopPoint);
            stopPoint.Parent = null;
        }

        public int Count
        {
            get
            {
                return lstStops.Count;
            }
        }

        public CBStopPoint this[int Index]
        {
            get
            {
                return lstStops[Index];
            }
        }

        public IEnumerator GetEnumerator()
        {
            return this.lstStops.GetEnumerator();
        }

        /// <summary>
        /// IndexOf gives -1 for a stop that is not in the list, so the target becomes -2 and the
        /// method returns, as it does for a stop already at index 0.
        /// </summary>
        public void MoveUp(CBStopPoint stopPoint)
        {
            int index = lstStops.IndexOf(stopPoint) - 1;
            if (index < 0)
                return;
            lstStops.Remove(stopPoint);
            lstStops.Insert(index, stopPoint);
        }

        /// <summary>
        /// Example: a stop at index 2 of 5 gives target 3, and 3 &lt; 5. After removal 4 items are
        /// left, and inserting at 3 puts the stop after the item that was at index 3, one place
        /// further down.
        /// </summary>
        public void MoveDown(CBStopPoint stopPoint)
        {
            int index = lstStops.IndexOf(stopPoint) + 1;
            if (index >= lstStops.Count)
                return;
            lstStops.Remove(stopPoint);
            lstStops.Insert(index, stopPoint);
        }

        /// <summary>
        /// Target is always 0; an empty list returns at once because 0 &gt;= 0.
        /// </summary>
        public void MoveFirst(CBStopPoint stopPoint)
        {
            int index = lstStops.IndexOf(stopPoint);
            index = 0;
            if (index >= lstStops.Count)
                return;
            lstStops.Remove(stopPoint);
            lstStops.Insert(index, stopPoint);
        }
        /// <summary>
        /// The target Count-1 is taken before removal, so after the Remove it equals the shortened
        /// count and Insert appends the stop at the end.
        /// </summary>
        public void MoveLast(CBStopPoint stopPoint)
        {
            int index = lstStops.IndexOf(stopPoint);
            index = lstStops.Count-1;

            if (index >= lstStops.Count)
                return;
            lstStops.Remove(stopPoint);
            lstStops.Insert(index, stopPoint);
        }
    }
}
