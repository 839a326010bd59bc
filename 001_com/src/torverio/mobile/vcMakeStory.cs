/*
 * Runs a camera capture screen that builds its own widget tree in code. A short tap on the round
 * start image takes a photo; holding it past half a second records a video. A 100 ms timer fills a
 * red progress arc during recording and ends it after about 15.8 seconds. Photos, gallery picks
 * and finished videos are named and stored through StoryHelper, passed to the static
 * SelectedUserStories for upload, and the screen then goes back. Touch handlers, the deferred
 * StartVideo call, the timer thread and the lifecycle callbacks share the touch and video flags,
 * guarded by lock objects so each touch-up is acted on once.
 */
using System;
using System.IO;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class vcMakeStory : BaseView
    {
        ////////////////////////////////////////
        
        public static UserStories SelectedUserStories;
        public static string BASE_STORY_PATH = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/Renronix/Stories";

        ////////////////////////////////////////

        private KMClient pKMClient;

        /// <summary>
        /// Set only by StartVideo once a press has lasted past the deferral; decides whether a
        /// touch-up takes a photo or stops a recording.
        /// </summary>
        private bool pIsVideo = false;
        /// <summary>
        /// True from the first touch-up of a press until the next touch-down or ResetAll; while
        /// true, Close and the hardware Back key reset the screen instead of leaving it.
        /// </summary>
        private bool pTouchUpReceived = false;
        /// <summary>
        /// Set by the timer when the length limit is reached, so the limit triggers a single
        /// synthetic touch-up.
        /// </summary>
        private bool pTouchUpTimeReceived = false;
        /// <summary>
        /// Blocks repeated touch-downs of one press; cleared again at the end of IvStart_TouchUp.
        /// </summary>
        private bool pTouchDownReceived = false;

        private System.Timers.Timer pVideoTimer;
        /// <summary>
        /// Counts timer ticks at 0.1 each rather than reading a clock.
        /// </summary>
        private float pElapsedTime;
        private const int MAX_VIDEO_DURATION_SEC = 15;
        /// <summary>
        /// The limit the timer actually compares against; the arc is also scaled to it, so at 7.9 s
        /// the angle is 360 * 7.9 / 15.8 = 180 degrees.
        /// </summary>
        private const float MAX_VIDEO_DURATION_DEDUCTIBLE_SEC = 15.8f;

        ////////////////////////////////////////

        protected CameraSurface csCamera;
        protected Button btnFrontBack;
        protected Button btnFlash;
        protected Button btnClose;
        protected GridView gvBottom;
        protected Button btnGallery;
        protected Panel panelStart;
        protected Arc arcVideo;
        protected ImageView ivStart;
        protected Button btnInfo;

        ////////////////////////////////////////

        public vcMakeStory()
        {
            // Must run before the lookups, because FindViewByInstanceName finds widgets by the
            // InstanceName strings that CreateViewComponents assigns.
            CreateViewComponents();
            csCamera = this.FindViewByInstanceName<CameraSurface>("csCamera");
            btnFrontBack = this.FindViewByInstanceName<Button>("btnFrontBack");
            btnFlash = this.FindViewByInstanceName<Button>("btnFlash");
            btnClose = this.FindViewByInstanceName<Button>("btnClose");
            gvBottom = this.FindViewByInstanceName<GridView>("gvBottom");
            btnGallery = this.FindViewByInstanceName<Button>("btnGallery");
            panelStart = this.FindViewByInstanceName<Panel>("panelStart");
            arcVideo = this.FindViewByInstanceName<Arc>("arcVideo");
            ivStart = this.FindViewByInstanceName<ImageView>("ivStart");
            btnInfo = this.FindViewByInstanceName<Button>("btnInfo");
        }

        private void CreateViewComponents()
        {
            // Layout stays suspended while the whole tree is built and is resumed only after the
            // last child is added.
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

            var camera = new CameraSurface();
            camera.SuspendLayout();
            camera.InstanceName = "csCamera";
            camera.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            camera.Style.Opacity = 1;
            camera.ResumeLayout(true);
            RootView.Children.Add(camera);

            var topGrid = new GridView();
            topGrid.SuspendLayout();
            topGrid.ShowCellGrid = false;
            // Five columns: fixed 70-wide columns 0, 2 and 4 separated by two star columns that
            // share the remaining width, putting the three buttons at left, centre and right.
            AddColumn(topGrid, 70, GridLengthType.DependantPixel);
            AddColumn(topGrid, 1, GridLengthType.Star);
            AddColumn(topGrid, 70, GridLengthType.DependantPixel);
            AddColumn(topGrid, 1, GridLengthType.Star);
            AddColumn(topGrid, 70, GridLengthType.DependantPixel);
            topGrid.Children.Add(CreateImageButton("btnFrontBack", "Resources\\Stories\\rotate_camera.png", null, 0));
            topGrid.Children.Add(CreateImageButton("btnFlash", "Resources\\Stories\\flash_no.png", "Resources\\Stories\\flash_yes.png", 2));
            topGrid.Children.Add(CreateImageButton("btnClose", "Resources\\Stories\\delete.png", null, 4));
            // No instance name, since this grid is never looked up.
            topGrid.InstanceName = "";
            topGrid.Layout.Height = 50;
            topGrid.Layout.VerticalAlignment = VerticalAlignment.Top;
            topGrid.ResumeLayout(true);
            RootView.Children.Add(topGrid);

            var bottomGrid = new GridView();
            bottomGrid.SuspendLayout();
            bottomGrid.ShowCellGrid = false;
            // Three columns: gallery in column 0, the start panel in the star column 1 and info in
            // column 2.
            AddColumn(bottomGrid, 70, GridLengthType.DependantPixel);
            AddColumn(bottomGrid, 1, GridLengthType.Star);
            AddColumn(bottomGrid, 70, GridLengthType.DependantPixel);
            bottomGrid.Children.Add(CreateImageButton("btnGallery", "Resources\\Stories\\gallery.png", null, 0));

            var startPanel = new Panel();
            startPanel.SuspendLayout();
            // Two stacked arcs: a full 360-degree white ring as the track, and the red arcVideo
            // starting at 0 degrees, which the video timer grows.
            startPanel.Children.Add(CreateArc("", 360, new ARGBColor(255, 255, 255, 255)));
            startPanel.Children.Add(CreateArc("arcVideo", 0, new ARGBColor(255, 255, 0, 0)));

            var startImage = new ImageView();
            startImage.SuspendLayout();
            startImage.Source = null;
            startImage.RenderBackColor = null;
            startImage.ScaleMode = enumScaleMode.smCrop;
            startImage.InstanceName = "ivStart";
            startImage.Layout.Width = 60;
            startImage.Layout.Height = 60;
            startImage.Layout.Margin.Top = 10;
            startImage.Layout.Margin.Bottom = 10;
            startImage.Layout.VerticalAlignment = VerticalAlignment.Center;
            startImage.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            startImage.Style.Opacity = 1;
            // A radius of half the 60-unit width and height draws the start image as a circle.
            startImage.Style.CornerRadius = 30;
            startImage.ResumeLayout(true);
            startPanel.Children.Add(startImage);

            startPanel.InstanceName = "panelStart";
            startPanel.Layout.Col = 1;
            startPanel.Layout.Margin.Top = 10;
            startPanel.Layout.Margin.Bottom = 10;
            startPanel.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            startPanel.Style.Opacity = 1;
            startPanel.ResumeLayout(true);
            bottomGrid.Children.Add(startPanel);

            bottomGrid.Children.Add(CreateImageButton("btnInfo", "Resources\\Icons\\info.png", null, 2));
            bottomGrid.InstanceName = "gvBottom";
            bottomGrid.Layout.Height = 120;
            bottomGrid.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            bottomGrid.ResumeLayout(true);
            RootView.Children.Add(bottomGrid);

            RootView.Style.BackColor = new ARGBColor(255, 0, 0, 0);
            RootView.Style.Opacity = 1;
            RootView.ResumeLayout(true);
        }

        /// <summary>
        /// Appends a column, so the order of calls sets each column's index.
        /// </summary>
        private static void AddColumn(GridView grid, double width, GridLengthType type)
        {
            var column = new ColDefinition();
            column.Width = new GridLength(width, type);
            grid.ColDefinitions.Add(column);
        }

        /// <summary>
        /// Builds an icon-only button; only the flash button passes a selected icon, which
        /// BtnFlash_Click shows by toggling the selected state. A col of 0 leaves Layout.Col
        /// untouched.
        /// </summary>
        private static Button CreateImageButton(string instanceName, string iconPath, string selectedIconPath, int col)
        {
            var button = new Button();
            button.SuspendLayout();
            button.Title = "Button";
            button.IconMargin.Top = 4;
            button.IconMargin.Right = 4;
            button.IconMargin.Bottom = 4;
            button.IconMargin.Left = 4;
            button.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            button.ContentVerticalAlignment = VerticalAlignment.Stretch;
            button.State = enumCurrentState.csNormal;
            button.NormalState.Title = "Button";
            button.NormalState.Icon = new FileReference();
            button.NormalState.Icon.Path = iconPath;
            button.NormalState.Style.Opacity = 1;
            button.NormalState.Style.TextAlignment = TextAlignment.Center;
            button.DisabledState.Icon = null;
            button.DisabledState.Style.Opacity = 1;
            button.HighlightedState.Icon = null;
            button.HighlightedState.Style.Opacity = 1;
            if (selectedIconPath != null)
            {
                button.SelectedState.Icon = new FileReference();
                button.SelectedState.Icon.Path = selectedIconPath;
            }
            else
            {
                button.SelectedState.Icon = null;
            }
            button.SelectedState.Style.Opacity = 1;
            button.ImagePosition = enumImagePosition.ipTop;
            button.IconScale = enumScaleMode.smScale;
            button.ImageSize = 32;
            button.ButtonStyle = enumButtonStyle.bsImage;
            button.InstanceName = instanceName;
            if (col > 0)
            {
                button.Layout.Col = col;
            }
            button.ResumeLayout(true);
            return button;
        }

        /// <summary>
        /// Builds one 76-unit ring whose sweep begins at 270 degrees; RenderedAngle is set equal to
        /// Angle and animation is off, so the initial sweep is drawn as given.
        /// </summary>
        private static Arc CreateArc(string instanceName, int angle, ARGBColor foreColor)
        {
            var arc = new Arc();
            arc.SuspendLayout();
            arc.CaptionAngle = 0;
            arc.CaptionWidth = 0;
            arc.LabelStyle = new Style();
            arc.LabelStyle.Opacity = 1;
            arc.InnerRay = 84;
            arc.OuterRay = 100;
            arc.StartAngle = 270;
            arc.RenderedAngle = angle;
            arc.Angle = angle;
            arc.Animated = false;
            arc.ShowShadow = false;
            arc.InstanceName = instanceName;
            arc.Layout.Width = 76;
            arc.Layout.Height = 76;
            arc.Layout.VerticalAlignment = VerticalAlignment.Center;
            arc.Style.ForeColor = foreColor;
            arc.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            arc.Style.Opacity = 1;
            arc.ResumeLayout(true);
            return arc;
        }

        ////////////////////////////////////////

        public override void OnCreate()
        {
            // The client is fetched before any handler is attached, because BtnInfo_Click reads
            // its workspace.
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        ////////////////////////////////////////

        private void AttachEvents()
        {
            // Touch events are enabled on the image before TouchDown and TouchUp are subscribed.
            ivStart.ActivateTouchEvents();
            ivStart.TouchDown += IvStart_TouchDown;
            ivStart.TouchUp += IvStart_TouchUp;

            csCamera.PictureTaken += CsCamera_PictureTaken;

            btnClose.Click += BtnClose_Click;
            btnFrontBack.Click += BtnFrontBack_Click;
            btnFlash.Click += BtnFlash_Click;
            btnGallery.Click += BtnGallery_Click;
            btnInfo.Click += BtnInfo_Click;
        }

        private void BtnInfo_Click(object sender, EventArgs e)
        {
            pKMClient.WorkSpace.SelectedAppContent = AppContent.STORIES_POLICY;
            OpenPageInNewWindow(typeof(vcWebView));
        }

        private void BtnGallery_Click(object sender, EventArgs e)
        {
            // Limits the pick and resizes images to at most 1920 by 1920; the result arrives later
            // through OnMediaPicked.
            Pickers.PickImageOrVideoFromGallery(new PickImageOptions() { ResizeImage = true, IsLimit = true, ResizeImageHeight = 1920, ResizeImageWidth = 1920 });
        }
        public override void OnMediaPicked(Stream s, string fileType)
        {
            base.OnMediaPicked(s, fileType);

            // Only the exact string "video" counts as a video; every other file type is stored as
            // a photo.
            if (!fileType.Equals("video"))
            {
                StoryHelper.SetNewStoryFilename(false);
            }
            else
            {
                StoryHelper.SetNewStoryFilename(true);
            }

            // The filename is chosen first because SaveStoryToStorage writes under the name set by
            // SetNewStoryFilename, and LastIsVideo then tells the upload which kind it is.
            var filename = StoryHelper.SaveStoryToStorage(s);
            SelectedUserStories.StartUploadStoryTaskAsync(filename, StoryHelper.LastIsVideo);
            StoryHelper.OutputFileName = "";
            GoBack();
        }

        public override void OnPictureTaken(Stream s)
        {
            base.OnPictureTaken(s);
            StoryHelper.SetNewStoryFilename(false);
            // Casts the stream to MemoryStream, so a stream of any other type throws
            // InvalidCastException here.
            var filename = StoryHelper.SaveStoryToStorage((MemoryStream)s);
            SelectedUserStories.StartUploadStoryTaskAsync(filename, StoryHelper.LastIsVideo);
            StoryHelper.OutputFileName = "";
            GoBack();
        }

        private void BtnFlash_Click(object sender, EventArgs e)
        {
            // Toggles the button's displayed state, then toggles the camera flash, so the icon and
            // the flash change together on each click.
            if (btnFlash.State == enumCurrentState.csSelected)
            {
                Button.SetSelected(null, btnFlash);
            }
            else
            {
                Button.SetSelected(btnFlash, btnFlash);
            }
            csCamera.SwicthFlash();
        }

        private void BtnFrontBack_Click(object sender, EventArgs e)
        {
            csCamera.SwitchCamera();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Once a press has ended, Close returns the screen to idle instead of leaving it.
            if (pTouchUpReceived)
            {
                ResetAll();
            }
            else
            {
                GoBack();
            }
        }

        /// <summary>
        /// Receives the bytes from csCamera.TakePhoto, wraps them in a MemoryStream and follows the
        /// same save, upload and go-back steps as a picked photo.
        /// </summary>
        private void CsCamera_PictureTaken(object sender, byte[] data)
        {
            StoryHelper.SetNewStoryFilename(false);
            var filename = StoryHelper.SaveStoryToStorage(new MemoryStream(data));
            SelectedUserStories.StartUploadStoryTaskAsync(filename, StoryHelper.LastIsVideo);
            StoryHelper.OutputFileName = "";
            GoBack();
        }

        private object _touchUpLocker = new object();
        private void IvStart_TouchUp(object sender, EventArgs e)
        {
            // Check and set happen under one lock so a user release and the timer's synthetic
            // release cannot both continue past this point.
            lock (_touchUpLocker)
            {
                if (pTouchUpReceived)
                {
                    return;
                }
                pTouchUpReceived = true;
            }

            // If the finger lifted before StartVideo set pIsVideo, the press is a photo. Otherwise
            // the timer stops, recording stops, and the file started under InputFullname is
            // uploaded.
            if (!pIsVideo)
            {
                csCamera.TakePhoto();
            }
            else
            {
                ResetVideoTimer();

                csCamera.StopRecord();

                SelectedUserStories.StartUploadStoryTaskAsync(StoryHelper.InputFullname, StoryHelper.LastIsVideo);
                StoryHelper.OutputFileName = "";
                GoBack();
            }

            // Cleared last so the next touch-down is accepted.
            pTouchDownReceived = false;
        }

        private object _touchDownLocker = new object();
        private void IvStart_TouchDown(object sender, EventArgs e)
        {
            lock (_touchDownLocker)
            {
                if (pTouchDownReceived)
                {
                    return;
                }
                pTouchDownReceived = true;                
            }

            // Each new press starts as a photo. StartVideo runs after 500 ms and does nothing if a
            // touch-up has already arrived, so a release at 300 ms gives a photo and one at 800 ms
            // ends a video.
            pIsVideo = false;
            pTouchUpReceived = false;
            RunDeferer(StartVideo, 500);
        }

        public override void OnStart()
        {
            // Caps photos at 2500 by 2500 with a 1.7777778 (16:9) aspect ratio.
            csCamera.SetMaxPhotoDimensionsAndOptimalRatio(2500, 2500, 1.7777778f);
        }
        public override void OnResume()
        {
            OnResumeAction();
        }

        private void OnResumeAction()
        {
            // If a story from an earlier capture is still in storage on resume, it is uploaded and
            // the screen goes back; otherwise the screen is reset to idle.
            if (StoryHelper.ExistLastStoryInStorage())
            {
                SelectedUserStories.StartUploadStoryTaskAsync(StoryHelper.OutputFullname, StoryHelper.LastIsVideo);
                StoryHelper.OutputFileName = "";
                GoBack();
            }
            else
            {
                ResetAll();
            }
        }

        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
            bool stopRecording;
            // Reads whether a recording is live and marks the press as ended in one step, so a
            // pending StartVideo or timer tick sees pTouchUpReceived and does not start or finish
            // afterwards.
            lock (_touchUpLocker)
            {
                stopRecording = pIsVideo && !pTouchUpReceived;
                pTouchUpReceived = true;
            }
            ResetVideoTimer();
            if (stopRecording)
            {
                csCamera.StopRecord();
            }
            csCamera.StopPreview();
        }

        private void StartVideo()
        {
            // Skipped when the finger was already lifted during the 500 ms deferral.
            if (!pTouchUpReceived)
            {
                pIsVideo = true;

                // Clears any old timer and zeroes the elapsed time before the new recording
                // starts.
                ResetVideoTimer();

                // Widget changes are posted to the UI thread because StartVideo runs from the
                // deferer.
                RunOnUIThread(() =>
                {
                    btnClose.Layout.Visibility = Visibility.Invisible;
                    btnGallery.Layout.Visibility = Visibility.Invisible;
                    ivStart.Style.BackColor = new ARGBColor(255, 255, 0, 0);

                });

                // The video filename is set before recording, and IvStart_TouchUp later uploads
                // that same InputFullname.
                StoryHelper.SetNewStoryFilename(true);
                csCamera.StartRecord(StoryHelper.InputFullname);

                pVideoTimer = new System.Timers.Timer();
                pVideoTimer.Elapsed += PVideoTimer_Elapsed;
                // The 100 ms interval matches the 0.1 s added to pElapsedTime on each tick.
                pVideoTimer.Interval = 100;
                pVideoTimer.Enabled = true;                
                pVideoTimer.Start();
            }
        }

        /// <summary>
        /// Runs on a timer thread. Each tick advances the count and the arc; at roughly the 159th
        /// tick, about 15.9 s, the count passes 15.8 and a single touch-up is raised.
        /// </summary>
        private void PVideoTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            pElapsedTime = pElapsedTime + 0.1f;

            RunOnUIThread(() =>
            {
                // Computed inside the lambda, so it uses pElapsedTime as it is when the UI thread
                // runs.
                var angle = (int)((360 * pElapsedTime) / MAX_VIDEO_DURATION_DEDUCTIBLE_SEC);
                arcVideo.Angle = angle;
            });

            if (pElapsedTime > MAX_VIDEO_DURATION_DEDUCTIBLE_SEC)
            {
                // Keeps ticks already in flight from raising the limit twice; a touch-up that has
                // already arrived also stops it.
                lock (_touchUpTimeLocker)
                {
                    if (pTouchUpReceived || pTouchUpTimeReceived)
                    {
                        return;
                    }
                    pTouchUpTimeReceived = true;
                }
                ResetVideoTimer();
                RunOnUIThread(() =>
                {
                    // Delivered as an ordinary touch-up, so the limit follows the same
                    // stop-and-upload path as a release.
                    IvStart_TouchUp(null, null);
                });
            }
        }

        private object _touchUpTimeLocker = new object();
        /// <summary>
        /// Detaches the handler, stops, disposes and nulls any timer, and does nothing to the timer
        /// when none exists. It always zeroes the elapsed time and clears the limit flag.
        /// </summary>
        private void ResetVideoTimer()
        {
            if(pVideoTimer != null)
            {
                pVideoTimer.Elapsed -= PVideoTimer_Elapsed;
                pVideoTimer.Stop();
                pVideoTimer.Dispose();
                pVideoTimer = null;
            }

            pElapsedTime = 0;            
            pTouchUpTimeReceived = false;
        }

        /// <summary>
        /// Returns the screen to idle: clears the video flags and the timer, and restores every
        /// control that recording hid, plus the red start colour and arc.
        /// </summary>
        private void ResetAll()
        {
            pIsVideo = false;
            pTouchUpReceived = false;
            ResetVideoTimer();

            RunOnUIThread(() =>
            {
                ivStart.Style.BackColor = ARGBColor.White;
                arcVideo.Angle = 0;
                btnFrontBack.Layout.Visibility = Visibility.Visible;
                btnFlash.Layout.Visibility = Visibility.Visible;
                btnClose.Layout.Visibility = Visibility.Visible;
                panelStart.Layout.Visibility = Visibility.Visible;
                btnGallery.Layout.Visibility = Visibility.Visible;
            });
        }

        public override void OnBackHardwarePressed(OnBackHardwarePressedArgs args)
        {
            // The key is consumed only after a press has ended; otherwise Handled is left
            // unchanged.
            if (pTouchUpReceived)
            {
                ResetAll();
                args.Handled = true;
            }
        }
    }
}
