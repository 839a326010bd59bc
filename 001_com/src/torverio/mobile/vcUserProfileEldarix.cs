/*
 * Lets the user view and change one accepted-or-not setting on a profile page. The setting is kept
 * as a nullable flag and synchronized through a server request. Each start clears the flag and
 * runs the request to read the current value. Tapping the panel flips the flag locally, and Save
 * sends it through the same reused request object. When a request succeeds with a zero result
 * code, the flag takes the request's value and the panel colors are redrawn, and a save that
 * echoes the sent value also shows a confirmation dialog that returns to the previous page.
 */
using System;
using Java.Lang;
using Android.Content;
using Java.Util;
using Android.Graphics;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Runtime;
using Android.Provider;
using Android.Widget;
using Android.Hardware;
using Android.Locations;
using Android.Views.Animations;
using Laerdal.Dfu;
using Android.Animation;
using Android.App;
using Android.Bluetooth;
using Android.Bluetooth.LE;
using Android.Content.PM;
using Android.Database;
using Android.Hardware.Camera2;
using Android.Media;
using Android.Net;
using Android.Net.Wifi;
using Android.Preferences;
using Android.Provider;
using Android.Renderscripts;
using Android.Speech;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using AndroidX.DrawerLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Java.Nio;
using Java.Util;
using Java.Util.Concurrent;
using Java.IO;
using Java.Lang;
using System.Text.Json;
using assembly=com.torverio.mobile;
using exaui = com.zalvono.ui;
using exaui_android = com.zalvono.ui.android;

namespace com.torverio.mobile
{
	public partial class vcUserProfileEldarix
	{
        /// <summary>
        /// Client taken once in OnCreate; its workspace carries the content selection used by the
        /// link page.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Null means no value has been loaded yet; while it is null, panel taps are ignored and
        /// the panel is drawn as not accepted.
        /// </summary>
        private bool? pEldarixAccepted;

        /// <summary>
        /// Created on first use and then reused, so the completion handler is subscribed only once
        /// however often the request runs.
        /// </summary>
        private httpEldarixSettings HTTPEldarixSettings;

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            btnCancel.Click += BtnCancel_Click;
            btnSave.Click += BtnSave_Click;
            panelEldarixAccept.Click += PanelEldarixAccept_Click;
            tvEldarixLink.Click += TvEldarixLink_Click;
        }

        private void TvEldarixLink_Click(object sender, EventArgs e)
        {
            // The selection is set before the web view page is opened.
            pKMClient.WorkSpace.SelectedAppContent = AppContent.ELDARIX_LINK;
            OpenPageInNewWindow(typeof(vcWebView));
        }

        private void PanelEldarixAccept_Click(object sender, EventArgs e)
        {
            // Taps before the first read do nothing, since negating a null bool? would leave it
            // null anyway.
            if (pEldarixAccepted != null)
            {
                pEldarixAccepted = !pEldarixAccepted;
                UpdateUI();
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            StartHTTPEldarixSettings();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        public override void OnStart()
        {
            pEldarixAccepted = null;
            StartHTTPEldarixSettings();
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

        private void UpdateUI()
        {
            RunOnUIThread(() =>
            {
                // Null and false both take the not-accepted colors; only true takes the secondary
                // colors.
                if(pEldarixAccepted != null && pEldarixAccepted == true)
                {
                    panelEldarixAccept.Style.BorderColor = ColorsUtils.Secondary;
                    panelEldarixAccept.Style.BackColor = ColorsUtils.Secondary;
                }
                else
                {
                    panelEldarixAccept.Style.BorderColor = ColorsUtils.Primary_160;
                    panelEldarixAccept.Style.BackColor = ColorsUtils.White;

                }
            });
        }

        private void StartHTTPEldarixSettings()
        {
            if (HTTPEldarixSettings == null)
            {
                HTTPEldarixSettings = new httpEldarixSettings();
                HTTPEldarixSettings.OnComplete += HTTPEldarixSettings_OnComplete;
            }

            // When the state is null, as on every start, no value is sent. The request then
            // only reads the current choice. Otherwise it sends the user's choice.
            if(pEldarixAccepted != null)
                HTTPEldarixSettings.EldarixAccepted = pEldarixAccepted;
            else
                HTTPEldarixSettings.EldarixAccepted = null;

            // Runs the request behind a full-page loader; the outcome is handled in
            // HTTPEldarixSettings_OnComplete.
            StartTask(HTTPEldarixSettings, DialogManager.Instance.UIOption_Fullpage_Loader(true));
        }

        private void HTTPEldarixSettings_OnComplete(object sender)
        {
            // A failed request or a nonzero result code leaves the flag and the page as they were.
            if (HTTPEldarixSettings.Result.State == exaui.EXAHTTPResultState.Success && (int)HTTPEldarixSettings.Result.Data == 0)
            {
                //Edit OK
                if (pEldarixAccepted == HTTPEldarixSettings.EldarixAccepted)
                {
                    // Reached when the request's value equals the local flag, as after Save sent
                    // that same flag; the dialog's OK button returns to the previous page.
                    RunOnUIThread(() =>
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("evo_profile_edit"), CommonGetTText("evo_user_profile_edit_success"), "OK", () =>
                        {
                            GoBack();
                        });
                    });
                }

                // Stores the request's value as the new state; for example, a read that yields
                // true switches the panel to the accepted colors.
                pEldarixAccepted = HTTPEldarixSettings.EldarixAccepted.Value;
                RunOnUIThread(() =>
                {
                    UpdateUI();
                });
            }
        }
	}
}
