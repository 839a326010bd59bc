/*
 * Shows the tutorial that TutorialManager marks as executing, either as a web page or as pages in
 * a flip view, and lets the user skip it or turn it off. OnStart reads the key. An "html" tutorial
 * points the browser at its Url. Otherwise LoadTutorialAsync downloads an index JSON and adds one
 * page per item. LoadTutorialContents then downloads pages one at a time, re-entering itself from
 * each completion until none is pending. Errors and the final result are posted to the UI thread,
 * where the loading panel gives way to the flip view or the error panel. Both buttons unhook
 * download handlers before they close the window or navigate.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Runtime.InteropServices.ComTypes;

namespace com.torverio.mobile
{
    public class vcTutorialViewer : BaseView
    {
        #region Class members

        /// <summary>
        /// Set in OnStart. Used for the saved "ShowTutorial." setting and for every TutorialManager
        /// action lookup.
        /// </summary>
        string pTutorialKey;
        TutorialData td;


        ImageLoaderManager pILManager;
        /// <summary>
        /// Result for the index JSON download.
        /// </summary>
        ILResult ilResult;
        /// <summary>
        /// Holds only the most recent page download, so DetachILResults can unhook only that one.
        /// </summary>
        ILResult ilResultContent;


        /// <summary>
        /// Completed page downloads and the page count from the index. Both are doubles, so the
        /// progress formula divides without integer truncation.
        /// </summary>
        double loadedPages;
        double totalsPages;

        #endregion


        /// <summary>
        /// Hides the page indicator until loading finishes, and replaces the indicator settings
        /// made in CreateViewComponents, for example circle size 8 becomes 10.
        /// </summary>
        public override void OnCreate()
        {
            AttachEvents();

            pILManager = ImageLoaderManager.GetInstance(this);


            this.fvTutorials.Indicator.Active = false;
            this.fvTutorials.Indicator.MarginBottom = 5;
            this.fvTutorials.Indicator.CircleSize = 10;
            this.fvTutorials.Indicator.NormalColor = ColorsUtils.White;
            this.fvTutorials.Indicator.SelectedColor = ColorsUtils.Secondary;

        }

        void AttachEvents()
        {
            this.tvGoApp.Click += TvGoApp_Click;
            this.tvDontShowAgain.Click += TvDontShowAgain_Click;
        }

        /// <summary>
        /// Same flow as skip, but first stores "0" under "ShowTutorial.&lt;key&gt;" through
        /// SaveParamEnc. If the tutorial has an action, the window closes before the action runs.
        /// If it has a page action, the page opens without this window being closed.
        /// </summary>
        private void TvDontShowAgain_Click(object sender, EventArgs e)
        {
            DetachILResults();

            SettingsManager.SaveParamEnc("ShowTutorial." + pTutorialKey, "0");

            if (TutorialManager.HaveAction(pTutorialKey))
            {
                this.CloseWindow();

                TutorialManager.ExecuteAction(pTutorialKey);
            }
            else if (TutorialManager.HavePageAction(pTutorialKey))
            {

                OpenPage(TutorialManager.GetExecutePage(pTutorialKey), false);
            }
            else
            {
                this.CloseWindow();
            }
        }

        /// <summary>
        /// Also called by OnStart with null arguments when there is no key; the arguments are not
        /// used.
        /// </summary>
        private void TvGoApp_Click(object sender, EventArgs e)
        {
            DetachILResults();


            if (TutorialManager.HaveAction(pTutorialKey))
            {
                this.CloseWindow();

                TutorialManager.ExecuteAction(pTutorialKey);
            }
            else if (TutorialManager.HavePageAction(pTutorialKey))
            {

                OpenPage(TutorialManager.GetExecutePage(pTutorialKey), false);
            }
            else
            {
                this.CloseWindow();
            }
        }

        public override void OnStart()
        {
            pTutorialKey = TutorialManager.GetTutorialExecutingKey();

            // Without a key there is nothing to show, so the skip path runs at once.
            if (string.IsNullOrEmpty(pTutorialKey))
            {
                TvGoApp_Click(null, null);

                return;
            }

            td = TutorialManager.GetTutorialByKey(pTutorialKey);


            // The "don't show again" button is shown only when the tutorial has a follow-up action
            // or page; otherwise it is made Invisible.
            if (TutorialManager.HaveAction(pTutorialKey) || TutorialManager.HavePageAction(pTutorialKey))
            {
                this.tvDontShowAgain.Layout.Visibility = Visibility.Visible;
            }
            else
            {
                this.tvDontShowAgain.Layout.Visibility = Visibility.Invisible;
            }



            // The comparison is exact and case-sensitive. Any other ViewType takes the flip-view
            // path, and no progress is tracked for html.
            if (td.ViewType == "html")
            {
                this.wbTutorials.Layout.Visibility = Visibility.Visible;
                this.fvTutorials.Layout.Visibility = Visibility.Invisible;
                this.panelLoading.Layout.Visibility = Visibility.Invisible;

                this.wbTutorials.Url = td.Url;
            }
            else
            {

                this.fvTutorials.Layout.Visibility = Visibility.Visible;
                this.wbTutorials.Layout.Visibility = Visibility.Invisible;

                // Not awaited. The method contains no await, so it runs synchronously within this
                // call and catches its own exceptions.
                LoadTutorialAsync();
            }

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


        /// <summary>
        /// If the index result is already Ready, it decodes the bytes as UTF-8 and reads the
        /// "items" array. It adds a page per item at ContentUrl + '/' + url; for example,
        /// ContentUrl "base" and url "p1" give "base/p1". It then records the page count and starts
        /// the content load on the UI thread. If the result is not Ready, it hooks up the
        /// completion and error handlers and starts the download; the completion handler calls this
        /// method again. A null td goes straight to the error panel.
        /// </summary>
        public async Task LoadTutorialAsync()
        {


            if (this.td != null)
            {
                try
                {
                    ilResult = pILManager.GetILResultAsDataStream(td.Url);
                    if (ilResult.State == CurrentState.Ready)
                    {

                        string body = Encoding.UTF8.GetString(ilResult.Data);

                        Newtonsoft.Json.Linq.JObject jObject = Newtonsoft.Json.Linq.JObject.Parse(body);

                        Console.WriteLine(body);

                        // A body without an "items" array leaves jArray null, so Count throws and
                        // control lands in the catch.
                        Newtonsoft.Json.Linq.JArray jArray = (Newtonsoft.Json.Linq.JArray)jObject["items"];

                        for (int i = 0; i < jArray.Count; i++)
                        {
                            Newtonsoft.Json.Linq.JObject o = (Newtonsoft.Json.Linq.JObject)jArray[i];

                            string key = (string)o["key"];
                            string url = (string)o["url"];
                            td.AddPage(key, (this.td.ContentUrl) + '/' + url);
                        }

                        this.totalsPages = jArray.Count;

                        this.RunOnUIThread(LoadTutorialContents);

                    }
                    else
                    {

                        ilResult.OnCompletationEvent += this.ilResult_OnCompletationEvent;
                        ilResult.OnDownloadError += this.ilResult_OnDownloadError;
                        ilResult.Start();
                    }
                }
                catch (Exception)
                {
                    // On any failure, ClearResultFor is called on the index URL before the error
                    // panel is shown.
                    pILManager.ClearResultFor(td.Url);


                    this.ErrorLoadingTutorial();

                }
            }
            else
            {
                this.ErrorLoadingTutorial();
            }
        }


        private void ilResult_OnDownloadError(ILResult result, Exception ex)
        {
            Console.WriteLine("ilResult_OnDownloadError: \r\n" + ex.ToString());


            this.ErrorLoadingTutorial();

        }

        private void ilResult_OnCompletationEvent(ILResult result)
        {
            if (result.State == CurrentState.Ready)
            {
                // Re-enters LoadTutorialAsync, which now finds a Ready result and parses it. Any
                // other state shows the error panel.
                LoadTutorialAsync();
            }
            else
            {

                this.ErrorLoadingTutorial();
            }
        }

        /// <summary>
        /// Scans the pages from the first one on every call. The first result in the NotReady state
        /// gets the handlers and is started, and the scan stops there. Its completion calls this
        /// method again, so pages download one after another. Results in any other state count as
        /// done. Once a scan finds nothing to start, the flip view is filled.
        /// </summary>
        private void LoadTutorialContents()
        {
            if (this.td != null)
            {

                for (int i = 0; i < this.td.Items.Count; i++)
                {

                    ilResultContent = pILManager.GetILResultAsDataStream(this.td.Items[i].Url);


                    if (ilResultContent.State == CurrentState.NotReady)
                    {
                        ilResultContent.OnCompletationEvent += this.ilContent_OnCompletationEvent;
                        ilResultContent.OnDownloadError += this.ilContent_OnDownloadError;
                        ilResultContent.OnDownloadProgress += this.ilResult_OnDownloadProgress;

                        ilResultContent.Start();
                        return;
                    }
                }

                this.LoadTutorialContentsResult();

            }
            else
            {
                this.ErrorLoadingTutorial();
            }
        }

        private void ilResult_OnDownloadProgress(ILResult result, double ProgressPerc)
        {
            this.RunOnUIThread(() =>
            {
                if (this.totalsPages != 0)
                {
                    // Progress is the share of finished pages plus the current page's share of one
                    // page. With 4 pages, 1 loaded and ProgressPerc 50, the value is 25 + 12.5 =
                    // 37.5, which is stored as 37. A count of zero skips the update.
                    this.prbLoading.Value = (int)(((this.loadedPages / this.totalsPages) * 100) + (1 / this.totalsPages) * ProgressPerc);
                }
            });
        }

        private void ilContent_OnDownloadError(ILResult result, Exception ex)
        {
            Console.WriteLine("ilContent_OnDownloadError: \r\n" + ex.ToString());

            this.ErrorLoadingTutorial();
        }

        private void ilContent_OnCompletationEvent(ILResult result)
        {
            // Counted before the rescan, so the next page's progress starts from the updated
            // share.
            loadedPages++;

            this.LoadTutorialContents();
        }



        /// <summary>
        /// Error paths start in download callbacks as well as in OnStart, so the panel swap always
        /// goes through RunOnUIThread.
        /// </summary>
        void ErrorLoadingTutorial()
        {
            this.RunOnUIThread(() =>
            {
                this.ErrorLoadingTutorialMsg();
            });
        }

        void ErrorLoadingTutorialMsg()
        {
            this.panelLoading.Layout.Visibility = Visibility.Invisible;
            this.panelErrorLoading.Layout.Visibility = Visibility.Visible;
        }


        void LoadTutorialContentsResult()
        {
            this.RunOnUIThread(() =>
            {
                this.LoadTutorialContentsResultUpdateUI();
            });
        }

        /// <summary>
        /// The indicator dots appear only when there is more than one page. Each page is rendered
        /// with rowTutorialViewer from td.Items.
        /// </summary>
        void LoadTutorialContentsResultUpdateUI()
        {
            this.panelLoading.Layout.Visibility = Visibility.Invisible;


            if (this.td.Items.Count > 1)
            {
                this.fvTutorials.Indicator.Active = true;
            }
            else
            {

                this.fvTutorials.Indicator.Active = false;
            }
            this.fvTutorials.ItemTemplate = typeof(rowTutorialViewer);
            this.fvTutorials.ItemsSource = td.Items;
        }

        /// <summary>
        /// Unhooks the download handlers so that downloads finishing after the user leaves no
        /// longer call into this view. Removing a handler that was never added has no effect.
        /// </summary>
        void DetachILResults()
        {
            if (ilResult != null)
            {
                ilResult.OnCompletationEvent -= this.ilResult_OnCompletationEvent;
                ilResult.OnDownloadError -= this.ilResult_OnDownloadError;
            }
            if (ilResultContent != null)
            {
                ilResultContent.OnCompletationEvent -= this.ilContent_OnCompletationEvent;
                ilResultContent.OnDownloadError -= this.ilContent_OnDownloadError;
                ilResultContent.OnDownloadProgress -= this.ilResult_OnDownloadProgress;
            }
        }

        public override void OnBackHardwarePressed(OnBackHardwarePressedArgs args)
        {
            // The back press is flagged as handled before the base handler receives it.
            args.Handled = true;

            base.OnBackHardwarePressed(args);
        }
        #region Class Constructor, creates and initialize GUI Components

		protected WebBrowser wbTutorials;
		protected FlipView fvTutorials;
		protected Panel panelLoading;
		protected ProgressBar prbLoading;
		protected Panel panelErrorLoading;
		protected TextView tvDontShowAgain;
		protected TextView tvGoApp;

		/// <summary>
		/// CreateViewComponents must run first, because each lookup finds a view by the
		/// InstanceName that method assigns. The locals there shadow these fields, so the fields
		/// are filled only by these lookups.
		/// </summary>
		public vcTutorialViewer()
		{
			CreateViewComponents();
			wbTutorials = this.FindViewByInstanceName<WebBrowser>("wbTutorials");
			fvTutorials = this.FindViewByInstanceName<FlipView>("fvTutorials");
			panelLoading = this.FindViewByInstanceName<Panel>("panelLoading");
			prbLoading = this.FindViewByInstanceName<ProgressBar>("prbLoading");
			panelErrorLoading = this.FindViewByInstanceName<Panel>("panelErrorLoading");
			tvDontShowAgain = this.FindViewByInstanceName<TextView>("tvDontShowAgain");
			tvGoApp = this.FindViewByInstanceName<TextView>("tvGoApp");
		}

		/// <summary>
		/// Builds a two-row grid. The star-sized row stacks the browser, flip view, loading panel
		/// and error panel in one cell. The second row, 50 units tall and raised for the footer
		/// safe area, holds a two-column button grid. Layout is suspended while the tree is built
		/// and resumed at the end.
		/// </summary>
		private void CreateViewComponents()
		{
			this.RootView.SuspendLayout();
			GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions { LayoutName = "iPhone5S", DesignWidth = 320, DesignHeight = 568, DesignOrientation = "Portrait" };
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            IsOnMeasureRunning = false;
			GridView GridView1 = new  GridView();
			GridView1.SuspendLayout();
			RowDefinition RowDefinition1 = new RowDefinition();
			RowDefinition1.Height = new GridLength(1, GridLengthType.Star);
			GridView1.RowDefinitions.Add(RowDefinition1);
			RowDefinition RowDefinition2 = new RowDefinition();
			RowDefinition2.Height = new GridLength(50, GridLengthType.DependantPixel);
			RowDefinition2.HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea;
			GridView1.RowDefinitions.Add(RowDefinition2);
			GridView1.ShowCellGrid = false;
			WebBrowser wbTutorials = new  WebBrowser();
			wbTutorials.SuspendLayout();
			wbTutorials.InstanceName = "wbTutorials";
			// Starts invisible; OnStart decides whether the browser or the flip view is shown.
			wbTutorials.Layout.Visibility = Visibility.Invisible;
			wbTutorials.Style.ForeColor2 = null;
			wbTutorials.Style.HintColor = null;
			wbTutorials.Style.BackColor = new ARGBColor(255, 64, 64, 64);
			wbTutorials.Style.Opacity = 1F;
			wbTutorials.ResumeLayout(true);
			GridView1.Children.Add(wbTutorials);
			FlipView fvTutorials = new  FlipView();
			fvTutorials.SuspendLayout();
			fvTutorials.PagerIndicatorColor = new ARGBColor(255, 255, 255, 255);
			fvTutorials.PagerIndicatorSelectedColor = new ARGBColor(255, 189, 209, 45);
			fvTutorials.PagerIndicatorSize = 2;
fvTutorials.Indicator = new FlipViewPageIndicator();
fvTutorials.Indicator.Active = true;
fvTutorials.Indicator.InvertPosition = false;
fvTutorials.Indicator.MarginBottom = 5;
fvTutorials.Indicator.CircleSize = 8;
fvTutorials.Indicator.ActiveCircleSize = 8;
fvTutorials.Indicator.DistanceBetweenCircles = 2;
fvTutorials.Indicator.NormalColor = new ARGBColor(255, 255, 255, 255);
fvTutorials.Indicator.SelectedColor = new ARGBColor(255, 189, 209, 45);
			fvTutorials.InstanceName = "fvTutorials";
			fvTutorials.TrackAction = true;
			fvTutorials.Style.ForeColor2 = null;
			fvTutorials.Style.HintColor = null;
			fvTutorials.Style.BackColor = new ARGBColor(255, 40, 40, 40);
			fvTutorials.Style.Opacity = 1F;
			fvTutorials.ResumeLayout(true);
			GridView1.Children.Add(fvTutorials);
			Panel panelLoading = new  Panel();
			panelLoading.SuspendLayout();
			LinearLayout linearLayout1 = new  LinearLayout();
			linearLayout1.SuspendLayout();
			linearLayout1.Orientation = Orientation.Vertical;
			TextView tvLoading = new  TextView();
			tvLoading.SuspendLayout();
			tvLoading.Text = "Tutorial_Loading";
			tvLoading.MultiLanguage = true;
			tvLoading.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
			tvLoading.Style.ForeColor2 = null;
			tvLoading.Style.HintColor = null;
			tvLoading.Style.Opacity = 1F;
			tvLoading.Style.TextAlignment = TextAlignment.Center;
			tvLoading.ResumeLayout(true);
			linearLayout1.Children.Add(tvLoading);
			ProgressBar prbLoading = new  ProgressBar();
			prbLoading.SuspendLayout();
prbLoading.LabelStyle = new Style();
prbLoading.LabelStyle.ForeColor2 = null;
prbLoading.LabelStyle.HintColor = null;
prbLoading.LabelStyle.Opacity = 1F;
			// The value is later written by ilResult_OnDownloadProgress as a percentage of all
			// pages.
			prbLoading.MinValue = 0;
			prbLoading.Value = 0;
			prbLoading.RenderedValue = 0;
			prbLoading.InstanceName = "prbLoading";
			prbLoading.Layout.Height = 5D;
			prbLoading.Layout.Margin.Top = 20D;
			prbLoading.Layout.Margin.Right = 20D;
			prbLoading.Layout.Margin.Bottom = 20D;
			prbLoading.Layout.Margin.Left = 20D;
			prbLoading.Style.ForeColor = new ARGBColor(255, 136, 145, 70);
			prbLoading.Style.ForeColor2 = null;
			prbLoading.Style.HintColor = null;
			prbLoading.Style.BackColor = new ARGBColor(255, 64, 64, 64);
			prbLoading.Style.Opacity = 1F;
			prbLoading.ResumeLayout(true);
			linearLayout1.Children.Add(prbLoading);
			linearLayout1.ResumeLayout(true);
			panelLoading.Children.Add(linearLayout1);
			panelLoading.InstanceName = "panelLoading";
			panelLoading.Layout.MaxWidth = 300D;
			panelLoading.Layout.VerticalAlignment = VerticalAlignment.Center;
			panelLoading.ResumeLayout(true);
			GridView1.Children.Add(panelLoading);
			Panel panelErrorLoading = new  Panel();
			panelErrorLoading.SuspendLayout();
			LinearLayout linearLayout2 = new  LinearLayout();
			linearLayout2.SuspendLayout();
			linearLayout2.Orientation = Orientation.Vertical;
			TextView tvLoadingError = new  TextView();
			tvLoadingError.SuspendLayout();
			tvLoadingError.Text = "Tutorial_Loading_Error";
			tvLoadingError.MultiLanguage = true;
			tvLoadingError.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
			tvLoadingError.Style.ForeColor2 = null;
			tvLoadingError.Style.HintColor = null;
			tvLoadingError.Style.Opacity = 1F;
			tvLoadingError.Style.TextAlignment = TextAlignment.Center;
			tvLoadingError.ResumeLayout(true);
			linearLayout2.Children.Add(tvLoadingError);
			linearLayout2.Layout.VerticalAlignment = VerticalAlignment.Center;
			linearLayout2.ResumeLayout(true);
			panelErrorLoading.Children.Add(linearLayout2);
			panelErrorLoading.InstanceName = "panelErrorLoading";
			// Starts hidden while the loading panel starts visible. ErrorLoadingTutorialMsg swaps
			// the two.
			panelErrorLoading.Layout.Visibility = Visibility.Invisible;
			panelErrorLoading.ResumeLayout(true);
			GridView1.Children.Add(panelErrorLoading);
			GridView GridView2 = new  GridView();
			GridView2.SuspendLayout();
			GridView2.ShowCellGrid = false;
			ColDefinition ColDefinition1 = new ColDefinition();
			ColDefinition1.Width = new GridLength(1, GridLengthType.Star);
			GridView2.ColDefinitions.Add(ColDefinition1);
			ColDefinition ColDefinition2 = new ColDefinition();
			ColDefinition2.Width = new GridLength(1, GridLengthType.Star);
			GridView2.ColDefinitions.Add(ColDefinition2);
			TextView tvDontShowAgain = new  TextView();
			tvDontShowAgain.SuspendLayout();
			tvDontShowAgain.Text = "tutorial_checkbox_text";
			tvDontShowAgain.TextCase = enumTextCase.tcUpper;
			tvDontShowAgain.NoWrap = false;
			tvDontShowAgain.MultiLanguage = true;
			tvDontShowAgain.InstanceName = "tvDontShowAgain";
			tvDontShowAgain.Layout.Height = 30D;
			tvDontShowAgain.Layout.Margin.Right = 5D;
			tvDontShowAgain.Layout.Margin.Left = 5D;
			tvDontShowAgain.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
			tvDontShowAgain.Style.ForeColor2 = null;
			tvDontShowAgain.Style.HintColor = null;
			tvDontShowAgain.Style.Opacity = 1F;
			tvDontShowAgain.Style.FontSize = 7;
			tvDontShowAgain.Style.FontWeight = enumFontWeights.fwBold;
			tvDontShowAgain.ResumeLayout(true);
			GridView2.Children.Add(tvDontShowAgain);
			TextView tvGoApp = new  TextView();
			tvGoApp.SuspendLayout();
			tvGoApp.Text = "skip";
			tvGoApp.TextCase = enumTextCase.tcUpper;
			tvGoApp.NoWrap = false;
			tvGoApp.MultiLanguage = true;
			tvGoApp.InstanceName = "tvGoApp";
			// Column 1 puts skip on the right, while tvDontShowAgain has no Col set.
			tvGoApp.Layout.Col = 1;
			tvGoApp.Layout.Height = 30D;
			tvGoApp.Layout.Margin.Right = 5D;
			tvGoApp.Layout.Margin.Left = 5D;
			tvGoApp.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
			tvGoApp.Style.ForeColor2 = null;
			tvGoApp.Style.HintColor = null;
			tvGoApp.Style.Opacity = 1F;
			tvGoApp.Style.TextAlignment = TextAlignment.Right;
			tvGoApp.Style.FontSize = 7;
			tvGoApp.Style.FontWeight = enumFontWeights.fwBold;
			tvGoApp.ResumeLayout(true);
			GridView2.Children.Add(tvGoApp);
			// Row 1 places the buttons in the fixed-height bottom row.
			GridView2.Layout.Row = 1;
			GridView2.Layout.Height = 40D;
			GridView2.Layout.Margin.Top = 5D;
			GridView2.Layout.Margin.Right = 5D;
			GridView2.Layout.Margin.Bottom = 5D;
			GridView2.Layout.Margin.Left = 5D;
			GridView2.ResumeLayout(true);
			GridView1.Children.Add(GridView2);
			GridView1.ResumeLayout(true);
			this.RootView.Children.Add(GridView1);
			this.RootView.Style.ForeColor2 = null;
			this.RootView.Style.HintColor = null;
			this.RootView.Style.BackColor = new ARGBColor(255, 40, 40, 40);
			this.RootView.Style.Opacity = 1F;
			IsStarted = false;
			this.RootView.ResumeLayout(true);
		}
		#endregion
	}

}
