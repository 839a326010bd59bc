/*
 * Shows the progress of a taskDownloadShareStory. Assigning DataContext subscribes to the task's
 * OnCompletationPercChanged, and each event updates the label and progress bar on the UI thread.
 */
using System;
using Android.Content;
using Android.Content.Res;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class dialogDownloadStoryShare : CustomWidget
    {
        taskDownloadShareStory pItem;

        protected TextView tvText;
        protected ProgressBar pbValue;

        public override void OnCreate()
        {
            AttachEvents();
        }

        void AttachEvents()
        {

      
        }

        public override object DataContext
        {
            get
            {
                return this.pItem;
            }
            set
            {

                // The previous task is unsubscribed first, so only the current one drives this
                // view.
                if (pItem != null) this.pItem.OnCompletationPercChanged -= PItem_OnCompletationPercChanged;

                this.pItem = (taskDownloadShareStory)value;

                if (pItem != null) this.pItem.OnCompletationPercChanged += PItem_OnCompletationPercChanged;

            }
        }

        private void PItem_OnCompletationPercChanged(object sender, EventArgs e)
        {
            // The (int) cast drops any fractional part of the percentage.
            UpdateUI((int)pItem.CompletationPerc);
        }
        private void UpdateUI(int ProgressPerc)
        {
            RunOnUIThread(delegate ()
            {
                // Example: 42 shows "Preparing for sharing 42%" and sets the bar to 42.
                tvText.Text = "Preparing for sharing " + ProgressPerc.ToString() + "%";
                pbValue.Value = ProgressPerc; 
            });
        }

    }
}
