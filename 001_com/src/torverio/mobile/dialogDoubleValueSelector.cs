/*
 * Shows a DoubleValueSelectorDT as a dialog with a title and two side-by-side lists. OnCreate
 * wires the list and button events. Assigning DataContext stores the item and fills the widgets on
 * the UI thread, preselecting its start values. Each selection moves the Selected flag from the
 * previously chosen ValueDT to the new one and writes its Value into the item's matching selected
 * value, which raises the item's OnValueChanged. DataContext must be set before the user picks a
 * row, because the selection handlers use pItem without a null check.
 */
using System;
using System.Runtime.CompilerServices;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Debug = System.Diagnostics.Debug;

namespace com.torverio.mobile
{
    public partial class dialogDoubleValueSelector : CustomWidget
    {

        DoubleValueSelectorDT pItem;
        /// <summary>
        /// These track the entry currently flagged Selected in each list, so the flag can be
        /// cleared when another row is chosen.
        /// </summary>
        ValueDT pLastSelectedValueLeft = null;
        ValueDT pLastSelectedValueRight = null;

        protected TextView tvTitle;
        protected ListView lvValuesLeft;
        protected TextView tvSeparator;
        protected ListView lvValuesRight;
        protected Button btnBack;

        public override void OnCreate()
        {
            AttachEvents();
        }

        void AttachEvents()
        {

            //LISTVIEW VALUES LEFT
            this.lvValuesLeft.Register(typeof(rowValue));
            this.lvValuesLeft.OnItemTemplateSelection += LvValuesLeft_OnItemTemplateSelection;
            this.lvValuesLeft.SelectedItemChanged += LvValuesLeft_SelectedItemChanged;

            //LISTVIEW VALUES RIGHT
            this.lvValuesRight.Register(typeof(rowValue));
            this.lvValuesRight.OnItemTemplateSelection += LvValuesRight_OnItemTemplateSelection;
            this.lvValuesRight.SelectedItemChanged += LvValuesRight_SelectedItemChanged;

            //BUTTONS
            this.btnBack.Click += BtnBack_Click;
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Dialog.Dismiss();
        }

        private void LvValuesRight_SelectedItemChanged(object sender, EventArgs e)
        {

            // Rows that are not ValueDT leave the recorded value unchanged.
            if(this.lvValuesRight.SelectedItem != null && this.lvValuesRight.SelectedItem is ValueDT)
            {
                if (pLastSelectedValueRight != null) pLastSelectedValueRight.Selected = false;

                ValueDT v = (ValueDT)this.lvValuesRight.SelectedItem;
                pLastSelectedValueRight = v;
                v.Selected = true;
                pItem.SelectedValueRight = v.Value;
            }

            if (this.lvValuesLeft.SelectedItem != null) this.lvValuesLeft.SelectedItem = null;

        
        }

        private void LvValuesRight_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
            // Every ValueDT is drawn with rowValue. Handled is set even for other items, whose
            // ControlType is left unchanged.
            if (e.DataContext is ValueDT)
            {
                e.ControlType = typeof(rowValue);
            }
            e.Handled = true;
        }

        private void LvValuesLeft_SelectedItemChanged(object sender, EventArgs e)
        {

            if (this.lvValuesLeft.SelectedItem != null && this.lvValuesLeft.SelectedItem is ValueDT)
            {
                if (pLastSelectedValueLeft != null) pLastSelectedValueLeft.Selected = false;

                ValueDT v = (ValueDT)this.lvValuesLeft.SelectedItem;
                pLastSelectedValueLeft = v;
                v.Selected = true;
                pItem.SelectedValueLeft = v.Value;
            }

            // Once the value is recorded, the list's own selection is cleared, and the choice
            // lives on in pLastSelectedValueLeft and its Selected flag.
            if (this.lvValuesLeft.SelectedItem != null) this.lvValuesLeft.SelectedItem = null;

        }


        private void LvValuesLeft_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {

            if (e.DataContext is ValueDT)
            {
                e.ControlType = typeof(rowValue);
            }

            e.Handled = true;
        }

        public void CloseDialog()
        {
            
            // Dismiss goes through RunOnUIThread here, unlike BtnBack_Click, which dismisses
            // directly.
            RunOnUIThread(delegate ()
            {
                this.Dialog.Dismiss();
            });

        }

        public override object DataContext
        {
            get
            {
                // The getter always returns null, and the setter ignores null, so pItem keeps its
                // last item.
                return null;
            }
            set
            {

                if (value != null)
                {

                    // A non-null value that is not a DoubleValueSelectorDT throws
                    // InvalidCastException here.
                    pItem = (DoubleValueSelectorDT)value;
                    UpdateUI();

                }
            }
        }

        private void UpdateUI()
        {

            RunOnUIThread(delegate ()
            {

                tvTitle.Text = pItem.Title;
                lvValuesLeft.ItemsSource = pItem.AvaiableValuesLeft;
                lvValuesRight.ItemsSource = pItem.AvaiableValuesRight;

                //CHECK START SELECTED VALUE LEFT
                if (pItem.StartSelectedValueLeft != null)
                {
                    // This is recorded before SetSelection so that the first user choice clears
                    // the start entry's Selected flag. IndexOf finds the start entry itself,
                    // because Prepare added that same instance to the list.
                    pLastSelectedValueLeft = pItem.StartSelectedValueLeft;
                    this.lvValuesLeft.SetSelection(pItem.AvaiableValuesLeft.IndexOf(pItem.StartSelectedValueLeft));
                }

                //CHECK START SELECTED VALUE RIGHT
                if (pItem.StartSelectedValueRight != null)
                {
                    pLastSelectedValueRight = pItem.StartSelectedValueRight;
                    this.lvValuesRight.SetSelection(pItem.AvaiableValuesRight.IndexOf(pItem.StartSelectedValueRight));
                }




            });
        }

    }
}
