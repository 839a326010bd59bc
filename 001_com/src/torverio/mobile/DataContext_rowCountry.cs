/*
 * Holds one country for a selectable list row and raises OnSelectionChanged when IsSelected
 * changes, so rowCountry can redraw its selection icon.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class DataContext_rowCountry
    {
        public KMCountry Country { get; set; }

        private bool pIsSelected;
        public bool IsSelected
        {
            get { return pIsSelected; }
            set
            {
                // Setting the same value again returns early, so listeners hear only real changes.
                if (pIsSelected == value)
                    return;
                pIsSelected = value;

                OnSelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public DataContext_rowCountry(KMCountry Country)
        {
            this.Country = Country;
        }
        public event EventHandler? OnSelectionChanged;
    }
}
