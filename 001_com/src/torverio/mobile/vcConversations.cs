/*
 * Shows the user's social conversations in a searchable list and keeps that list refreshed.
 * OnCreate wires the back button, the list and the search box. OnResume subscribes to
 * incoming-message notifications and calls StartHTTPGetConversations, which also runs whenever a
 * message arrives. That method allows at most one HTTP request per 30 seconds, and in between it
 * reloads the list from the client's local database through UpdateWithResponse. UpdateWithResponse
 * merges and sorts the stored conversations on the UI thread and then reapplies the current search
 * text through Search. Tapping a row hands that conversation to vcConversation and opens
 * wndConversation.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.ComponentModel;

namespace com.torverio.mobile
{
    /// <summary>
    /// Fields are filled in two stages. The constructor builds and looks up the widgets, and
    /// OnCreate then fetches the client and creates the list, so any handler that uses pKMClient or
    /// pLoadedConversations depends on OnCreate having run.
    /// </summary>
    public class vcConversations : BaseView
    {
        private KMClient pKMClient;

        /// <summary>
        /// Created lazily on the first StartHTTPGetConversations call and reused for every later
        /// request, so its OnComplete handler is attached only once.
        /// </summary>
        private httpGetConversations HTTPGetConversations = null;
        /// <summary>
        /// _locker and _locked keep LvConversations_SelectedItemChanged from running its body again
        /// while it is still handling a selection.
        /// </summary>
        private object _locker = new object();
        /// <summary>
        /// Bound to the ListView while the search text is empty; Search binds a filtered subset
        /// instead whenever text is entered.
        /// </summary>
        private MergeableList<SocialConversationItem> pLoadedConversations;
        /// <summary>
        /// Start time of the last request. It stays DateTime.MinValue until the first request, so
        /// the first 30-second check always passes; a failed request moves it back by 30 seconds.
        /// </summary>
        private DateTime pLastConversationsUpdate;
        /// <summary>
        /// Chooses the loader style in StartHTTPGetConversations: true shows only errors, false
        /// shows a full-page loader.
        /// </summary>
        bool pHideLoader = true;
        bool _locked = false;

        protected Button btnBack;
        protected TextBox tbSearch;
        protected ListView lvConversations;
        protected TextView tvNoConversations;

        /// <summary>
        /// CreateViewComponents must run first, because the lookups below find widgets by the
        /// InstanceName strings set there; renaming one side without the other breaks the lookup.
        /// </summary>
        public vcConversations()
        {
            CreateViewComponents();
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            tbSearch = this.FindViewByInstanceName<TextBox>("tbSearch");
            lvConversations = this.FindViewByInstanceName<ListView>("lvConversations");
            tvNoConversations = this.FindViewByInstanceName<TextView>("tvNoConversations");
        }


        #region EVENTS
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            pLoadedConversations = new MergeableList<SocialConversationItem>();
            AttachEvents();
        }

        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            lvConversations.Register(typeof(rowConversation));
            lvConversations.OnItemTemplateSelection += LvConversations_OnItemTemplateSelection;
            lvConversations.SelectedItemChanged += LvConversations_SelectedItemChanged;
            tbSearch.PropertyChanged += TbSearch_PropertyChanged;
        }
        /// <summary>
        /// Paired with DetachEventsOnPause so the handler is attached only between resume and
        /// pause; without the detach, every resume would add another subscription and one message
        /// would trigger several refreshes.
        /// </summary>
        private void AttachEventsOnResume()
        {
            pKMClient.KMSocial.OnSocialMessageReceived += KMSocial_OnSocialMessageReceived;
        }
        private void DetachEventsOnPause()
        {
            pKMClient.KMSocial.OnSocialMessageReceived -= KMSocial_OnSocialMessageReceived;
        }
        /// <summary>
        /// The conversation ID is not used. Any incoming message triggers the same full refresh,
        /// subject to the 30-second limit.
        /// </summary>
        private void KMSocial_OnSocialMessageReceived(int conversationID)
        {
            StartHTTPGetConversations();
        }
        /// <summary>
        /// Refilters each time the Text property changes; other property changes are ignored.
        /// </summary>
        private void TbSearch_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Text")
            {
                Search(tbSearch.Text);
            }
        }
        /// <summary>
        /// Only the test-and-set of _locked happens inside the lock; the rest of the body runs
        /// outside it.
        /// </summary>
        private void LvConversations_SelectedItemChanged(object sender, EventArgs e)
        {
            lock (_locker)
            {
                if (_locked)
                    return;
                _locked = true;
            }

            if (lvConversations.SelectedItem is SocialConversationItem)
            {
                // The selected conversation is stored on vcConversation before wndConversation is
                // opened.
                vcConversation.Conversation = (SocialConversationItem)lvConversations.SelectedItem;
                // Opening a conversation whose last message is unread lowers the client's
                // MessageToRead counter by one.
                if (((SocialConversationItem)lvConversations.SelectedItem).LastMessageIsToRead)
                {
                    pKMClient.KMSocial.MessageToRead--;
                }
                OpenWindow(typeof(wndConversation));
            }
            // Clearing the selection makes a later tap on the same row a new selection change. If
            // clearing raises SelectedItemChanged again, that nested call finds _locked set and
            // returns at once.
            if(lvConversations.SelectedItem != null)
            {
                lvConversations.SelectedItem = null; //Reset
            }

            _locked = false;
        }
        /// <summary>
        /// Handled is set for every item, but ControlType is assigned only when the data is a
        /// SocialConversationItem.
        /// </summary>
        private void LvConversations_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
            if (e.DataContext is SocialConversationItem)
            {
                e.ControlType = typeof(rowConversation);
            }

            e.Handled = true;
        }
        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }
        #endregion


        #region WINDOW LIFECYCLE
        public override void OnStart()
        {
        }

        /// <summary>
        /// The message handler is subscribed before the request starts, so a message that arrives
        /// during the request also triggers a refresh. pHideLoader is set after the call, so the
        /// assignment only affects later calls.
        /// </summary>
        public override void OnResume()
        {
            AttachEventsOnResume();

            StartHTTPGetConversations();

            pHideLoader = true;
        }

        public override void OnPause()
        {
            DetachEventsOnPause();
        }

        /// <summary>
        /// Unsubscribes again so the client's event keeps no reference to this screen once it is
        /// destroyed.
        /// </summary>
        public override void OnDestroy()
        {
            pKMClient.KMSocial.OnSocialMessageReceived -= KMSocial_OnSocialMessageReceived;
        }
        #endregion


        #region HTTP REQUESTS

        /// <summary>
        /// The first call creates the request and immediately shows the locally stored
        /// conversations. After that, a call made within 30 seconds of the last request only
        /// reloads from local storage. Example: a request starts at 12:00:00; a message at 12:00:20
        /// gives 20 s &lt; 30, so the list is reloaded locally and nothing is sent; a call at
        /// 12:00:31 sends a new request.
        /// </summary>
        private void StartHTTPGetConversations()
        {
            if (HTTPGetConversations == null)
            {
                HTTPGetConversations = new httpGetConversations();
                HTTPGetConversations.OnComplete += HTTPSearchNear_OnComplete;
                UpdateWithResponse(enumGetConversations.RETURN_SUCCESS);
            }
            if (DateTime.Now.Subtract(pLastConversationsUpdate).TotalSeconds < 30)
            {
                UpdateWithResponse(enumGetConversations.RETURN_SUCCESS);
                return;
            }
            // The time is taken when the request starts, not when it completes, so calls made
            // during a slow request are limited as well.
            pLastConversationsUpdate = DateTime.Now;

            if (pHideLoader)
            {
                StartTask(HTTPGetConversations, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());
            }
            else
            {
                StartTask(HTTPGetConversations, DialogManager.Instance.UIOption_Fullpage_Loader(false));
            }
        }

        /// <summary>
        /// Completion handler for HTTPGetConversations. On success it passes the response's result
        /// code to UpdateWithResponse.
        /// </summary>
        private void HTTPSearchNear_OnComplete(object sender)
        {
            if (HTTPGetConversations.Result.State == EXAHTTPResultState.Success)
            {
                UpdateWithResponse(HTTPGetConversations.Result.Data);
            }
            else
            {
                // Moving the timestamp back 30 seconds lifts the limit after a failure. Example: a
                // request started at 12:00:00 fails, the stamp becomes 11:59:30, and a call at
                // 12:00:05 sees 35 s elapsed and retries at once.
                pLastConversationsUpdate = pLastConversationsUpdate.AddSeconds(-30);
            }
        }

        /// <summary>
        /// Work is wrapped in RunOnUIThread because it changes the list and the widgets, and it is
        /// reached from the request's completion handler as well as from StartHTTPGetConversations.
        /// </summary>
        private void UpdateWithResponse(enumGetConversations result)
        {
            RunOnUIThread(delegate
            {
                // NO_CONVERSATIONS empties the list and shows the empty-state text.
                if (result == enumGetConversations.RETURN_NO_CONVERSATIONS)
                {
                    pLoadedConversations.BeginEdit(false);
                    pLoadedConversations.Clear();
                    pLoadedConversations.EndEdit();
                    tvNoConversations.Layout.Visibility = Visibility.Visible;
                }
                else if (result == enumGetConversations.RETURN_SUCCESS)
                {
                    tvNoConversations.Layout.Visibility = Visibility.Invisible;
                    pLoadedConversations.BeginEdit(true);
                    // On success the rows are read from KMLocalDB.GetConversations(), not from the
                    // response object. They are merged into the existing items and then sorted.
                    pLoadedConversations.AddOrMergeRange(pKMClient.KMLocalDB.GetConversations(), false);
                    pLoadedConversations.Sort();
                    pLoadedConversations.EndEdit();
                }

                // Any other result value skips both branches and only reapplies the filter. The
                // filter runs last so the updated list is shown through the current search text.
                Search(tbSearch.Text);
            });
        }

        /// <summary>
        /// Whitespace-only text counts as empty and shows the full list. Otherwise the ListView is
        /// bound to the FindAll result, so items merged later show up only when Search runs again,
        /// which UpdateWithResponse does.
        /// </summary>
        public void Search(string SearchText)
        {
            if (string.IsNullOrWhiteSpace(SearchText))
            {
                lvConversations.ItemsSource = pLoadedConversations;
                return;
            }

            lvConversations.ItemsSource = pLoadedConversations.FindAll(x => SearchPredicate(x, SearchText));
        }

        /// <summary>
        /// Case-insensitive substring match on the last message text, then the nickname, then the
        /// pets' names, stopping at the first hit. Example: "rex" matches a PetsNames value of
        /// "Rex, Bella". A null in any checked field throws at ToLower.
        /// </summary>
        private bool SearchPredicate(SocialConversationItem user, string SearchText)
        {
            if (user.LastMessageText.ToLower().Contains(SearchText.ToLower()))
            {
                return true;
            }
            if (user.User.Nickname.ToLower().Contains(SearchText.ToLower()))
            {
                return true;
            }
            if (user.User.PetsNames.ToLower().Contains(SearchText.ToLower()))
            {
                return true;
            }

            return false;
        }
        #endregion


        #region VIEW COMPONENTS
        /// <summary>
        /// Builds the widget tree in code. A grid has a 60-unit header row holding the back button
        /// and the search box, and a star-sized content row where the list and the empty-state text
        /// overlap. Layout stays suspended while building and is resumed at the end.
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
            // Must match the "btnBack" lookup in the constructor.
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
            // The back button and the search box share row 0; the 50-unit left margin leaves room
            // for the left-aligned back button.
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

            ListView conversationsList = new ListView();
            conversationsList.SuspendLayout();
            conversationsList.PlayAudioTickOnRowChange = false;
            conversationsList.ViewType = enumListViewType.lvtList;
            conversationsList.HideSelection = true;
            conversationsList.LoadingItemsTemplates = null;
            conversationsList.IsLoading = false;
            conversationsList.LoadingPerc = 0;
            conversationsList.InstanceName = "lvConversations";
            // The list and the empty-state text both sit in row 1, and UpdateWithResponse toggles
            // the text's visibility over the list.
            conversationsList.Layout.Row = 1;
            conversationsList.RowDynamicHeight = true;
            conversationsList.ResumeLayout(true);
            grid.Children.Add(conversationsList);

            TextView noConversationsText = new TextView();
            noConversationsText.SuspendLayout();
            noConversationsText.Text = "no_conversations";
            noConversationsText.TextCase = enumTextCase.tcUpper;
            noConversationsText.NoWrap = false;
            noConversationsText.MultiLanguage = true;
            noConversationsText.InstanceName = "tvNoConversations";
            noConversationsText.Layout.Row = 1;
            noConversationsText.Layout.Margin.Top = 20;
            noConversationsText.Layout.Margin.Right = 20;
            noConversationsText.Layout.Margin.Bottom = 20;
            noConversationsText.Layout.Margin.Left = 20;
            // Starts hidden; it becomes visible only when UpdateWithResponse gets
            // NO_CONVERSATIONS.
            noConversationsText.Layout.Visibility = Visibility.Invisible;
            noConversationsText.Style.ForeColor2 = null;
            noConversationsText.Style.HintColor = null;
            noConversationsText.Style.Opacity = 1;
            noConversationsText.Style.TextAlignment = TextAlignment.Center;
            noConversationsText.ResumeLayout(true);
            grid.Children.Add(noConversationsText);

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
