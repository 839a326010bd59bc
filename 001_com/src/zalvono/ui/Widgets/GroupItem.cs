/*
 * Pairs a group value with a list of child items for grouped data. WHGroupItem requires both types
 * to be IWHIdentificable, reports the group's WH_ID as its own and keeps the items in a
 * WHIdentificableCollection. GroupItem accepts any types and uses a List. Both constructors create
 * an empty item collection that callers fill through Items.
 */
using System.Collections.Generic;

namespace com.zalvono.ui.Widgets
{
    public class WHGroupItem<TG, TI> : IWHIdentificable
        where TG : IWHIdentificable
        where TI : IWHIdentificable
    {
        TG pGroupItem;
        WHIdentificableCollection<TI> pItems;
        public WHGroupItem(TG groupItem)
        {
            pGroupItem = groupItem;
            pItems = new WHIdentificableCollection<TI>();
        }


        public string WH_ID { get { return pGroupItem.WH_ID; } }
        public TG Data
        {
            get
            {
                return pGroupItem;
            }
        }

        public WHIdentificableCollection<TI> Items
        {
            get
            {
                return pItems;
            }
        }
    }

    public class GroupItem<TG, TI>
    {
        TG pGroupItem;
        List<TI> pItems;
        public GroupItem(TG groupItem)
        {
            pGroupItem = groupItem;
            pItems = new List<TI>();
        }


        public TG Data
        {
            get
            {
                return pGroupItem;
            }
        }

        public List<TI> Items
        {
            get
            {
                return pItems;
            }
        }
    }
}
