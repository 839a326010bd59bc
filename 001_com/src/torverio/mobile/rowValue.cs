/*
 * Row widget that shows a ValueDT's text and highlights it while it is selected. Binding moves the
 * OnSelected subscription from the old item to the new one, then paints the text and the
 * background color on the UI thread. Later selection changes repaint the row through the event
 * handler.
 */
using System;
using System.Xml.Serialization;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using AndroidX.Fragment.App;

namespace com.torverio.mobile
{
	public partial class rowValue	{

		public override void OnCreate(){
			AttachEvents();
		}
        ValueDT pItem;    
        
		void AttachEvents() 
		{ 
		}

		public override object DataContext {
			get{ return pItem; }
			set 
			{
                // Unsubscribing from the previous item stops its later selection changes from
                // repainting this row after it has been rebound.
                if (pItem != null) {
                    pItem.OnSelected -= PItem_OnSelected;
                }

				pItem = (ValueDT)value; 
                if (pItem != null) {

                    pItem.OnSelected += PItem_OnSelected;

                    // The lambda reads pItem when it runs, so a quick rebind paints the newest
                    // item. If null has been bound in the meantime, pItem is null when the lambda
                    // runs.
                    this.RunOnUIThread(() =>
                    {
                        tvValue.Text = pItem.Rappresentation;

                        if (pItem.Selected)
                            tvValue.Style.BackColor = ColorsUtils.Primary_30;
                        else
                            tvValue.Style.BackColor = ColorsUtils.White;
                    });
                }
            }
		}

        /// <summary>
        /// This handler runs on whatever thread sets Selected; it is not wrapped in RunOnUIThread.
        /// </summary>
        private void PItem_OnSelected(object sender, EventArgs e)
        {
            if (pItem.Selected)
                tvValue.Style.BackColor = ColorsUtils.Primary_30;
            else
                tvValue.Style.BackColor = ColorsUtils.White;
        }
    }
}
