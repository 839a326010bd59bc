/*
 * Defines a list-backed collection of alternative layouts and the layout entry it holds. Each
 * entry pairs an alias and a target device type and orientation with its own root Panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui
{
    public class AlternativeViewCollection : IEnumerable
    {
        private List<AlternativeView> lstAlternatives = new List<AlternativeView>();
        /// <summary>
        /// Casts to AlternativeView, throwing InvalidCastException for anything else. XmlSerializer
        /// needs an Add(object) on non-generic IEnumerable collections.
        /// </summary>
        public void Add(object Item)
        {
            Add((AlternativeView)Item);
        }
        public void Add(AlternativeView Item)
        {
            lstAlternatives.Add(Item);
        }
        public void Remove(AlternativeView Item)
        {
            lstAlternatives.Remove(Item);
        }

        public AlternativeView this[int Index]
        {
            get
            {
                return lstAlternatives[Index];
            }
        }

        public void Clear()
        {
            lstAlternatives.Clear();
        }


        public IEnumerator GetEnumerator()
        {
            return lstAlternatives.GetEnumerator();
        }

        public int Count
        {
            get
            {
                return lstAlternatives.Count;
            }
        }
    }

    public class AlternativeView
    {
        public string Alias { get; set; }
        public TargetDeviceType TargetDeviceType { get; set; }
        public TargetOrientationType TargetOrientationType { get; set; }
        public Panel Root { get; set; }

        /// <summary>
        /// Starts every alternative with an empty root panel, so Root is non-null until replaced.
        /// </summary>
        public AlternativeView()
        {
            Root = new Panel();
        }

        /// <summary>
        /// Shows the alias, which is null until set.
        /// </summary>
        public override string ToString()
        {
            return Alias;
        }
    }
}
