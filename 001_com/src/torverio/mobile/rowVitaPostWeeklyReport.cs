/*
 * Shows one weekly activity report as a list row: it parses a JSON string from the bound item into
 * a seven-day column chart, sets the title to the week number and the pet name, and loads the
 * pet's photo. Setting DataContext triggers UpdateUI. The chart axes, series and column chart are
 * built on the first update and kept; later updates only replace the y values. A tap on the share
 * text or icon runs an HTTP task for the item's ID, and on success the returned URL goes to the
 * platform share service.
 */
using System;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Widgets.Charting;
using Java.Util;
using com.zalvono.ui;
using Newtonsoft.Json.Linq;


namespace com.torverio.mobile
{
    public class rowVitaPostWeeklyReport: CustomWidget
    {
		/// <summary>
		/// The bound item. It is null until DataContext is set, and UpdateUI returns early while it
		/// is null.
		/// </summary>
		private VitaPostItem pItem;
		private KMClient pKMClient;
		/// <summary>
		/// Holds the most recent image load so its handlers can be detached before a new load
		/// starts or when the pet is not found. This keeps a late download from a previous item
		/// from setting this row's photo.
		/// </summary>
		private ILResult pILResult;
		/// <summary>
		/// Created on the first share tap and reused after that. It is dropped when a different
		/// item is bound.
		/// </summary>
		private httpShareVitaPost HTTPShareVitaPost;

		/// <summary>
		/// These four chart objects are created together on the first UpdateUI and reused for every
		/// later item.
		/// </summary>
		private C2CategorizedAxes catAxes;
		private C2NumericAxes valAxes;
		private C2DataSerie<string, float> dataSerie;
		private C2ColumnChart<string, float> chart;

		protected ImageView ivPetImage;
		protected TextView tvTitle;
		protected TextView tvPetName;
		protected C2ChartViewer chartSummaryBottom;
		protected TextView txtShare;
		protected ImageView elberoShare;

		#region Methods
		/// <summary>
		/// UpdateUI reads pKMClient, and this is the only place it is assigned.
		/// </summary>
		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();

			AttachEvents();
		}

		private void AttachEvents()
		{
			elberoShare.Click += btnShare_Click;
			txtShare.Click += btnShare_Click;
		}

		

		private void btnShare_Click(object sender, EventArgs e)
        {
			StartShareVitaPost();
        }

		public override object DataContext
		{
			get { return pItem; }
			set
			{
				// The object cast makes this a reference comparison, so assigning the same item
				// again does not parse or redraw anything.
				if((object)pItem == value)
				{
					return;
				}

				// Detaching the handler means a share request still running for the previous item
				// cannot open the share sheet. The next tap builds a new task.
				if (HTTPShareVitaPost != null)
				{
					HTTPShareVitaPost.OnComplete -= HTTPShareVitaPost_OnComplete;
					HTTPShareVitaPost = null;
				}

				// A value that is not a VitaPostItem makes the cast throw. A null value passes
				// through, and UpdateUI then returns at once.
				pItem = (VitaPostItem)value;

				UpdateUI();
			}
		}

		/// <summary>
		/// PostID is set on every call, so a reused task always posts the currently bound item. The
		/// parent view runs the task and shows a loading dialog.
		/// </summary>
		private void StartShareVitaPost()
		{
			if (HTTPShareVitaPost == null)
			{
				HTTPShareVitaPost = new httpShareVitaPost();
				HTTPShareVitaPost.OnComplete += HTTPShareVitaPost_OnComplete;
			}

			HTTPShareVitaPost.PostID = pItem.ID;

			ParentView.StartTask(HTTPShareVitaPost, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("loading")));
		}

		/// <summary>
		/// Only a Success state leads to sharing. Any other result ends with no message, and the
		/// task's Data is taken as the URL to share.
		/// </summary>
		private void HTTPShareVitaPost_OnComplete(object sender)
		{
			if (HTTPShareVitaPost.Result.State == EXAHTTPResultState.Success)
			{
				SharedItem pSharedItem = new SharedItem();

				pSharedItem.WindowTitle = CommonGetTText("Share_via");
				pSharedItem.Url = HTTPShareVitaPost.Result.Data;

				ZALVONOApplication.GetInstance().Services.SharedApplications.Share(pSharedItem);
			}
		}

		private void UpdateUI()
		{
			if(pItem == null)
			{
				return;
			}

			// Extra must be a JSON object with a "values" array of objects that each have a
			// numeric "value", and a "week_number". Invalid JSON makes Parse throw before any view
			// is touched.
			JObject JReport = Newtonsoft.Json.Linq.JObject.Parse(pItem.Extra);

			JArray pValues = (JArray)JReport["values"];

			// The range -0.5 to 7.5 puts eight category slots, 0 through 7, in view with half a
			// unit of padding on each side. Slot 0 is the blank DEMPTY label and slots 1 to 7 are
			// the days.
			if (catAxes == null)
			{
				catAxes = new C2CategorizedAxes();

				catAxes.Alignment = AxesAlignment.Near;
				catAxes.Size = 20.0f;
				catAxes.Margin.Left = -20;
				catAxes.MaxValue = 7.5f;
				catAxes.MinValue = -0.5f;
				catAxes.MaxVisibleValue = 7.5f;
				catAxes.MinVisibleValue = -0.5f;
				catAxes.InternalLinesMarkers = false;
				catAxes.MarkersLength = 0.1f;
				catAxes.SpaceForTextValues = 5.0f;
				catAxes.MarkersFrequencyPerUnit = 1;
				catAxes.MarkersSize = 0.1f;
				catAxes.MarkersTextSize = 6;
				catAxes.MarkersColor = ARGBColor.Gray;
				catAxes.MarkersTextColor = ARGBColor.Gray;
				catAxes.GridVisible = false;

				catAxes.Items.Add("DEMPTY", "");
				catAxes.Items.Add("D1", "Lun");
				catAxes.Items.Add("D2", "Mar");
				catAxes.Items.Add("D3", "mer");
				catAxes.Items.Add("D4", "Gio");
				catAxes.Items.Add("D5", "Ven");
				catAxes.Items.Add("D6", "Sab");
				catAxes.Items.Add("D7", "Dom");

				chartSummaryBottom.AxesX.Add(catAxes);
			}

			// The range -0.5 to 4.3 leaves room below zero and a little room above the top label
			// at 4.
			if (valAxes == null)
			{
				valAxes = new C2NumericAxes();

				valAxes.Alignment = AxesAlignment.Near;
				valAxes.Size = 0.0f;
				valAxes.MaxValue = 4.3f;
				valAxes.MaxVisibleValue = 4.3f;
				valAxes.MinValue = -0.5f;
				valAxes.MinVisibleValue = -0.5f;
				valAxes.InternalLinesMarkers = true;
				valAxes.MarkersLength = 0.0f;
				valAxes.SpaceForTextValues = 0.1f;
				valAxes.MarkersFrequencyPerUnit = 1;
				valAxes.MarkersSize = 0.1f;
				valAxes.MarkersTextSize = 5;
				valAxes.VerticalTextMarkersMarginInYAxes = 5.0f;
				valAxes.ShowCaption = true;
				valAxes.Caption = "";
				valAxes.NegativeNumbersVisible = false;
				valAxes.MarkersColor = ARGBColor.Gray;
				valAxes.MarkersTextColor = ARGBColor.Gray;
				valAxes.MarkerTextHorizonalAlignment = MarkerTextHorizonalAlignment.LeftSide;

				// The label keys 0..4 are on the same scale as the plotted heights, apart from
				// the small offset of 0.03.
				valAxes.Items.Add(4, " " + CommonGetTText("VS_VERY_ACTIVE"));
				valAxes.Items.Add(3, " " + CommonGetTText("VS_ACTIVE"));
				valAxes.Items.Add(2, " " + CommonGetTText("VS_NORMAL"));
				valAxes.Items.Add(1, " " + CommonGetTText("VS_QUIET"));
				valAxes.Items.Add(0, " " + CommonGetTText("VS_VERY_QUIET"));

				chartSummaryBottom.AxesY.Add(valAxes);
			}

			// These x keys match the category item keys one to one, so each y value is drawn in
			// the slot of the same index. Building the chart also clears any series the viewer
			// already held.
			if (dataSerie == null)
			{
				dataSerie = new C2DataSerie<string, float>();
				dataSerie.Identifier = "Attività";
				dataSerie.DataSerieColorColumn = ColorsUtils.ChartColumActive2;
				dataSerie.DataSerieColorColumn2 = ColorsUtils.ChartColumActive;


				dataSerie.XValues.Add("DEMPTY");
				dataSerie.XValues.Add("D1");
				dataSerie.XValues.Add("D2");
				dataSerie.XValues.Add("D3");
				dataSerie.XValues.Add("D4");
				dataSerie.XValues.Add("D5");
				dataSerie.XValues.Add("D6");
				dataSerie.XValues.Add("D7");

				chart = new C2ColumnChart<string, float>();
				chart.Series.Add(dataSerie);
				chart.BarWidthRatio = 0.8f;

				chartSummaryBottom.Series.Clear();
				chartSummaryBottom.Series.Add(chart);
			}

			// The leading 0 pairs with DEMPTY, so the blank slot gets a zero-height column, and
			// the report values then fill D1 onward in order. For example, seven values give eight
			// y values for the eight x keys. Fewer values leave the last days with no y value.
			dataSerie.YValues.Clear();
			dataSerie.YValues.Add(0);

			for (int i = 0; i < pValues.Count; i++)
			{
				JObject png = (JObject)pValues[i];

				// Each y value is shifted up by 0.03, so a report value of 0 is drawn as a
				// column of height 0.03. The value axis labels 0 to 4 and tops out at 4.3, so a
				// report value of 4 lands at 4.03, just below the top.
				dataSerie.YValues.Add((float)(double)(double)png["value"] + 0.03f);
			}

			// Views are changed on the UI thread. The lambda reads pItem when it runs, so it
			// checks again for null in case the row was cleared in the meantime. JReport, however,
			// is the one parsed in this call.
			RunOnUIThread(() =>
			{
				this.chartSummaryBottom.Invalidate();
				if (pItem == null) return;
				string sWeek = (string)JReport["week_number"];
				tvTitle.Text = CommonGetTText("evo_weekly_report") + " " + sWeek;
				tvPetName.Text = pItem.Title;
			});

			// The photo is loaded only when the pet is in the client's collection, because
			// LoadPetImage indexes that collection by PetID. Otherwise the previous load is
			// unhooked and the default image is shown.
			if (pKMClient.KMPetRenronix.PetRenronixColl.ContainsKey(pItem.PetID))
			{
				LoadPetImage();
			}
			else
			{
				if (pILResult != null)
				{
					pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
					pILResult.OnDownloadError -= pILResult_OnDownloadError;
				}

				ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;
			}
		}

		/// <summary>
		/// Detaches any earlier load, then picks one of three paths. ImageID 0 shows the default
		/// image. A resource the loader already has ready is set directly. Otherwise the handlers
		/// are attached and the download is started. Nothing happens without a ParentView, because
		/// the loader is obtained for that view.
		/// </summary>
		private void LoadPetImage()
		{
			if (pILResult != null)
			{
				pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
				pILResult.OnDownloadError -= pILResult_OnDownloadError;
			}

			if (ParentView != null)
			{
				if(pItem.ImageID == 0)
				{
					ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;

					return;
				}

				pILResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.PetImageUrl2(pKMClient.KMPetRenronix.PetRenronixColl[pItem.PetID, true], "small"));

				// On the ready path no handlers are attached, so the next load has nothing to
				// detach.
				if (pILResult.State == CurrentState.Ready)
				{
					RunOnUIThread(() =>
					{
						ivPetImage.SetBitmap(pILResult.Resource);
					});
				}
				else
				{
					pILResult.OnCompletationEvent += pILResult_OnCompletationEvent;
					pILResult.OnDownloadError += pILResult_OnDownloadError;

					pILResult.Start();
				}
			}
		}

		/// <summary>
		/// A failed download is only logged, and the image keeps whatever it showed before.
		/// </summary>
		private void pILResult_OnDownloadError(ILResult result, Exception ex)
		{
			Console.WriteLine("viewPetRenronix - Error downloading pet image.");
		}

		/// <summary>
		/// Uses the result passed in rather than the field. The field may already point to a newer
		/// load.
		/// </summary>
		private void pILResult_OnCompletationEvent(ILResult result)
		{
			RunOnUIThread(() =>
			{
				ivPetImage.SetBitmap(result.Resource);
			});
		}

		#endregion

		#region ConstructionDetails
		/// <summary>
		/// The view tree must be built first, because the fields are then found by the InstanceName
		/// values that CreateViewComponents assigns.
		/// </summary>
		public rowVitaPostWeeklyReport() : base()
		{
			this.CreateViewComponents();

			this.ivPetImage = this.FindViewByInstanceName<ImageView>("ivPetImage");
			this.tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			this.tvPetName = this.FindViewByInstanceName<TextView>("tvPetName");
			this.chartSummaryBottom = this.FindViewByInstanceName<C2ChartViewer>("chartSummaryBottom");
			this.txtShare = this.FindViewByInstanceName<TextView>("txtShare");
			this.elberoShare = this.FindViewByInstanceName<ImageView>("elberoShare");
		}

		/// <summary>
		/// Builds a white vertical card on a grey background. It holds a header grid (a 60-wide
		/// photo column, and a star column with the title and pet name), a chart viewer 250 high,
		/// and a footer grid with the share controls. Each container is suspended while its
		/// children are added and resumed afterwards.
		/// </summary>
		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			this.DesignOptions = new iViewDesignOptions();
			this.DesignOptions.LayoutName = "<Row>";
			this.DesignOptions.DesignWidth = 350;
			this.DesignOptions.DesignHeight = 0;
			this.DesignOptions.DesignOrientation = "Portrait";
			this.IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			// ARGBColor takes alpha first, so this is an opaque light grey. The white card's top
			// and bottom margins of 15 let it show around the card.
			this.Style.BackColor = new ARGBColor(255, 243, 243, 243);
			this.Style.Opacity = 1;
			LinearLayout View1 = new LinearLayout();
			View1.SuspendLayout();
			View1.Orientation = Orientation.Vertical;
			GridView cHeader = new GridView();
			cHeader.SuspendLayout();
			cHeader.ShowCellGrid = false;
			ColDefinition ColDefinition13 = new ColDefinition();
			ColDefinition13.Width = new GridLength(60, GridLengthType.DependantPixel);
			cHeader.ColDefinitions.Add(ColDefinition13);
			ColDefinition ColDefinition14 = new ColDefinition();
			ColDefinition14.Width = new GridLength(1, GridLengthType.Star);
			cHeader.ColDefinitions.Add(ColDefinition14);
			// This local shares its name with the field. The constructor connects the two by
			// looking up the InstanceName set below.
			ImageView ivPetImage = new ImageView();
			ivPetImage.SuspendLayout();
			ivPetImage.Source = new FileReference();
			ivPetImage.Source.Path = "Resources\\Default\\default_pet.png";
			ivPetImage.ScaleMode = enumScaleMode.smCrop;
			ivPetImage.MaskMode = enumMaskMode.mmCircle;
			ivPetImage.InstanceName = "ivPetImage";
			ivPetImage.Layout.Width = 60;
			ivPetImage.Layout.Height = 60;
			ivPetImage.ResumeLayout(true);
			cHeader.Children.Add(ivPetImage);
			LinearLayout View2 = new LinearLayout();
			View2.SuspendLayout();
			View2.Orientation = Orientation.Vertical;
			TextView tvTitle = new TextView();
			tvTitle.SuspendLayout();
			tvTitle.Text = "WEEKLY REPORT";
			tvTitle.AutoSize = false;
			tvTitle.InstanceName = "tvTitle";
			tvTitle.Layout.Col = 1;
			tvTitle.Style.ForeColor = new ARGBColor(255, 136, 175, 40);
			tvTitle.Style.Opacity = 1;
			tvTitle.Style.FontSize = 10;
			tvTitle.Style.FontWeight = enumFontWeights.fwBold;
			tvTitle.ResumeLayout(true);
			View2.Children.Add(tvTitle);
			TextView tvPetName = new TextView();
			tvPetName.SuspendLayout();
			tvPetName.Text = "Petname";
			tvPetName.AutoSize = false;
			tvPetName.InstanceName = "tvPetName";
			tvPetName.Style.ForeColor = new ARGBColor(255, 65, 65, 65);
			tvPetName.Style.Opacity = 1;
			tvPetName.Style.FontSize = 10;
			tvPetName.ResumeLayout(true);
			View2.Children.Add(tvPetName);
			View2.Layout.Col = 1;
			View2.Layout.Margin.Right = 5;
			View2.Layout.Margin.Left = 5;
			View2.Layout.VerticalAlignment = VerticalAlignment.Center;
			View2.ResumeLayout(true);
			cHeader.Children.Add(View2);
			cHeader.Layout.Margin.Top = 15;
			cHeader.Layout.Margin.Right = 20;
			cHeader.Layout.Margin.Bottom = 15;
			cHeader.Layout.Margin.Left = 20;
			cHeader.Layout.VerticalAlignment = VerticalAlignment.Center;
			// Alpha 0 makes the header background transparent, so the white card shows through.
			cHeader.Style.BackColor = new ARGBColor(0, 255, 255, 255);
			cHeader.Style.Opacity = 1;
			cHeader.ResumeLayout(true);
			View1.Children.Add(cHeader);
			C2ChartViewer chartSummaryBottom = new C2ChartViewer();
			chartSummaryBottom.SuspendLayout();
			chartSummaryBottom.InstanceName = "chartSummaryBottom";
			chartSummaryBottom.Layout.Height = 250;
			chartSummaryBottom.Layout.Margin.Right = 20;
			chartSummaryBottom.Layout.Margin.Bottom = 15;
			chartSummaryBottom.Layout.Margin.Left = 20;
			chartSummaryBottom.ResumeLayout(true);
			View1.Children.Add(chartSummaryBottom);
			// The footer columns are 20, 35, 20, 35, star and 20 wide. The share text sits in the
			// star column 4, aligned right so it ends beside the 20-by-20 icon in column 5.
			GridView cLinkActivity = new GridView();
			cLinkActivity.SuspendLayout();
			cLinkActivity.ShowCellGrid = false;
			ColDefinition ColDefinition15 = new ColDefinition();
			ColDefinition15.Width = new GridLength(20, GridLengthType.DependantPixel);
			cLinkActivity.ColDefinitions.Add(ColDefinition15);
			ColDefinition ColDefinition16 = new ColDefinition();
			ColDefinition16.Width = new GridLength(35, GridLengthType.DependantPixel);
			cLinkActivity.ColDefinitions.Add(ColDefinition16);
			ColDefinition ColDefinition17 = new ColDefinition();
			ColDefinition17.Width = new GridLength(20, GridLengthType.DependantPixel);
			cLinkActivity.ColDefinitions.Add(ColDefinition17);
			ColDefinition ColDefinition18 = new ColDefinition();
			ColDefinition18.Width = new GridLength(35, GridLengthType.DependantPixel);
			cLinkActivity.ColDefinitions.Add(ColDefinition18);
			ColDefinition ColDefinition19 = new ColDefinition();
			ColDefinition19.Width = new GridLength(1, GridLengthType.Star);
			cLinkActivity.ColDefinitions.Add(ColDefinition19);
			ColDefinition ColDefinition20 = new ColDefinition();
			ColDefinition20.Width = new GridLength(20, GridLengthType.DependantPixel);
			cLinkActivity.ColDefinitions.Add(ColDefinition20);
			TextView txtShare = new TextView();
			txtShare.SuspendLayout();
			txtShare.Text = "SHARE";
			txtShare.AutoSize = false;
			txtShare.InstanceName = "txtShare";
			txtShare.Layout.Col = 4;
			txtShare.Style.Opacity = 1;
			txtShare.Style.TextAlignment = TextAlignment.Right;
			txtShare.Style.FontSize = 6;
			txtShare.Style.FontWeight = enumFontWeights.fwBold;
			txtShare.RowInteraction = true;
			txtShare.ResumeLayout(true);
			cLinkActivity.Children.Add(txtShare);
			ImageView elberoShare = new ImageView();
			elberoShare.SuspendLayout();
			elberoShare.Source = new FileReference();
			elberoShare.Source.Path = "Resources\\Buttons\\share.png";
			elberoShare.ScaleMode = enumScaleMode.smCrop;
			elberoShare.InstanceName = "elberoShare";
			elberoShare.Layout.Col = 5;
			elberoShare.Layout.Width = 20;
			elberoShare.Layout.Height = 20;
			elberoShare.RowInteraction = true;
			elberoShare.ResumeLayout(true);
			cLinkActivity.Children.Add(elberoShare);
			cLinkActivity.Layout.Height = 30;
			cLinkActivity.Layout.Margin.Right = 20;
			cLinkActivity.Layout.Margin.Bottom = 20;
			cLinkActivity.Layout.Margin.Left = 20;
			cLinkActivity.ResumeLayout(true);
			View1.Children.Add(cLinkActivity);
			View1.Layout.Margin.Top = 15;
			View1.Layout.Margin.Bottom = 15;
			View1.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			View1.Style.Opacity = 1;
			View1.ResumeLayout(true);
			RootView.Children.Add(View1);
			RootView.Style.BackColor = new ARGBColor(255, 243, 243, 243);
			RootView.Style.Opacity = 1;
			RootView.ResumeLayout(true);
		}

		#endregion
	}
}
