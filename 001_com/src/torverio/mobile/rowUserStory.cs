/*
 * Row widget listing one user's stories. Binding a UserStories object refreshes a single label
 * with its text, story count and an all-viewed marker, built on the UI thread.
 */
using com.zalvono.ui.Widgets;
using com.zalvono.ui; 

namespace com.torverio.mobile
{
    public partial class rowUserStory
    {
        UserStories pItem;
        public override void OnCreate()
        {
            AttachEvents();
        }

        void AttachEvents()
        {
        }

        public override object DataContext
        {
            get { return pItem; }
            set
            {
                // The comparison is by object reference, so rebinding the same instance skips the
                // refresh. Unlike the tutorial rows, null is stored and refreshes the row, which
                // clears the label.
                if (pItem != value)
                {
                    pItem = (UserStories)value;
                    UpdateUI();
                }
            }
        }


        void UpdateUI()
        {
            // A local copy fixes which item the queued lambda shows, even if DataContext changes
            // before the lambda runs.
            UserStories item = pItem;
            this.RunOnUIThread(() =>
            {
                if (item == null)
                {
                    tvUserID.Text = string.Empty;
                    return;
                }
                // If item.ToString() gives "U1" and there are 3 stories, the label reads "U1 - 3
                // stories", or "U1 - 3 stories |ALL VIEWED|" when ViewedAllStories is true.
                string sTitle = item.ToString() + " - " + item.Stories.Count.ToString() + " stories";
                if(item.ViewedAllStories)
                    sTitle += " |ALL VIEWED|";

                tvUserID.Text = sTitle; 
            });
        }
    }
}
