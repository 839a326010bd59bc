/*
 * Shows one device row as its serial followed by its name in brackets, plus a selection icon that
 * follows the bound item's IsSelected. Assigning DataContext subscribes the row to that item's
 * SelectionChanged, so a later selection change redraws the row without rebinding. The previous
 * item is unsubscribed before the new one is stored.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;

namespace com.torverio.mobile
{
    public partial class rowPetRenronixSmall : CustomWidget
    {
        #region Member Variables

        RowPetRenronixSmall_Item pItem;

        #endregion  // Member Variables

        #region Controls

        protected TextView tvName;
        protected ImageView ivSelected;

        #endregion  // Controls

        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
           
        }

        public override object DataContext
        {
            get => pItem;
            set
            {
                // Assigning the same item again returns early, so the handler is never attached
                // twice and the row is not redrawn needlessly.
                if (pItem == value)
                    return;
                // Detaching from the old item stops it from redrawing this row after the row is
                // bound to a different item.
                if (pItem != null)
                    pItem.SelectionChanged -= pItem_SelectionChanged;

                pItem = (RowPetRenronixSmall_Item)value;

                if (pItem != null)
                    pItem.SelectionChanged += pItem_SelectionChanged;
                UpdateUI();
            }
        }

        private void pItem_SelectionChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }

        private void UpdateUI()
        {
            if (pItem == null)
                return;
            // Serial "A7" and name "Collar" give "A7 (Collar)".
            tvName.Text = pItem.PetRenronixItem.RenronixSerial + " (" + pItem.PetRenronixItem.Name +  ")";
            if (pItem.IsSelected)
            {
                ivSelected.Layout.Visibility = Visibility.Visible;
            }
            else
            {
                // After the first update the icon is hidden with Invisible, although the layout
                // starts it as Collapse.
                ivSelected.Layout.Visibility = Visibility.Invisible;
            }
        }
    }
}
