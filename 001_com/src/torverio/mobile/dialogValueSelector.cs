/*
 * Dialog that lists a ValueSelectorDT's options and reports taps back to it. Assigning DataContext
 * fills the title and list and scrolls to the start value. A tap flags the tapped ValueDT, unflags
 * the one tapped before and writes its Value into the selector's SelectedValue, which raises
 * OnValueChanged.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.torverio.mobile;
namespace com.torverio.mobile
{
    public partial class dialogValueSelector : CustomWidget
    {
        ValueSelectorDT pItem;
        ValueDT pLastSelectedValue;

        public override void OnCreate()
        {
            AttachEvents();
        }

        void AttachEvents()
        {
            lvValues.Register(typeof(rowValue));
            lvValues.OnItemTemplateSelection += LvValues_OnItemTemplateSelection;
            lvValues.SelectedItemChanged += LvValues_SelectedItemChanged;

            btnBack.Click += BtnBack_Click;
        }

        void BtnBack_Click(object sender, EventArgs e)
        {
            Dialog.Dismiss();
        }

        void LvValues_SelectedItemChanged(object sender, EventArgs e)
        {
            if (lvValues.SelectedItem is ValueDT)
            {
                if (pLastSelectedValue != null)
                {
                    pLastSelectedValue.Selected = false;
                }

                var ValueItem = (ValueDT)lvValues.SelectedItem;
                pLastSelectedValue = ValueItem;

                ValueItem.Selected = true;
                pItem.SelectedValue = ValueItem.Value;
            }

            // Clearing the list's own selection leaves the mark only on ValueDT.Selected. If this
            // raises SelectedItemChanged again, the null item passes both checks without effect.
            if (lvValues.SelectedItem != null)
            {
                lvValues.SelectedItem = null;
            }
        }

        void LvValues_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
            if (e.DataContext is ValueDT)
            {
                e.ControlType = typeof(rowValue);
            }

            // ValueDT items are drawn with rowValue, registered in AttachEvents; Handled is set
            // for every item, including other kinds.
            e.Handled = true;
        }

        public void CloseDialog()
        {
            RunOnUIThread(delegate
            {
                Dialog.Dismiss();
            }

            );
        }

        public override object DataContext
        {
            // The getter always returns null, not the selector.
            get => null;
            set
            {
                pItem = (ValueSelectorDT)value;

                if (pItem != null)
                {
                    UpdateUI();
                }
            }
        }

        void UpdateUI()
        {
            RunOnUIThread(delegate ()
            {
                tvTitle.Text = pItem.Title;
                lvValues.ItemsSource = pItem.AvaiableValues;

                if (pItem.SelectedValue != null)
                {
                    // Scrolls to StartSelectedValue, the entry Prepare flagged for the value given
                    // at construction.
                    lvValues.SetSelection(pItem.AvaiableValues.IndexOf(pItem.StartSelectedValue));
                }
            }
            );
        }
    }
}
