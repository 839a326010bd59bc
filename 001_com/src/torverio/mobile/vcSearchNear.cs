/*
 * Shows users near the device's location in a searchable list, gated on the location permission.
 * OnCreate subscribes to permission results and to the client's location changes. OnResume does
 * one of three things: it shows the no-permission panel, sends the first search, or, once
 * permission is granted, hides the panel and restarts location updates. Searches go through
 * StartHTTPSearchNear, and a location change triggers a new search only after five minutes have
 * passed. A successful response is merged into pLoadedNearUsers on the UI thread; Search then
 * reapplies the text filter and the list is redrawn.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.ComponentModel;

namespace com.torverio.mobile
{
    /// <summary>
    /// OnCreate must run before any handler that uses pKMClient or pLoadedNearUsers, since both are
    /// set there and not in the constructor.
    /// </summary>
    public class vcSearchNear : BaseView
    {
        private KMClient pKMClient;

        /// <summary>
        /// Created lazily on the first StartHTTPSearchNear call and reused afterwards, so its
        /// OnComplete handler is attached once.
        /// </summary>
        private httpSearchNear HTTPSearchNear = null;
        /// <summary>
        /// Bound to the list in OnStart; Search swaps in a filtered subset while search text is
        /// present.
        /// </summary>
        private MergeableList<SocialUserItem> pLoadedNearUsers;
        /// <summary>
        /// True until the end of the first OnResume, where it selects the branch that sends the
        /// initial search.
        /// </summary>
        private bool pIsFirstOnResume = true;
        /// <summary>
        /// Start time of the last search, used for the five-minute limit on location-driven
        /// searches. It stays DateTime.MinValue until a search runs, so the first location change
        /// always searches.
        /// </summary>
        private DateTime pLastSearch;

        protected Button btnBack;
        protected TextBox tbSearch;
        protected ListView lvSearchNear;
        protected LinearLayout llGPSDisable;
        protected Button btnGPSDisable;

        /// <summary>
        /// CreateViewComponents must run first, because these lookups rely on the InstanceName
        /// strings it assigns.
        /// </summary>
        public vcSearchNear()
        {
            CreateViewComponents();
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            tbSearch = this.FindViewByInstanceName<TextBox>("tbSearch");
            lvSearchNear = this.FindViewByInstanceName<ListView>("lvSearchNear");
            llGPSDisable = this.FindViewByInstanceName<LinearLayout>("llGPSDisable");
            btnGPSDisable = this.FindViewByInstanceName<Button>("btnGPSDisable");
        }


        #region EVENTS
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            pLoadedNearUsers = new MergeableList<SocialUserItem>();
            AttachEvents();
        }
        private void AttachEvents()
        {
            // These two subscriptions are to objects outside this view and are the ones removed in
            // OnDestroy. Because OnPause is empty, both stay active while the screen is paused.
            Window.PermissionsManager.OnPermissionsResult += PermissionsManager_OnPermissionsResult;
            pKMClient.UserLocationChanged += PKMClient_UserLocationChanged;
            
            lvSearchNear.Register(typeof(rowSearchNear));
            lvSearchNear.OnItemTemplateSelection += LvSearchNear_OnItemTemplateSelection;
            btnBack.Click += BtnBack_Click;
            tbSearch.PropertyChanged += TbSearch_PropertyChanged;

            btnGPSDisable.Click += BtnGPSDisable_Click;
        }

        /// <summary>
        /// The user's answer arrives later through PermissionsManager_OnPermissionsResult, which
        /// shows or hides the panel.
        /// </summary>
        private void BtnGPSDisable_Click(object sender, EventArgs e)
        {
            Window.PermissionsManager.AskPermission(enumZALVONOPermissions.Location);
        }

        /// <summary>
        /// Example: a search runs at 10:00. A location change at 10:03 (3 min) is ignored, and one
        /// at 10:06 (6 min &gt; 5) stamps 10:06 and searches. The stamp is set before the request,
        /// so a failed request still blocks the next five minutes.
        /// </summary>
        private void PKMClient_UserLocationChanged(object sender, EventArgs e)
        {
            if(DateTime.Now - pLastSearch > TimeSpan.FromMinutes(5))
            {
                pLastSearch = DateTime.Now;
                StartHTTPSearchNear();
            }
        }


        /// <summary>
        /// Filters only once users are loaded, so typing into an empty list does nothing here. The
        /// text is applied later, when a response handler calls Search.
        /// </summary>
        private void TbSearch_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Text" && pLoadedNearUsers.Count > 0)
            {
                Search(tbSearch.Text);
            }
        }
        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }
        /// <summary>
        /// Handled is set for every item, but ControlType is assigned only for SocialUserItem data.
        /// </summary>
        private void LvSearchNear_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
            if (e.DataContext is SocialUserItem)
            {
                e.ControlType = typeof(rowSearchNear);
            }

            e.Handled = true;
        }
        /// <summary>
        /// Only a denied Location result shows the panel. Every other result, including a grant or
        /// a result for a different permission, hides the panel and calls
        /// LocationService.StartUpdate. No search is sent from here; one follows through
        /// PKMClient_UserLocationChanged.
        /// </summary>
        private void PermissionsManager_OnPermissionsResult(object sender, enumZALVONOPermissions permission, bool granted)
        {
            if(permission == enumZALVONOPermissions.Location && !granted)
            {
                llGPSDisable.Layout.Visibility = Visibility.Visible;
            }
            else
            {
                llGPSDisable.Layout.Visibility = Visibility.Invisible;
                
                Context.Services.LocationService.StartUpdate(pKMClient, true, true, false);
            }
        }
        #endregion


        #region WINDOW LIFECYCLE
        public override void OnStart()
        {
            // Binds the full list; later Search calls may replace this binding with a filtered
            // one.
            lvSearchNear.ItemsSource = pLoadedNearUsers;
        }

        /// <summary>
        /// Checked in order. Without permission the panel is shown and nothing is sent. On the
        /// first resume with permission, the initial search goes out. On a later resume with
        /// permission while the panel is still visible, the panel is hidden and location updates
        /// restart. If permission was missing on the first resume, OnResume sends no search; the
        /// first one comes from a location change.
        /// </summary>
        public override void OnResume()
        {
            if(Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.Location) != enumZALVONOPermissionStatus.Granted)
            {
                llGPSDisable.Layout.Visibility= Visibility.Visible;
            }
            else if (pIsFirstOnResume)
            {
                pLastSearch = DateTime.Now;
                StartHTTPSearchNear();
            }
            else if (llGPSDisable.Layout.Visibility == Visibility.Visible)
            {
                llGPSDisable.Layout.Visibility = Visibility.Invisible;
                Context.Services.LocationService.StartUpdate(pKMClient, true, true, false);
            }
            // Cleared after the checks, whichever branch ran.
            if (pIsFirstOnResume)
            {
                pIsFirstOnResume = false;
            }
        }

        /// <summary>
        /// Nothing is detached here, so permission and location events still reach this screen
        /// while it is paused.
        /// </summary>
        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
            Window.PermissionsManager.OnPermissionsResult -= PermissionsManager_OnPermissionsResult;
            pKMClient.UserLocationChanged -= PKMClient_UserLocationChanged;
        }
        #endregion


        #region HTTP REQUESTS

        /// <summary>
        /// Every search shows the full-page loader. No limit is applied here; callers control how
        /// often it runs through pLastSearch.
        /// </summary>
        private void StartHTTPSearchNear()
        {
            if (HTTPSearchNear == null)
            {
                HTTPSearchNear = new httpSearchNear();
                HTTPSearchNear.OnComplete += HTTPSearchNear_OnComplete;
            }
            StartTask(HTTPSearchNear, DialogManager.Instance.UIOption_Fullpage_Loader(false));
        }

        /// <summary>
        /// A failed request is ignored, so the list keeps its previous users. Because pLastSearch
        /// is not reset, the next location-driven retry still waits the full five minutes.
        /// </summary>
        private void HTTPSearchNear_OnComplete(object sender)
        {
            if (HTTPSearchNear.Result.State == EXAHTTPResultState.Success)
            {
                RunOnUIThread(delegate
                {
                    // NO_NEAR_USERS empties the list; this view has no separate empty-state text.
                    if (HTTPSearchNear.Result.Data.Result == enumSearchNear.RETURN_NO_NEAR_USERS)
                    {
                        pLoadedNearUsers.BeginEdit(false);
                        pLoadedNearUsers.Clear();
                        pLoadedNearUsers.EndEdit();
                    }
                    else if (HTTPSearchNear.Result.Data.Result == enumSearchNear.RETURN_SUCCESS)
                    {
                        pLoadedNearUsers.BeginEdit(false);
                        // Users from the response are merged into the existing items through
                        // AddOrMergeRange, and no sort is applied.
                        pLoadedNearUsers.AddOrMergeRange(HTTPSearchNear.Result.Data.Users, false);
                        pLoadedNearUsers.EndEdit();
                    }

                    // Search rebinds either the full or the filtered list, and RefreshData then
                    // redraws the rows.
                    Search(tbSearch.Text);
                    lvSearchNear.RefreshData();
                });
            }
        }

        /// <summary>
        /// Whitespace-only text counts as empty and binds the full list; otherwise the list is
        /// bound to the FindAll result over the loaded users.
        /// </summary>
        public void Search(string SearchText)
        {
            if (string.IsNullOrWhiteSpace(SearchText))
            {
                lvSearchNear.ItemsSource = pLoadedNearUsers;
                return;
            }

            lvSearchNear.ItemsSource = pLoadedNearUsers.FindAll(x => SearchPredicate(x, SearchText));
        }

        /// <summary>
        /// Case-insensitive substring match on the nickname, then on the pets' names. Example:
        /// "MAX" matches the nickname "maxi". A null Nickname or PetsNames throws at ToLower.
        /// </summary>
        private bool SearchPredicate(SocialUserItem user, string SearchText)
        {
            if (user.Nickname.ToLower().Contains(SearchText.ToLower()))
            {
                return true;
            }
            if (user.PetsNames.ToLower().Contains(SearchText.ToLower()))
            {
                return true;
            }

            return false;
        }
        #endregion


        #region VIEW COMPONENTS
        /// <summary>
        /// Builds the same grid as the conversations screen: a 60-unit header row with the back
        /// button and search box, and a content row holding the user list. A hidden permission
        /// panel is stacked over the list in that same row.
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
            RootView.LoadingPerc = 0;

            GridView grid = new GridView();
            grid.SuspendLayout();
            RowDefinition headerRow = new RowDefinition();
            headerRow.Height = new GridLength(60, GridLengthType.DependantPixel);
            grid.RowDefinitions.Add(headerRow);
            RowDefinition contentRow = new RowDefinition();
            contentRow.Height = new GridLength(1, GridLengthType.Star);
            contentRow.HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea;
            grid.RowDefinitions.Add(contentRow);
            grid.ShowCellGrid = false;
            grid.ClipChildren = true;
            grid.IsLoading = false;
            grid.CloseKeyboardOnTap = true;
            grid.LoadingPerc = 0;

            Button backButton = new Button();
            backButton.SuspendLayout();
            backButton.Title = "Button";
            backButton.IconMargin.Top = 4;
            backButton.IconMargin.Right = 4;
            backButton.IconMargin.Bottom = 4;
            backButton.IconMargin.Left = 4;
            backButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            backButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            backButton.State = enumCurrentState.csNormal;
            backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            backButton.NormalState.Title = "Button";
            backButton.NormalState.Icon = new FileReference();
            backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_3.png";
            backButton.NormalState.SourceID = "";
            backButton.NormalState.Style.ForeColor2 = null;
            backButton.NormalState.Style.HintColor = null;
            backButton.NormalState.Style.Opacity = 1;
            backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            backButton.DisabledState.Icon = null;
            backButton.DisabledState.Style.ForeColor2 = null;
            backButton.DisabledState.Style.HintColor = null;
            backButton.DisabledState.Style.Opacity = 1;
            backButton.HighlightedState.Icon = null;
            backButton.HighlightedState.Style.ForeColor2 = null;
            backButton.HighlightedState.Style.HintColor = null;
            backButton.HighlightedState.Style.Opacity = 1;
            backButton.SelectedState.Icon = null;
            backButton.SelectedState.Style.ForeColor2 = null;
            backButton.SelectedState.Style.HintColor = null;
            backButton.SelectedState.Style.Opacity = 1;
            backButton.ImagePosition = enumImagePosition.ipTop;
            backButton.IconScale = enumScaleMode.smScale;
            backButton.ImageSize = 20;
            backButton.ButtonStyle = enumButtonStyle.bsImage;
            backButton.CloseKeyboardOnTap = true;
            backButton.IsLoading = false;
            backButton.LoadingPerc = 0;
            backButton.InstanceName = "btnBack";
            backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            backButton.ResumeLayout(true);
            grid.Children.Add(backButton);

            TextBox searchBox = new TextBox();
            searchBox.SuspendLayout();
            searchBox.Text = "";
            searchBox.Hint = "search";
            searchBox.IconVisible = true;
            searchBox.IconSource = null;
            searchBox.NoWrap = true;
            searchBox.IsPassword = false;
            searchBox.HideKeyboard = false;
            searchBox.MultiLine = false;
            searchBox.HintMultilanguage = true;
            searchBox.InputType = enumInputType.itText;
            searchBox.InstanceName = "tbSearch";
            searchBox.Layout.Height = 36;
            searchBox.Layout.Margin.Right = 25;
            searchBox.Layout.Margin.Left = 50;
            searchBox.Style.BorderColor = new ARGBColor(0, 229, 225, 220);
            searchBox.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            searchBox.Style.ForeColor2 = null;
            searchBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            searchBox.Style.BackColor = new ARGBColor(30, 57, 65, 55);
            searchBox.Style.Opacity = 1;
            searchBox.Style.CornerRadius = 18;
            searchBox.ResumeLayout(true);
            grid.Children.Add(searchBox);

            ListView nearUsersList = new ListView();
            nearUsersList.SuspendLayout();
            nearUsersList.PlayAudioTickOnRowChange = false;
            nearUsersList.ViewType = enumListViewType.lvtList;
            nearUsersList.HideSelection = true;
            nearUsersList.LoadingItemsTemplates = null;
            nearUsersList.IsLoading = false;
            nearUsersList.LoadingPerc = 0;
            nearUsersList.InstanceName = "lvSearchNear";
            nearUsersList.Layout.Row = 1;
            nearUsersList.RowDynamicHeight = true;
            nearUsersList.ResumeLayout(true);
            grid.Children.Add(nearUsersList);

            // Vertical panel holding the no-permission text and the button that asks for the
            // location permission.
            LinearLayout gpsDisabledPanel = new LinearLayout();
            gpsDisabledPanel.SuspendLayout();
            gpsDisabledPanel.ClipChildren = true;
            gpsDisabledPanel.Orientation = Orientation.Vertical;
            gpsDisabledPanel.IsLoading = false;
            gpsDisabledPanel.CloseKeyboardOnTap = true;
            gpsDisabledPanel.LoadingPerc = 0;

            TextView noPermissionText = new TextView();
            noPermissionText.SuspendLayout();
            noPermissionText.Text = "social_search_near_no_permission";
            noPermissionText.TextCase = enumTextCase.tcUpper;
            noPermissionText.NoWrap = false;
            noPermissionText.MultiLanguage = true;
            // An empty InstanceName means the constructor never looks this text up.
            noPermissionText.InstanceName = "";
            noPermissionText.Layout.Row = 1;
            noPermissionText.Layout.Margin.Top = 20;
            noPermissionText.Layout.Margin.Right = 20;
            noPermissionText.Layout.Margin.Bottom = 20;
            noPermissionText.Layout.Margin.Left = 20;
            noPermissionText.Style.ForeColor2 = null;
            noPermissionText.Style.HintColor = null;
            noPermissionText.Style.Opacity = 1;
            noPermissionText.Style.TextAlignment = TextAlignment.Center;
            noPermissionText.ResumeLayout(true);
            gpsDisabledPanel.Children.Add(noPermissionText);

            Button gpsButton = new Button();
            gpsButton.SuspendLayout();
            gpsButton.Title = "evo_ble_without_location_gps_disable_button";
            gpsButton.IconMargin.Top = 4;
            gpsButton.IconMargin.Right = 4;
            gpsButton.IconMargin.Bottom = 4;
            gpsButton.IconMargin.Left = 4;
            gpsButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            gpsButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            gpsButton.State = enumCurrentState.csNormal;
            gpsButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            gpsButton.NormalState.Title = "evo_ble_without_location_gps_disable_button";
            gpsButton.NormalState.MultiLanguage = true;
            gpsButton.NormalState.TextCase = enumTextCase.tcUpper;
            gpsButton.NormalState.Icon = null;
            gpsButton.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            gpsButton.NormalState.Style.ForeColor2 = null;
            gpsButton.NormalState.Style.HintColor = null;
            gpsButton.NormalState.Style.BackColor = new ARGBColor(255, 136, 175, 40);
            gpsButton.NormalState.Style.Opacity = 1;
            gpsButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            gpsButton.NormalState.Style.FontSize = 9;
            gpsButton.NormalState.Style.FontWeight = enumFontWeights.fwBold;
            gpsButton.NormalState.Style.CornerRadius = 20;
            gpsButton.DisabledState.Icon = null;
            gpsButton.DisabledState.Style.ForeColor2 = null;
            gpsButton.DisabledState.Style.HintColor = null;
            gpsButton.DisabledState.Style.Opacity = 1;
            gpsButton.HighlightedState.Icon = null;
            gpsButton.HighlightedState.Style.ForeColor2 = null;
            gpsButton.HighlightedState.Style.HintColor = null;
            gpsButton.HighlightedState.Style.Opacity = 1;
            gpsButton.SelectedState.Icon = null;
            gpsButton.SelectedState.Style.ForeColor2 = null;
            gpsButton.SelectedState.Style.HintColor = null;
            gpsButton.SelectedState.Style.Opacity = 1;
            gpsButton.ImagePosition = enumImagePosition.ipTop;
            gpsButton.IconScale = enumScaleMode.smScale;
            gpsButton.ImageSize = 32;
            gpsButton.ButtonStyle = enumButtonStyle.bsText;
            gpsButton.CloseKeyboardOnTap = true;
            gpsButton.IsLoading = false;
            gpsButton.LoadingPerc = 0;
            // Must match the "btnGPSDisable" lookup in the constructor, which wires the permission
            // request to this button.
            gpsButton.InstanceName = "btnGPSDisable";
            gpsButton.Layout.MinWidth = 150;
            gpsButton.Layout.Height = 40;
            gpsButton.Layout.Margin.Right = 20;
            gpsButton.Layout.Margin.Left = 20;
            gpsButton.Layout.HorizontalAlignment = HorizontalAlignment.Center;
            gpsButton.ResumeLayout(true);
            gpsDisabledPanel.Children.Add(gpsButton);

            // Must match the "llGPSDisable" lookup. The panel sits in row 1 over the list, centred
            // vertically, and stays invisible until OnResume or a permission result shows it.
            gpsDisabledPanel.InstanceName = "llGPSDisable";
            gpsDisabledPanel.Layout.Row = 1;
            gpsDisabledPanel.Layout.Visibility = Visibility.Invisible;
            gpsDisabledPanel.Layout.VerticalAlignment = VerticalAlignment.Center;
            gpsDisabledPanel.Style.ForeColor2 = null;
            gpsDisabledPanel.Style.HintColor = null;
            gpsDisabledPanel.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            gpsDisabledPanel.Style.Opacity = 1;
            gpsDisabledPanel.ResumeLayout(true);
            grid.Children.Add(gpsDisabledPanel);

            grid.ResumeLayout(true);
            RootView.Children.Add(grid);
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }
        #endregion

    }
}
