/*
 * Shows a list of user stories and lets the user capture a photo or a video into a timestamped
 * file under external storage, then upload it. The constructor builds the layout in code and then
 * finds the list and the three buttons by instance name. OnCreate gets the client and attaches
 * handlers, and OnResume starts a download of the stories list. Both the download's completion and
 * the client's stories-edited event rebind the list on the UI thread. The capture buttons store
 * the target path in shared fields. Their callbacks set pMediaTaken once the file exists, and the
 * send button uploads that path.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using SQLitePCL;
using System;

namespace com.torverio.mobile
{
    public class vcOldMakeStory : BaseView
    {
        /// <summary>
        /// Computed once when the class is initialised, from the external storage root. Both
        /// capture handlers create this folder before they write into it.
        /// </summary>
        public static String BASE_STORY_PATH = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/Renronix/Stories";

        taskUploadStory TaskUploadStory;
        httpDowloadStoriesList HTTPDownloadStoriesList;

        KMClient pKMClient;

        /// <summary>
        /// Overwritten by each press of a capture button, even if that capture later produces no
        /// file. The send button uploads whatever full path is held at that moment.
        /// </summary>
        String pStoryFileName;
        String pStoryFullFileName;

        /// <summary>
        /// Set to true only by the capture callbacks, and only after they confirm the file exists.
        /// The send button checks it before it starts an upload.
        /// </summary>
        bool pMediaTaken = false;
        bool pIsVideo = false;

        protected ListView lvStories;
        protected Button btnTakePhoto;
        protected Button btnStartStop;
        protected Button btnSendStory;

        public vcOldMakeStory()
        {
            CreateViewComponents();

            // The string names must match the InstanceName values set in CreateViewComponents, so
            // these lookups have to run after it.
            lvStories = this.FindViewByInstanceName<ListView>("lvStories");
            btnTakePhoto = this.FindViewByInstanceName<Button>("btnTakePhoto");
            btnStartStop = this.FindViewByInstanceName<Button>("btnStartStop");
            btnSendStory = this.FindViewByInstanceName<Button>("btnSendStory");
        }

        private void CreateViewComponents()
        {
            // Root and child layouts stay suspended while the tree is built and are resumed at the
            // end, so layout runs once on the finished tree.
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

            GridView gridMain = new GridView();
            gridMain.SuspendLayout();
            RowDefinition rowList = new RowDefinition();
            // The star row takes all height left over after the fixed 50-unit button row below it.
            rowList.Height = new GridLength(1d, GridLengthType.Star);
            gridMain.RowDefinitions.Add(rowList);
            RowDefinition rowButtons = new RowDefinition();
            rowButtons.Height = new GridLength(50d, GridLengthType.DependantPixel);
            gridMain.RowDefinitions.Add(rowButtons);
            gridMain.ShowCellGrid = false;

            ListView listStories = new ListView();
            listStories.SuspendLayout();
            listStories.ViewType = enumListViewType.lvtList;
            listStories.InstanceName = "lvStories";
            listStories.ResumeLayout(true);
            gridMain.Children.Add(listStories);

            GridView gridButtons = new GridView();
            gridButtons.SuspendLayout();
            gridButtons.ShowCellGrid = false;
            ColDefinition colTakePhoto = new ColDefinition();
            // All three columns have weight 1 star, so each gets a third of the width; at the 320
            // design width that is about 106.7 each.
            colTakePhoto.Width = new GridLength(1d, GridLengthType.Star);
            gridButtons.ColDefinitions.Add(colTakePhoto);
            ColDefinition colStartStop = new ColDefinition();
            colStartStop.Width = new GridLength(1d, GridLengthType.Star);
            gridButtons.ColDefinitions.Add(colStartStop);
            ColDefinition colSendStory = new ColDefinition();
            colSendStory.Width = new GridLength(1d, GridLengthType.Star);
            gridButtons.ColDefinitions.Add(colSendStory);

            // No column is set here, so this button stays in the grid's default first column.
            Button buttonTakePhoto = CreateImageButton("Resources\\Icons\\UserProfile\\edit_user_profile.png", "btnTakePhoto");
            buttonTakePhoto.ResumeLayout(true);
            gridButtons.Children.Add(buttonTakePhoto);

            Button buttonStartStop = CreateImageButton("Resources\\Icons\\tour_recording.png", "btnStartStop");
            buttonStartStop.Layout.Col = 1;
            buttonStartStop.ResumeLayout(true);
            gridButtons.Children.Add(buttonStartStop);

            Button buttonSendStory = CreateImageButton("Resources\\Buttons\\confirm_icon.png", "btnSendStory");
            buttonSendStory.Layout.Col = 2;
            buttonSendStory.ResumeLayout(true);
            gridButtons.Children.Add(buttonSendStory);

            // Row index 1 puts the buttons under the list, which has no row set and so uses the
            // default first row.
            gridButtons.Layout.Row = 1;
            gridButtons.ResumeLayout(true);
            gridMain.Children.Add(gridButtons);

            gridMain.Layout.Visibility = Visibility.Visible;
            gridMain.ResumeLayout(true);
            RootView.Children.Add(gridMain);
            RootView.ResumeLayout(true);
        }

        /// <summary>
        /// Returns the button still suspended and with no grid position, so callers set Layout.Col
        /// as needed and call ResumeLayout themselves. Only the normal state gets an icon, drawn at
        /// size 32 with a 4-unit margin on each side.
        /// </summary>
        private static Button CreateImageButton(string iconPath, string instanceName)
        {
            Button button = new Button();
            button.SuspendLayout();
            button.Title = "Button";
            button.IconMargin.Top = 4d;
            button.IconMargin.Right = 4d;
            button.IconMargin.Bottom = 4d;
            button.IconMargin.Left = 4d;
            button.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            button.ContentVerticalAlignment = VerticalAlignment.Stretch;
            button.State = enumCurrentState.csNormal;
            button.NormalState.Title = "Button";
            button.NormalState.Icon = new FileReference();
            button.NormalState.Icon.Path = iconPath;
            button.NormalState.Style.Opacity = 1d;
            button.NormalState.Style.TextAlignment = TextAlignment.Center;
            button.DisabledState.Icon = null;
            button.DisabledState.Style.Opacity = 1d;
            button.HighlightedState.Icon = null;
            button.HighlightedState.Style.Opacity = 1d;
            button.SelectedState.Icon = null;
            button.SelectedState.Style.Opacity = 1d;
            button.ImagePosition = enumImagePosition.ipTop;
            button.IconScale = enumScaleMode.smScale;
            button.ImageSize = 32;
            button.ButtonStyle = enumButtonStyle.bsImage;
            button.InstanceName = instanceName;
            return button;
        }

        public override void OnCreate()
        {
            // The client must be assigned before AttachEvents, because that method subscribes to
            // pKMClient.KMStories.
            pKMClient = KMCore.GetClient();

            AttachEvents();
        }

        private void AttachEvents()
        {
            // The row type is registered before template selection can hand it out for UserStories
            // items.
            lvStories.Register(typeof(rowUserStory));
            lvStories.OnItemTemplateSelection += LvStories_OnItemTemplateSelection; ;
            lvStories.SelectedItemChanged += LvStories_SelectedItemChanged; ;

            btnTakePhoto.Click += BtnTakePhoto_Click; ;
            btnStartStop.Click += BtnStartStop_Click; ;
            btnSendStory.Click += BtnSendStory_Click; ;

            pKMClient.KMStories.OnStoriesListEdited += KMStories_OnStoriesListEdited; ;
        }

        private void BtnTakePhoto_Click(object? sender, EventArgs e)
        {
            // A timestamp to the second plus a GUID, so two captures made in the same second still
            // get distinct names.
            pStoryFileName = DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + Guid.NewGuid().ToString() + ".jpg";
            pStoryFullFileName = System.IO.Path.Combine(BASE_STORY_PATH, pStoryFileName);

            System.IO.Directory.CreateDirectory(BASE_STORY_PATH);

            // The picker writes to the given path and then calls back, and the callback checks
            // whether the file was really created.
            Pickers.PickImageFromCamera(TakeImageFromCameraCompletedCallBack, pStoryFullFileName);
        }

        private void TakeImageFromCameraCompletedCallBack()
        {
            // If the file is missing, for example because the capture was cancelled, nothing
            // changes and pMediaTaken keeps its previous value. The dialog is marshalled to the UI
            // thread.
            if ((!string.IsNullOrEmpty(pStoryFullFileName)) && (System.IO.File.Exists(pStoryFullFileName) == true))
            {
                pMediaTaken = true;

                RunOnUIThread(() =>
                {
                    ShowDialog("", "Foto effettuata.", enumDialogType.dtMessage);
                });
            }
        }

        private void LvStories_SelectedItemChanged(object? sender, EventArgs e)
        {
            if (lvStories.SelectedItem is UserStories)
            {
                // The detail page reads the chosen item from this static property, so it must be
                // set before the page opens.
                vcViewStories.SelectedUserStories = (UserStories)lvStories.SelectedItem;

                OpenPageInNewWindow(typeof(vcViewStories));
            }

            // Clearing the selection lets the same row be tapped again. If clearing raises this
            // handler again, both checks fail on null and it does nothing.
            if (lvStories.SelectedItem != null)
            {
                lvStories.SelectedItem = null;
            }
        }

        private void LvStories_OnItemTemplateSelection(object? sender, ItemChooserEventArgs e)
        {
            if(e.DataContext is UserStories)
            {
                e.ControlType = typeof(rowUserStory);
            }

            // Marked handled for every item, but only UserStories items get a control type.
            e.Handled = true;
        }

        private void KMStories_OnStoriesListEdited(object? sender, EventArgs e)
        {
            UpdateUI();
        }

        private void BtnSendStory_Click(object? sender, EventArgs e)
        {
            if(pMediaTaken  == true)
            {
                StartUploadStoryTask();
            }
            else
            {
                ShowDialog("", "Registra un video prima", enumDialogType.dtAlert);
            }
        }

        private void BtnStartStop_Click(object? sender, EventArgs e)
        {
            pStoryFileName = DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + Guid.NewGuid().ToString() + ".mp4";
            pStoryFullFileName = System.IO.Path.Combine(BASE_STORY_PATH, pStoryFileName);

            System.IO.Directory.CreateDirectory(BASE_STORY_PATH);

            // Uses the same naming scheme as photos with an .mp4 extension, and passes 30 to the
            // picker together with the target path.
            Pickers.PickVideo(VideoRecordCompletedCallBack, 30, pStoryFullFileName);
        }

        private void VideoRecordCompletedCallBack()
        {
            if ((!string.IsNullOrEmpty(pStoryFullFileName)) && (System.IO.File.Exists(pStoryFullFileName) == true))
            {
                pIsVideo = true;
                pMediaTaken = true;

                RunOnUIThread(() =>
                {
                    ShowDialog("", "Video registrato.", enumDialogType.dtMessage);
                });
            }
        }

        public override void OnStart()
        {

        }

        public override void OnResume()
        {
            StartDownloadStories();
        }

        public override void OnPause()
        {

        }

        public override void OnDestroy()
        {

        }

        void StartUploadStoryTask()
        {
            // Detaches the handler from any earlier task before replacing it, so a previous upload
            // that still finishes cannot show a second dialog.
            if (TaskUploadStory != null)
            {
                TaskUploadStory.OnAfterAsync -= TaskUserProfileImageSave_OnAfterAsync;
            }
            // The task gets the session user's story collection, and its Filename must be set
            // before StartTask runs it.
            TaskUploadStory = new taskUploadStory(pKMClient.KMSession.SocialUser.UserStories);
            TaskUploadStory.Filename = pStoryFullFileName;
            TaskUploadStory.OnAfterAsync += TaskUserProfileImageSave_OnAfterAsync;

            StartTask(TaskUploadStory, DialogManager.Instance.UIOption_Internal_Operation_Progress(CommonGetTText("saving")));
        }

        private void TaskUserProfileImageSave_OnAfterAsync(object sender)
        {
            RunOnUIThread(() =>
            {
                // GoBack is passed as the dialog's callback, so it runs after the upload message
                // is shown.
                ShowDialog("", "Story uploaded", enumDialogType.dtAlert, GoBack);
            });
        }

        void StartDownloadStories()
        {
            // Created once and reused on every resume. The completion handler is attached only
            // here, so it is never added twice.
            if (HTTPDownloadStoriesList == null)
            {
                HTTPDownloadStoriesList = new httpDowloadStoriesList();
                HTTPDownloadStoriesList.OnComplete += HTTPDownloadStoriesList_OnComplete;
            }

            StartTask(HTTPDownloadStoriesList, DialogManager.Instance.UIOption_Fullpage_Loader(false));
        }

        private void HTTPDownloadStoriesList_OnComplete(object sender)
        {
            UpdateUI();
        }

        /// <summary>
        /// Both the download completion and the stories-edited event end up here. It rebinds the
        /// list to the client's current Stories and refreshes on the UI thread, because those
        /// events are not assumed to arrive on it.
        /// </summary>
        void UpdateUI()
        {
            RunOnUIThread(() =>
            {
                lvStories.ItemsSource = pKMClient.KMStories.Stories;
                lvStories.RefreshData();
            });
        }
    }
}
