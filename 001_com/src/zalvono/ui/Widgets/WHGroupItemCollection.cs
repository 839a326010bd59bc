/*
 * Two grouped collections that keep groups in order and expose them by index and as one flat
 * sequence. In that sequence each group takes one header position followed by its items.
 * WHGroupItemCollection also keys each group by WH_ID in a dictionary kept beside the ordered
 * list, and AddGroup and Remove update both stores. GroupItemCollection holds only the list and
 * answers zero for lookups by WH_ID. GERTotalCount and GERGetItemAtPos together define the flat
 * sequence, whose positions run from 0 to GERTotalCount minus one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace com.zalvono.ui.Widgets
{
    public class WHGroupItemCollection<TG,TI> :IEnumerable, IWHGroupItemCollection
        where TG : IWHIdentificable
        where TI : IWHIdentificable
    {
        /// <summary>
        /// Both stores hold the same groups: the dictionary gives lookup by WH_ID, and the list
        /// gives order and index.
        /// </summary>
        private Dictionary<String, WHGroupItem<TG,TI>> dicGroups = new Dictionary<String, WHGroupItem<TG,TI>>();
        private List<WHGroupItem<TG,TI>> lstGroups = new List<WHGroupItem<TG,TI>>();

        public WHGroupItemCollection()
        {
        }
        public void Add(object widget)
        {
            this.Add((iWidget)widget);
        }

        public void Clear()
        {
            dicGroups.Clear();
            lstGroups.Clear();
        }

        /// <summary>
        /// Walks the groups, with totalcount as the flat position of the current group's header.
        /// Example with groups of 2 and 3 items: position 0 is group 0's header, and position 1
        /// gives ItemIndex 1 and Items[0]. Position 3 skips group 0 (totalcount becomes 0+2+1=3)
        /// and is group 1's header. Position 6 gives ItemIndex 3 and Items[2], so ItemIndex is
        /// one-based within its group.
        /// </summary>
        public GERResult GERGetItemAtPos(int position)
        {
            int totalcount = 0;
            GERResult res = new GERResult();
            for (int i = 0; i < lstGroups.Count; i++)
            {
                res.SectionIndex = i;
                if (position <= totalcount + lstGroups[i].Items.Count)
                {
                    if (position == totalcount)
                    {
                        res.IsSection = true;
                        res.Object = lstGroups[i].Data;
                        break;
                    }
                    else
                    {
                        res.ItemIndex = position - totalcount;
                        res.Object = lstGroups[i].Items[position-totalcount-1];
                        break;
                    }
                }
                else
                {
                    totalcount = totalcount + lstGroups[i].Items.Count + 1;
                }
            }
            // A position past the end leaves IsSection and Object at their defaults, with
            // SectionIndex set to the last group.
            return res;
        }

        /// <summary>
        /// Counts the items plus one header per group: groups of 2 and 3 items give 5+2=7.
        /// </summary>
        public int GERTotalCount()
        {
            return TotalsItemsCount + lstGroups.Count;
        }

        /// <summary>
        /// Recomputed by a full pass over the groups on every read.
        /// </summary>
        public int TotalsItemsCount
        {
            get
            {
                int _Count = 0;
                for (int i = 0; i < lstGroups.Count; i++)
                {
                    _Count = _Count + lstGroups[i].Items.Count;
                }
                return _Count;
            }
        }

        public bool ContainsGroup(string WH_ID)
        {
            return dicGroups.ContainsKey(WH_ID);
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate WH_ID before the list changes, so a rejected group
        /// leaves both stores as they were.
        /// </summary>
        public WHGroupItem<TG,TI> AddGroup(TG groupItem)
        {
            WHGroupItem<TG,TI> widget = new WHGroupItem<TG,TI>(groupItem);
            dicGroups.Add(widget.WH_ID, widget);
            lstGroups.Add(widget);
            return widget;
        }

        public int GetGroupCount()
        {
            return this.Count;
        }

        public int GetItemsForGroup(int groupPosition)
        {
            return this[groupPosition].Items.Count;
        }

        public int GetItemsForGroup(string WH_ID)
        {
            return this[WH_ID].Items.Count;
        }


        public object GetItem(int groupPosition, int position)
        {
            return this[groupPosition].Items[position];
        }

        public object GetGroup(int groupPosition)
        {
            return this[groupPosition].Data;
        }

        /// <summary>
        /// Looks up by the given item's WH_ID. An unknown id throws KeyNotFoundException and
        /// nothing is removed.
        /// </summary>
        public void Remove(TG groupItem)
        {
            WHGroupItem<TG,TI> widget = dicGroups[groupItem.WH_ID];
            dicGroups.Remove(widget.WH_ID);
            lstGroups.Remove(widget);
        }

        public int Count
        {
            get { return lstGroups.Count; }
        }

        public WHGroupItem<TG,TI> this[string WH_ID]
        {
            get { return dicGroups[WH_ID]; }
        }

        public WHGroupItem<TG,TI> this[int Index]
        {
            get { return lstGroups[Index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return lstGroups.GetEnumerator();
        }

        /// <summary>
        /// The Move methods reorder only the list; the dictionary maps ids rather than positions,
        /// so it stays valid.
        /// </summary>
        public void MoveUp(WHGroupItem<TG,TI> widget)
        {
            int i = lstGroups.IndexOf(widget) - 1;

            if (i < 0)
                return;
            lstGroups.Remove(widget);
            lstGroups.Insert(i, widget);
        }


        public void MoveDown(WHGroupItem<TG,TI> widget)
        {
            int i = lstGroups.IndexOf(widget) + 1;

            if (i >= lstGroups.Count)
                return;
            lstGroups.Remove(widget);
            lstGroups.Insert(i, widget);
        }

        public void MoveFirst(WHGroupItem<TG,TI> widget)
        {
            int j = lstGroups.IndexOf(widget);

            int i = 0;

            if (i >= lstGroups.Count)
                return;
            lstGroups.Remove(widget);
            lstGroups.Insert(i, widget);
        }

        /// <summary>
        /// Example: [a,b,c] with a gives i=2, and after the removal a lands at the end as [b,c,a].
        /// </summary>
        public void MoveLast(WHGroupItem<TG,TI> widget)
        {
            int j = lstGroups.IndexOf(widget);

            int i = lstGroups.Count - 1;

            if (i >= lstGroups.Count)
                return;
            lstGroups.Remove(widget);
            lstGroups.Insert(i, widget);
        }
    }

    /// <summary>
    /// Uses the same flat mapping without the WH_ID dictionary or type constraints. Add takes a
    /// ready-built GroupItem and accepts duplicates.
    /// </summary>
    public class GroupItemCollection<TG,TI> :IEnumerable, IWHGroupItemCollection
    {
        private List<GroupItem<TG,TI>> lstGroups = new List<GroupItem<TG,TI>>();

        public GroupItemCollection()
        {
        }
        public void Add(GroupItem<TG,TI> groupItem)
        {
            lstGroups.Add(groupItem);
        }

        public void Clear()
        {
            lstGroups.Clear();
        }

        /// <summary>
        /// Same walk as the keyed collection. On an empty collection the default result comes back
        /// with SectionIndex untouched.
        /// </summary>
        public GERResult GERGetItemAtPos(int position)
        {
            int totalcount = 0;
            GERResult res = new GERResult();
            for (int i = 0; i < lstGroups.Count; i++)
            {
                res.SectionIndex = i;
                if (position <= totalcount + lstGroups[i].Items.Count)
                {
                    if (position == totalcount)
                    {
                        res.IsSection = true;
                        res.Object = lstGroups[i].Data;
                        break;
                    }
                    else
                    {
                        res.ItemIndex = position - totalcount;
                        res.Object = lstGroups[i].Items[position - totalcount - 1];
                        break;
                    }
                }
                else
                {
                    totalcount = totalcount + lstGroups[i].Items.Count + 1;
                }
            }
            return res;
        }

        public int GERTotalCount()
        {
            return TotalsItemsCount + lstGroups.Count;
        }

        public int TotalsItemsCount
        {
            get
            {
                int _Count = 0;
                for (int i = 0; i < lstGroups.Count; i++)
                {
                    _Count = _Count + lstGroups[i].Items.Count;
                }
                return _Count;
            }
        }
        public int GetGroupCount()
        {
            return Count;
        }

        public int GetItemsForGroup(int groupPosition)
        {
            return this[groupPosition].Items.Count;
        }

        /// <summary>
        /// Always 0, whatever the id, because groups here are not keyed.
        /// </summary>
        public int GetItemsForGroup(string WH_ID)
        {
            return 0;
        }


        public object GetItem(int groupPosition, int position)
        {
            return this[groupPosition].Items[position];
        }

        public object GetGroup(int groupPosition)
        {
            return this[groupPosition].Data;
        }

        /// <summary>
        /// List.Remove drops the first matching group and does nothing when it is absent.
        /// </summary>
        public void Remove(GroupItem<TG,TI> groupItem)
        {
            lstGroups.Remove(groupItem);
        }

        public int Count
        {
            get { return lstGroups.Count; }
        }

        public GroupItem<TG,TI> this[int Index]
        {
            get { return lstGroups[Index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return lstGroups.GetEnumerator();
        }

    }
}
