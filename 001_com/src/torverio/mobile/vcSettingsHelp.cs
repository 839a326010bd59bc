/*
 * Runs a settings help screen: on creation it stores the shared client and wires the back button
 * and two tappable panels. Each panel sets the workspace's selected content first, then opens the
 * URL that AppContentManager.GetURL returns.
 */
using System;
using Android.Content;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class vcSettingsHelp : BaseView
    {
        private KMClient pKMClient;

        public override void OnCreate()
        {
            // Stored before AttachEvents, because both panel handlers read this client's
            // workspace.
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }
        
        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            btnFAQ.Click += BtnFAQ_Click;
            btnContacts.Click += BtnContacts_Click;
        }
        
        private void BtnContacts_Click(object sender, EventArgs e)
        {
            pKMClient.WorkSpace.SelectedAppContent = AppContent.HELP;
            OpenUrl(AppContentManager.GetURL());
        }

        private void BtnFAQ_Click(object sender, EventArgs e)
        {
            pKMClient.WorkSpace.SelectedAppContent = AppContent.HELP_FAQ;
            OpenUrl(AppContentManager.GetURL());
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }
        
        /// <summary>
        /// The lifecycle overrides below are empty, so this screen does nothing on start, resume,
        /// pause or destroy.
        /// </summary>
        public override void OnStart()
		{
		}
		
        public override void OnResume()
        {
        }

        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
        }
    }
}
