/*
 * Builds and drives the main menu screen: one list view whose rows are rebuilt from the client
 * session and the pet collection each time the screen resumes or that data changes.
 * PopulateListToRender assembles a flat list of mixed objects: the service popup, the user, each
 * pet and marker strings from MenuRowHelper. LvMainMenu_OnItemTemplateSelection maps each object
 * to a row control, and LvMainMenu_SelectedItemChanged maps a tapped object to a window, page, URL
 * or dialog. Row controls report actions through OnDoAction, which can hide the service popup and
 * start a network check whose result opens a page or shows a dialog. The constructor must run
 * first, then OnCreate to fetch the client, before OnResume subscribes to its events and builds
 * the list.
 */
using com.zalvono.ui;
using com.zalvono.ui.Base;
using com.zalvono.ui.Widgets;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.torverio.mobile
{
    /// <summary>
    /// Pairs a section type with an optional payload object, and lets listeners be told through
    /// UpdateData that the section's data should be refreshed.
    /// </summary>
    public class ActivitySection 
    {
        /// <summary>
        /// Payload for the section; it stays null when the one-argument constructor is used.
        /// </summary>
        public object Data1 { get; set; }
        public activitySectionTypes SectionType { get; set; }

        public event EventHandler UpdateData;

        public ActivitySection(activitySectionTypes SectionType)
        {
            this.SectionType = SectionType;
        }
        public ActivitySection(activitySectionTypes SectionType, object Data1)
        {
            this.SectionType = SectionType;
            this.Data1 = Data1;
        }

        /// <summary>
        /// Raises UpdateData with this section as sender; with no subscribers the null check makes
        /// it do nothing.
        /// </summary>
        public void NotifyUpdateData()
        {
            if (UpdateData != null)
            {
                UpdateData(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Main menu screen. Its list rows are plain objects, so the type of each object decides both
    /// how its row is drawn and what a tap does. For strings, the exact value decides.
    /// </summary>
    public class vcDashboardMenu : BaseView
    {
        /// <summary>
        /// Created on the first CALL_DESTINATION popup click and reused for later ones. It stays
        /// null until then, which is why the attach and detach code checks it.
        /// </summary>
        private taskCheckServicePopupDestination TaskCheckServicePopupDestination;

        /// <summary>
        /// Set in OnCreate. Every handler and PopulateListToRender read session, workspace and pet
        /// data through it, so they depend on OnCreate having run.
        /// </summary>
        private KMClient pKMClient = null;
        /// <summary>
        /// Counts taps on the app version row. It is only ever incremented, so the exception in
        /// that case fires once, on the fifteenth tap.
        /// </summary>
        private int pTestCrashCounter = 0;

        /// <summary>
        /// The layout must be built before the lookup, because FindViewByInstanceName searches the
        /// children that CreateViewComponents adds under the name lvMainMenu.
        /// </summary>
        public vcDashboardMenu()
        {
            CreateViewComponents();
            lvMainMenu = this.FindViewByInstanceName<ListView>("lvMainMenu");
        }

        /// <summary>
        /// Builds the view tree in code against a 320 by 568 portrait design size and adds a single
        /// white list view to the root. The root and the list are each configured between
        /// SuspendLayout and ResumeLayout(true).
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            IsOnMeasureRunning = false;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            ListView MainMenuList = new ListView();
            MainMenuList.SuspendLayout();
            MainMenuList.PlayAudioTickOnRowChange = false;
            MainMenuList.ViewType = enumListViewType.lvtList;
            MainMenuList.HideSelection = true;
            MainMenuList.LoadingItemsTemplates = null;
            MainMenuList.IsLoading = false;
            MainMenuList.LoadingPerc = 0d;
            // The constructor looks up this instance name to fill lvMainMenu; changing it here
            // alone leaves the field null.
            MainMenuList.InstanceName = "lvMainMenu";
            MainMenuList.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            MainMenuList.Style.ForeColor2 = new ARGBColor(255, 255, 255, 255);
            MainMenuList.Style.HintColor = new ARGBColor(255, 255, 255, 255);
            MainMenuList.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            MainMenuList.Style.Opacity = 1d;
            MainMenuList.RowDynamicHeight = true;
            MainMenuList.ResumeLayout(true);
            RootView.Children.Add(MainMenuList);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            RootView.Style.Opacity = 1d;
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }

        /// <summary>
        /// Fetches the client before wiring the list events, because the handlers registered in
        /// AttachEvents dereference pKMClient.
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();

            AttachEvents();
        }

        /// <summary>
        /// Registers every row control type the template selector can return, then hooks the list's
        /// three events. These stay attached for the view's life, unlike the client events, which
        /// are added on resume and removed on pause.
        /// </summary>
        private void AttachEvents()
        {
            lvMainMenu.Register(typeof(rowServicePopup));
            lvMainMenu.Register(typeof(rowNotificationDisabled));
            lvMainMenu.Register(typeof(rowRequestReview));
            lvMainMenu.Register(typeof(rowUserProfile));
            lvMainMenu.Register(typeof(rowPetProfile));
            lvMainMenu.Register(typeof(rowSection));
            lvMainMenu.Register(typeof(rowSectionSeparator));
            lvMainMenu.Register(typeof(rowSectionSeparatorTitle));
            lvMainMenu.Register(typeof(rowLogout));
            lvMainMenu.Register(typeof(rowAddPet));
            lvMainMenu.Register(typeof(rowReplaceRenronix));
            lvMainMenu.Register(typeof(rowAppVersion));
            lvMainMenu.Register(typeof(rowItemSeparator));
            lvMainMenu.Register(typeof(rowBlankSpace));
            lvMainMenu.OnItemTemplateSelection += LvMainMenu_OnItemTemplateSelection;
            lvMainMenu.SelectedItemChanged += LvMainMenu_SelectedItemChanged;
            lvMainMenu.OnDoAction += LvMainMenu_OnDoAction;
        }

        /// <summary>
        /// Handles actions raised by row controls. Any action whose name contains SERVICE_POPUP
        /// hides the popup and rebuilds the list without it. Only SERVICE_POPUP_ACTION also logs
        /// the click and follows the popup's action type: OPEN_DESTINATION opens the page at once,
        /// while CALL_DESTINATION first asks the server through a task and acts on its answer in
        /// HTTPCheckServicePopupDestination_OnComplete.
        /// </summary>
        private void LvMainMenu_OnDoAction(object sender, object DataContext, string Action, OnDoActionEventArgs e)
        {
            if (Action == "POPULATE_LIST")
            {
                RunOnUIThread(() => PopulateListToRender());
            }

            if (Action.Contains("SERVICE_POPUP"))
            {
                // Clearing the flag first makes the rebuild below skip the popup row and fall back
                // to the review prompt check.
                pKMClient.KMSession.ShowServicePopup = false;
                RunOnUIThread(() => PopulateListToRender());

                if (Action == "SERVICE_POPUP_ACTION")
                {
                    com.zalvono.ui.ZALVONOApplication.GetInstance().LogFirebaseEvent("service_popup_clicked", new string[] { "popup_id", pKMClient.KMSession.ServicePopup.ID });

                    switch (pKMClient.KMSession.ServicePopup.ActionType)
                    {
                        case ServicePopupActionTypes.OPEN_DESTINATION:
                            pKMClient.KMSession.OpenServicePage(Window, pKMClient.KMSession.ServicePopup.DestinationURL, pKMClient.KMSession.ServicePopup.DestinationURLParams);
                            break;

                        case ServicePopupActionTypes.CALL_DESTINATION:
                            StartHTTPCheckServicePopupDestination();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Acts on a tapped row according to the type of its data object, then clears the selection
        /// so the same row can be tapped again.
        /// </summary>
        private void LvMainMenu_SelectedItemChanged(object sender, EventArgs e)
        {
            // Zero divisor for the AppVersion case; integer division by it throws
            // DivideByZeroException.
            int ZeroValue = 0;

            // The row's data object decides the action: User and PetRenronix open profiles,
            // strings are matched against MenuRowHelper constants.
            if (lvMainMenu.SelectedItem is User)
            {
                OpenWindow(typeof(wndUserProfile));
            }
            if (lvMainMenu.SelectedItem is PetRenronix)
            {
                PetRenronix PetK = (PetRenronix)lvMainMenu.SelectedItem;
                // The pet profile window reads the pet from SelectedPetRenronixForProfile, so it
                // must be set before the window opens.
                pKMClient.WorkSpace.SelectedPetRenronixForProfile = PetK;
                OpenWindow(typeof(wndPetProfile));
            }
            if (lvMainMenu.SelectedItem is string)
            {
                // Strings are compared with MenuRowHelper constants, the same values
                // PopulateListToRender put into the list.
                string row = ((string)lvMainMenu.SelectedItem);

                LaunchParams Param = new LaunchParams();

                switch (row)
                {
                    case MenuRowHelper.AddPet:
                        // In demo or maintenance mode the case ends without a dialog. Otherwise
                        // the user picks Add, which opens the new-pet window, or Replace, which
                        // goes through StartReplace.
                        if (ViewHelper.IsDemoOrMaintenance(this, true, false, false, false, true)) break;
                        DialogManager.Instance.ShowDialogDoubleButton(this, "", CommonGetTText("add_or_replace_title"), CommonGetTText("add_or_replace"), CommonGetTText("add"), StartAddPet, CommonGetTText("replace"), StartReplace);
                        break;

                    case MenuRowHelper.ReplaceRenronix:
                        // In demo mode a lock dialog is shown instead; returning here also skips
                        // clearing the selection at the end of the method.
                        if (pKMClient.WorkSpace.IsDemo)
                        {
                            DialogManager.Instance.ShowDialog_Demo_Lock(this);
                            return;
                        }

                        StartReplace();
                        break;

                    case MenuRowHelper.SafePlaceWifi:
                        TutorialManager.Start(this, "SafePlaceWifi", "vcSafePlaceWifi", typeof(vcSafePlaceWiFi));
                        break;

                    case MenuRowHelper.Geofences:
                    // GeofencesSeparator takes the place of the Geofences row when
                    // HaveRenronixEVOorCATorDOG is false, so both open the same page.
                    case MenuRowHelper.GeofencesSeparator:
                        OpenPageInNewWindow(typeof(vcGeofences));
                        break;

                    case MenuRowHelper.History:
                        OpenPageInNewWindow(typeof(vcHistory));
                        break;

                    case MenuRowHelper.Notifications:
                        OpenPageInNewWindow(typeof(vcNotifications));
                        break;

                    case MenuRowHelper.RalvenorOfferts:
                        // SelectedAppContent is set before GetURL is called; the Shop case follows
                        // the same two steps.
                        pKMClient.WorkSpace.SelectedAppContent = AppContent.TELEFONICA_TEST_LINK;
                        OpenUrl(AppContentManager.GetURL());
                        break;

                    case MenuRowHelper.SupportTool:
                        // As with ReplaceRenronix, demo mode shows the lock dialog and returns
                        // before the selection is cleared.
                        if (pKMClient.WorkSpace.IsDemo)
                        {
                            DialogManager.Instance.ShowDialog_Demo_Lock(this);
                            return;
                        }

                        pKMClient.WorkSpace.SelectedAppContent = AppContent.SUPPORT_TOOL;
                        // The support tool page opens in a new window with a black status bar.
                        WindowOptions Options = new WindowOptions();
                        Options.StatusBarBackColor = Color.Black;
                        OpenPageInNewWindow(typeof(vcWebViewSupportTool), Options);
                        break;

                    case MenuRowHelper.Tutorials:
                        OpenPageInNewWindow(typeof(vcTutorials));
                        break;

                    case MenuRowHelper.Shop:
                        pKMClient.WorkSpace.SelectedAppContent = AppContent.SHOP;
                        OpenUrl(AppContentManager.GetURL());
                        break;

                    case MenuRowHelper.Settings:
                        OpenPageInNewWindow(typeof(vcSettings));
                        break;

                    case MenuRowHelper.Logout:
                        // Logout happens only if the user confirms; the cancel button has no
                        // callback.
                        DialogManager.Instance.ShowDialogDoubleButton(this, "", CommonGetTText("evo_logout"), CommonGetTText("logout_text_confirm"), CommonGetTText("yes_uppercase"), () => pKMClient.NotifyForceLogout(), CommonGetTText("evo_cancel"), null);
                        break;

                    case MenuRowHelper.AppVersion:
                        // On exactly the fifteenth tap the division below throws; later taps move
                        // the counter past 15 and do nothing.
                        pTestCrashCounter++;

                        if (pTestCrashCounter == 15)
                        {
                            int CrashResult = 0 / ZeroValue;
                        }
                        break;
                }
            }

            // Resetting the selection lets the same row fire again on its next tap. If clearing
            // raises SelectedItemChanged again, the null item matches no branch and this check
            // stops further resets.
            if (lvMainMenu.SelectedItem != null) lvMainMenu.SelectedItem = null;
        }

        private void StartAddPet()
        {
            OpenWindow(typeof(wndAddNewRenronix));
        }

        /// <summary>
        /// Waits 400 milliseconds, then on the UI thread shows the device chooser with
        /// ShowReplacePage as its callback. It is reached from the Replace button of the
        /// add-or-replace dialog and from the ReplaceRenronix row.
        /// </summary>
        private void StartReplace()
        {
            RunDeferer(() => RunOnUIThread(() => DialogManager.Instance.ShowDialogChoseRenronixToReplace(this, ShowReplacePage, null, new DialogOptions())), 400);
        }

        /// <summary>
        /// Picks the row control for each list object. Object types map directly. Strings are
        /// matched on literal values equal to MenuRowHelper constants, and any other string, such
        /// as GEOFENCES, HISTORY, SHOP or SETTINGS, falls to the generic rowSection. Handled is set
        /// for every object.
        /// </summary>
        private void LvMainMenu_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
            if (e.DataContext is ServicePopupItem)
            {
                e.ControlType = typeof(rowServicePopup);
            }
            if (e.DataContext is User)
            {
                e.ControlType = typeof(rowUserProfile);
            }
            if (e.DataContext is PetRenronix)
            {
                e.ControlType = typeof(rowPetProfile);
            }
            if (e.DataContext is string)
            {
                switch ((string)e.DataContext)
                {
                    case "NOTIFICATION_DISABLED":
                        e.ControlType = typeof(rowNotificationDisabled);
                        break;

                    case "REQUEST_REVIEW":
                        e.ControlType = typeof(rowRequestReview);
                        break;

                    case "Logout":
                        e.ControlType = typeof(rowLogout);
                        break;

                    case "ADD_A_NEW_PET":
                        e.ControlType = typeof(rowAddPet);
                        break;

                    case "REPLACE_RENRONIX":
                        e.ControlType = typeof(rowReplaceRenronix);
                        break;

                    case "APP VERSION":
                        e.ControlType = typeof(rowAppVersion);
                        break;

                    case "ITEM_SEPARATOR":
                        e.ControlType = typeof(rowItemSeparator);
                        break;

                    case "BLANK_SPACE":
                        e.ControlType = typeof(rowBlankSpace);
                        break;

                    case "SAFE_PLACE_WIFI":
                        // SAFE_PLACE_WIFI is drawn as a titled separator;
                        // MenuRowHelper.GetSeparatorTitle returns a title only for this row.
                        e.ControlType = typeof(rowSectionSeparatorTitle);
                        break;

                    case "GEOFENCES_SEPARATOR":
                    // SUPPORT_TOOL shares the separator row control with GEOFENCES_SEPARATOR
                    // instead of using the generic section row.
                    case "SUPPORT_TOOL":
                        e.ControlType = typeof(rowSectionSeparator);
                        break;

                    default:
                        e.ControlType = typeof(rowSection);
                        break;
                }
            }

            e.Handled = true;
        }

        /// <summary>
        /// Outside demo mode, shows the notification permission prompt when notifications are off
        /// and the user has not declined before. Yes asks the platform for permission; No stores
        /// the opt-out so later starts skip the prompt.
        /// </summary>
        public override void OnStart()
        {
            if (pKMClient.WorkSpace.IsDemo) return;

            if (!com.zalvono.ui.ZALVONOApplication.GetInstance().AreNotificationsEnabled() && pKMClient.KMSession.AppSettings.RequireNotificationPermissionDisabled == false)
            {
                DialogManager.Instance.ShowDialogDoubleButton(this, null, CommonGetTText("alert_notif_titolo_menu"), CommonGetTText("alert_notif_text_menu"), CommonGetTText("yes_uppercase"), RequireNotificationsPermission, CommonGetTText("no_uppercase"), DontShowAgainRequireNotificationsPermission);
            }
        }

        /// <summary>
        /// Subscribing before the rebuild means that a data change arriving after the build also
        /// refreshes the list.
        /// </summary>
        public override void OnResume()
        {
            AttachEventsOnResume();
            PopulateListToRender();
        }

        /// <summary>
        /// Removes the client and task handlers so a paused screen does not rebuild its list or act
        /// on the task result.
        /// </summary>
        public override void OnPause()
        {
            DetachEventsOnPause();
        }

        protected ListView lvMainMenu;

        private void ShowReplacePage()
        {
            OpenPageInNewWindow(typeof(vcPetProfileSettingsReplaceRenronix));
        }

        private void RequireNotificationsPermission()
        {
            ZALVONOApplication.GetInstance().RequireNotificationsPermission();
        }

        private void DontShowAgainRequireNotificationsPermission()
        {
            pKMClient.KMSession.AppSettings.RequireNotificationPermissionDisabled = true;
            pKMClient.KMSession.AppSettings.SaveChanges();
        }

        /// <summary>
        /// Rebuilds the whole list from current data and hands it to the list view, replacing the
        /// earlier contents. The order is fixed: service popup or review prompt, the user, each pet
        /// in collection order, add and replace rows, device features when a device exists, then
        /// support, tutorials, shop, settings, logout, version and a trailing blank space, with
        /// separators between entries.
        /// </summary>
        private void PopulateListToRender()
        {
            List<object> MenuRenderList = new List<object>();

            // A visible service popup takes the top slot and suppresses the review prompt; each
            // rebuild while it shows logs another showed event.
            if (pKMClient.KMSession.ShowServicePopup)
            {
                MenuRenderList.Add(pKMClient.KMSession.ServicePopup);
                com.zalvono.ui.ZALVONOApplication.GetInstance().LogFirebaseEvent("service_popup_showed", new string[] { "popup_id", pKMClient.KMSession.ServicePopup.ID });
            }
            else
            {
                if (pKMClient.WorkSpace.SelectedPetRenronix.ServiceState == enumServiceState.ssNormal)
                {
                    AppSettings AppSettings = pKMClient.KMSession.AppSettings;

                    // The review row needs asking to be allowed and more than 20 days since the
                    // last request: a request 21 days ago qualifies, one exactly 20 days ago does
                    // not.
                    if ((AppSettings.ReviewCanAsk == true) && (DateTime.Now - AppSettings.ReviewLastRequest > TimeSpan.FromDays(20)))
                    {
                        MenuRenderList.Add("REQUEST_REVIEW");
                    }
                }
            }

            MenuRenderList.Add(pKMClient.KMSession.UserData);

            // ToList builds a separate list, so the loop walks that list rather than the
            // collection itself.
            List<PetRenronix> ArrayOfKippysSorted =  pKMClient.KMPetRenronix.PetRenronixColl.ToList();
            for (int i = 0; i < ArrayOfKippysSorted.Count; i++)
            {
                MenuRenderList.Add(ArrayOfKippysSorted[i]);
            }
            MenuRenderList.Add(MenuRowHelper.AddPet);
            MenuRenderList.Add(MenuRowHelper.ReplaceRenronix);

            // Worked example with one device for which HaveRenronixEVOorCATorDOG is false: user,
            // pet, ADD_A_NEW_PET, REPLACE_RENRONIX, GEOFENCES_SEPARATOR, HISTORY, ITEM_SEPARATOR,
            // NOTIFICATIONS, then the fixed tail. When HasAtLeastARenronix is false,
            // REPLACE_RENRONIX is followed directly by SUPPORT_TOOL.
            if (pKMClient.KMPetRenronix.HasAtLeastARenronix)
            {
                if (pKMClient.KMPetRenronix.HaveRenronixEVOorCATorDOG)
                {
                    MenuRenderList.Add(MenuRowHelper.SafePlaceWifi);
                    MenuRenderList.Add(MenuRowHelper.ItemSeparator);
                    MenuRenderList.Add(MenuRowHelper.Geofences);
                    MenuRenderList.Add(MenuRowHelper.ItemSeparator);
                }
                else
                {
                    MenuRenderList.Add(MenuRowHelper.GeofencesSeparator);
                }

                MenuRenderList.Add(MenuRowHelper.History);
                MenuRenderList.Add(MenuRowHelper.ItemSeparator);
                MenuRenderList.Add(MenuRowHelper.Notifications);
            }

            MenuRenderList.Add(MenuRowHelper.SupportTool);
            MenuRenderList.Add(MenuRowHelper.ItemSeparator);
            MenuRenderList.Add(MenuRowHelper.Tutorials);
            MenuRenderList.Add(MenuRowHelper.ItemSeparator);
            MenuRenderList.Add(MenuRowHelper.Shop);
            MenuRenderList.Add(MenuRowHelper.ItemSeparator);
            MenuRenderList.Add(MenuRowHelper.Settings);
            MenuRenderList.Add(MenuRowHelper.ItemSeparator);
            MenuRenderList.Add(MenuRowHelper.Logout);
            MenuRenderList.Add(MenuRowHelper.AppVersion);
            MenuRenderList.Add(MenuRowHelper.BlankSpace);
            // Only the assignment is marshalled to the UI thread; the list itself is built on the
            // calling thread.
            RunOnUIThread(() => lvMainMenu.ItemsSource = MenuRenderList);
        }

        /// <summary>
        /// Called from OnResume. Each subscription here is paired with a removal in
        /// DetachEventsOnPause, so a pause and resume leave one handler per event.
        /// </summary>
        public void AttachEventsOnResume()
        {
            pKMClient.KMPetRenronix.PetRenronixCollElementsChanged += KMPetRenronix_PetRenronixCollElementsChanged;
            pKMClient.KMSession.OnServicePopupChanged += KMSession_OnServicePopupChanged;
            if (TaskCheckServicePopupDestination != null) TaskCheckServicePopupDestination.OnComplete += HTTPCheckServicePopupDestination_OnComplete;
        }

        public void DetachEventsOnPause()
        {
            if (pKMClient != null)
            {
                if (pKMClient.WorkSpace != null) pKMClient.KMPetRenronix.PetRenronixCollElementsChanged -= KMPetRenronix_PetRenronixCollElementsChanged;
                if (pKMClient.KMSession != null) pKMClient.KMSession.OnServicePopupChanged -= KMSession_OnServicePopupChanged;
            }

            // The handler is added when the task is first created and again on each resume, so a
            // task created earlier keeps this detach meaningful.
            if (TaskCheckServicePopupDestination != null) TaskCheckServicePopupDestination.OnComplete -= HTTPCheckServicePopupDestination_OnComplete;
        }

        /// <summary>
        /// Both data-change handlers rebuild the full list rather than updating single rows.
        /// </summary>
        private void KMSession_OnServicePopupChanged(object sender, EventArgs e)
        {
            PopulateListToRender();
        }

        /// <summary>
        /// The added, removed and reorder values are ignored; any change triggers a full rebuild.
        /// </summary>
        private void KMPetRenronix_PetRenronixCollElementsChanged(object sender, int Added, int Removed, bool Reorder)
        {
            PopulateListToRender();
        }

        private void StartHTTPCheckServicePopupDestination()
        {
            // One task is created and reused; its handler is added at creation and re-added on
            // resume after each pause, so repeated clicks never add duplicates.
            if (TaskCheckServicePopupDestination == null)
            {
                TaskCheckServicePopupDestination = new taskCheckServicePopupDestination();
                TaskCheckServicePopupDestination.OnComplete += new OnCompleteEventHandler(HTTPCheckServicePopupDestination_OnComplete);
            }

            // Runs the task under a full-page loader; its result arrives in
            // HTTPCheckServicePopupDestination_OnComplete.
            StartTask(TaskCheckServicePopupDestination, DialogManager.Instance.UIOption_Fullpage_Loader(false));
        }

        /// <summary>
        /// Acts on the server's answer for a CALL_DESTINATION popup: it opens the returned page, or
        /// shows the returned text in a single-button dialog. When ResultOK is false nothing is
        /// shown.
        /// </summary>
        private void HTTPCheckServicePopupDestination_OnComplete(object sender)
        {
            if (TaskCheckServicePopupDestination.ResultOK)
            {
                switch (TaskCheckServicePopupDestination.ResultItem.ActionType)
                {
                    case ServicePopupDestinationResultActionTypes.OPEN_DESTINATION:
                        pKMClient.KMSession.OpenServicePage(Window, TaskCheckServicePopupDestination.ResultItem.DestinationURL, TaskCheckServicePopupDestination.ResultItem.DestinationURLParams);
                        break;

                    case ServicePopupDestinationResultActionTypes.SHOW_DIALOG:
                        // Shown on the UI thread; the button has no callback, so it only closes
                        // the dialog.
                        RunOnUIThread(() => DialogManager.Instance.ShowDialogSingleButton(
                            this,
                            "",
                            "",
                            TaskCheckServicePopupDestination.ResultItem.DialogText,
                            TaskCheckServicePopupDestination.ResultItem.DialogBtnText, null
                            ));
                        break;
                }
            }

        }
    }

    /// <summary>
    /// Holds the string markers placed in the menu list, plus lookups that give a row's title key,
    /// separator title and icon. The values must match the literals in
    /// LvMainMenu_OnItemTemplateSelection.
    /// </summary>
    public static class MenuRowHelper
    {
        /// <summary>
        /// PopulateListToRender adds the review row as a literal string equal to RequestReview, and
        /// the popup row as the popup object itself rather than this string.
        /// </summary>
        public const string ServicePopup = "SERVICE_POPUP";
        public const string NotificationDisabled = "NOTIFICATION_DISABLED";
        public const string RequestReview = "REQUEST_REVIEW";
        public const string AddPet = "ADD_A_NEW_PET";
        public const string ReplaceRenronix = "REPLACE_RENRONIX";
        public const string SafePlaceWifi = "SAFE_PLACE_WIFI";
        public const string Geofences = "GEOFENCES";
        public const string GeofencesSeparator = "GEOFENCES_SEPARATOR";
        public const string History = "HISTORY";
        public const string Notifications = "NOTIFICATIONS";
        public const string RalvenorOfferts = "RALVENOR";
        public const string SupportTool = "SUPPORT_TOOL";
        public const string Tutorials = "TUTORIALS";
        public const string Shop = "SHOP";
        public const string Settings = "SETTINGS";
        public const string Logout = "Logout";
        public const string AppVersion = "APP VERSION";
        public const string ItemSeparator = "ITEM_SEPARATOR";
        public const string BlankSpace = "BLANK_SPACE";

        /// <summary>
        /// Gives a title only for SafePlaceWifi, the one row drawn as a titled separator; every
        /// other row gets an empty string.
        /// </summary>
        public static string GetSeparatorTitle(string row)
        {
            string Val = "";
            switch (row)
            {
                case SafePlaceWifi:
                    Val = "trackers_settings";
                    break;

                default:
                    Val = "";
                    break;
            }

            return Val;
        }

        /// <summary>
        /// Returns the title key for section rows; rows not listed, such as AddPet or Logout, get
        /// an empty string.
        /// </summary>
        public static string GetTitleEntry(string row)
        {
            string Val = "";
            switch (row)
            {
                case SafePlaceWifi:
                    Val = "energy_saving_area";
                    break;

                case Geofences:
                    Val = "evo_geofences";
                    break;

                case History:
                    Val = "history";
                    break;

                case Notifications:
                    Val = "notification_upcase";
                    break;

                case RalvenorOfferts:
                    Val = "ralvenor_offers";
                    break;

                case SupportTool:
                    Val = "support_tool";
                    break;

                case Tutorials:
                    Val = "tutorials";
                    break;

                case Shop:
                    Val = "evo_shop";
                    break;

                case Settings:
                    Val = "settings";
                    break;
            }
            return Val;
        }

        /// <summary>
        /// Returns the relative icon path; rows not listed give an empty path, and RalvenorOfferts
        /// shares the shop icon.
        /// </summary>
        public static string GetIconPath(string row)
        {
            string Val = "";
            switch (row)
            {
                case SafePlaceWifi:
                    Val = "Resources\\Buttons\\safe_icon.png";
                    break;

                case Geofences:
                    Val = "Resources\\Buttons\\geofence_icon.png";
                    break;

                case History:
                    Val = "Resources\\Icons\\calendar.png";
                    break;

                case Notifications:
                    Val = "Resources\\Buttons\\notification.png";
                    break;

                case RalvenorOfferts:
                    Val = "Resources\\Buttons\\shop.png";
                    break;

                case SupportTool:
                    Val = "Resources\\Buttons\\help.png";
                    break;

                case Tutorials:
                    Val = "Resources\\Buttons\\tutorials.png";
                    break;

                case Shop:
                    Val = "Resources\\Buttons\\shop.png";
                    break;

                case Settings:
                    Val = "Resources\\Buttons\\settings.png";
                    break;
            }

            return Val;
        }
    }
}
