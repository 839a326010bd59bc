/*
 * Keeps a list of items that are unique by MergeableKey and are updated in edit sessions.
 * BeginEdit opens a session, AddOrMerge adds new keys or merges into the item already holding the
 * key, and EndEdit closes it. With the eraser option, each item present at BeginEdit that no
 * AddOrMerge matched is removed at EndEdit, so the list ends up matching the latest batch. A
 * key-to-item dictionary mirrors the list and answers Count, Contains and key lookups. Events
 * report each add, merge and removal, then the session totals.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace com.zalvono.ui
{
    public class MergeableList<T> : List<T>, IMergeableList, IListChangedNotifier where T : IMergeableItem
    {
        /// <summary>
        /// Key-to-item map kept beside the list; null items sit in the list but not here.
        /// </summary>
        private Dictionary<string, T> mDic;
        private int Added;
        private int Merged;
        private int Removed;
        private bool WithEraser;
        /// <summary>
        /// Items not yet matched in the current session; filled in BeginEdit and cleared only in
        /// EndEdit.
        /// </summary>
        private List<T> EraserList;
        private bool allowEdit;

        public event OnBeginEditEventHandler OnBeginEdit;
        public event OnAddEventHandler OnAdd;
        public event OnMergeEventHandler OnMerge;
        public event OnRemoveEventHandler OnRemove;
        public event OnCompleteEditEventHandler OnCompleteEdit;
        public event EventHandler OnDataChanged;

        public MergeableList()
        {
            WithEraser = false;
            mDic = new Dictionary<string, T>();
            EraserList = new List<T>();
        }

        public void BeginEdit(bool WithEraser)
        {
            allowEdit = true;
            ResetForNewEdit();
            Notify_OnBeginEdit(WithEraser);
            this.WithEraser = WithEraser;
            // Snapshot of the current items; each AddOrMerge of a known key takes its item out,
            // and what remains is deleted at EndEdit. Example: the list holds A, B, C and the
            // session merges A and adds D; EndEdit removes B and C, leaving A, D.
            if (WithEraser)
            {
           
                foreach (T item in this)
                {
                    EraserList.Add(item);
                }
            }
        }

        public new void Add(T item)
        {
            // Hides List<T>.Add; a call through a List<T> or IList reference still reaches the
            // base method and bypasses the key map.
            throw new Exception("Add not allowed use AddOrMerge");
        }

        public void AddOrMerge(T Item)
        {
            AddOrMerge(Item, false);
        
        }
        public void AddOrMerge(T Item, bool DoInsertTop)
        {
            if (!allowEdit)
            {
                throw new Exception("Cannot AddOrMerge use BeginEdit before");
            }
            // A null item is appended with no key, no event and no change to Count.
            if (Item == null)
            {
                base.Add(Item);
            }
            else
            {
                IMergeableItem memberItem = (IMergeableItem)Item;

                if (mDic.ContainsKey(memberItem.MergeableKey))
                {
                    IMergeableItem savedItem = (IMergeableItem)mDic[Item.MergeableKey];

                    if (WithEraser)
                    {
                        EraserList.Remove((T)savedItem);
                    }

                    // OnMerge fires only when Merge returns false; the stored item keeps its place
                    // and the new one is not stored.
                    if (savedItem.Merge((IMergeableItem)Item) == false)
                    {
                        Notify_OnMerge((T)savedItem, Item);
                    }
                }
                else
                {
                    mDic.Add(Item.MergeableKey, Item);
                    if (DoInsertTop)
                        Insert(0, Item);
                    else
                        base.Add(Item);
                    Notify_OnAdd(Item);
                }
            }
        }

        public void AddOrMergeRange(IList newMList, bool DoInsertTop)
        {
            for (int i = 0; i < newMList.Count; i++)
            {
                AddOrMerge((T)newMList[i],DoInsertTop);
            }
        }

        /// <summary>
        /// Needs an open session; OnRemove fires and Removed is counted even when the item was not
        /// in the list.
        /// </summary>
        public new void Remove(T Item)
        {
            if (!allowEdit)
            {
                throw new Exception("Cannot AddOrMerge use BeginEdit before");
            }
            if (Item != null)
            {
                mDic.Remove(Item.MergeableKey);
            }
            base.Remove(Item);
            Notify_OnRemove(Item);
        }

        public void RemoveKey(string key)
        {
            // Throws KeyNotFoundException for an unknown key.
            T obj = mDic[key];
            Remove(obj);
        }

        public new void RemoveAll(Predicate<T> Pred)
        {
            if (!allowEdit)
            {
                throw new Exception("Cannot AddOrMerge use BeginEdit before");
            }
            List<T> toBeRemoveList = FindAll(Pred);
            // Matches are collected first, so the list is not changed while FindAll walks it.
            Remove(toBeRemoveList);
        }
        public void Remove(List<T> ToBeRemoveMList)
        {
            for (int i = 0; i < ToBeRemoveMList.Count; i++)
            {
                Remove(ToBeRemoveMList[i]);
            }
        }

        /// <summary>
        /// Works outside an edit session and raises no event; newIndex counts positions after the
        /// item has been taken out. An unknown key is ignored.
        /// </summary>
        public void MoveItem(string MergeableKey, int newIndex)
        {
            if (mDic.ContainsKey(MergeableKey))
            {
                T item = mDic[MergeableKey];
                base.Remove(item);
                Insert(newIndex, item);
            }
        }

        public new void Sort()
        {
            // Uses the default comparer, so T must be comparable or List<T>.Sort throws
            // InvalidOperationException.
            base.Sort();
            if(OnDataChanged != null)
            {
                OnDataChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The eraser removals run before allowEdit is cleared, because Remove refuses to run
        /// outside a session. Merges alone never raise OnDataChanged; only adds or removals do.
        /// </summary>
        public void EndEdit()
        {
            if (WithEraser)
            {
                WithEraser = false;
                Remove(EraserList);
            }
            EraserList.Clear();
            allowEdit = false;
            Notify_OnCompleteEdit();
        }


        public bool ContainsKey(string MergeableKey)
        {
            return mDic.ContainsKey(MergeableKey);
        }

        public new bool Contains(T item)
        {
            if (item != null)
                return mDic.ContainsKey(item.MergeableKey);
            return base.Contains(item);
        }

        new public int Count
        {
            get
            {
                // Counts keyed items only, so null entries in the list are left out.
                return mDic.Count;
            }
        }

        /// <summary>
        /// Works outside a session, raises no events and leaves EraserList as it is.
        /// </summary>
        public new void Clear()
        {
                mDic.Clear();
            base.Clear();
        }
        /// <summary>
        /// Read-only: it hides the List&lt;T&gt; setter for callers typed as this class.
        /// </summary>
        public T this[int Index]
        {
            get
            {
                return base[Index];
            }
        }

        public T this[string key]
        {
            get { return mDic[key]; }
        }

        new public IEnumerator GetEnumerator()
        {
            return base.GetEnumerator();
        }


        private void ResetForNewEdit()
        {
            Added = 0;
            Merged = 0;
            Removed = 0;
        }

        private void Notify_OnBeginEdit(bool WithEraser)
        {
            if (OnBeginEdit != null) OnBeginEdit(WithEraser);
        }
        private void Notify_OnAdd(T AddedItem)
        {
            Added++;
            if (OnAdd != null) OnAdd(AddedItem);
        }
        private void Notify_OnMerge(T SavedItem, T NewItem)
        {
            Merged++;
            if (OnMerge != null) OnMerge(SavedItem, NewItem);
        }
        private void Notify_OnRemove(T RemovedItem)
        {
            Removed++;
            if (OnRemove != null) OnRemove(RemovedItem);
        }
        private void Notify_OnCompleteEdit()
        {
            if (OnCompleteEdit != null) OnCompleteEdit(Added, Merged, Removed);
            if (Added > 0 || Removed > 0)
            {
                if (OnDataChanged != null)
                {
                    OnDataChanged(this, EventArgs.Empty);
                }
            }
        }
    }
}
