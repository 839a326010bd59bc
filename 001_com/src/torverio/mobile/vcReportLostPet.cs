/*
 * Drives a four-page flip view for reporting the profile's selected pet as lost, with a Next
 * button that moves between pages in code, since swiping is turned off. OnCreate picks the pet and
 * its report type, and OnStart fills the first three pages from them. BtnNext_Click checks the
 * details page before moving on and sends the report from the review page. The send goes through
 * one httpReportAsLostCreateUpdate task that is kept in a field and reused. When it completes, the
 * report ID is written back to the pet, the recap is filled and Next is hidden; the recap's edit
 * event shows Next again and returns to the details page, so a later send takes the same path.
 */
using System;
using System.IO;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	/// <summary>
	/// Steps of the lost-pet report for the profile's pet: intro, details, review, then the report
	/// is sent and the recap shown. Editing from the recap goes back to the details and sends an
	/// update.
	/// </summary>
	public class vcReportLostPet : BaseView
	{
		/// <summary>
		/// The intro is index 0 and has no constant; Next leaves it through the default branch of
		/// BtnNext_Click.
		/// </summary>
		private const int PAGE_DETAILS = 1;
		private const int PAGE_REVIEW = 2;
		private const int PAGE_RECAP = 3;

		private KMClient pKMClient;
		private PetRenronix pPet;
		private ReportType pReportType;
		/// <summary>
		/// Created on the first send and then kept, so its OnComplete handler is attached only once
		/// however many times the report is sent; OnDestroy detaches it.
		/// </summary>
		private httpReportAsLostCreateUpdate HTTPReportAsLost;

		protected Button btnClose;
		protected FlipView fvSteps;
		protected reportLostPetIntro cwIntro;
		protected reportLostPetDetails cwDetails;
		protected reportLostPetReview cwReview;
		protected reportLostPetRecap cwRecap;
		protected Button btnNext;

		public vcReportLostPet()
		{
			// Must run before the lookups below, which find each widget by the instance name
			// CreateViewComponents gives it; renaming one there breaks the matching lookup here.
			CreateViewComponents();
			btnClose = this.FindViewByInstanceName<Button>("btnClose");
			fvSteps = this.FindViewByInstanceName<FlipView>("fvSteps");
			cwIntro = this.FindViewByInstanceName<reportLostPetIntro>("cwIntro");
			cwDetails = this.FindViewByInstanceName<reportLostPetDetails>("cwDetails");
			cwReview = this.FindViewByInstanceName<reportLostPetReview>("cwReview");
			cwRecap = this.FindViewByInstanceName<reportLostPetRecap>("cwRecap");
			btnNext = this.FindViewByInstanceName<Button>("btnNext");
		}

		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			pPet = pKMClient.WorkSpace.SelectedPetRenronixForProfile;
			// Both when the pet has a QR tag and a microchip, QrTag when it has only the tag,
			// otherwise Microchip, so a pet with neither also gets Microchip.
			pReportType = pPet.HasQRTag && pPet.HasMicrochip ? ReportType.Both : (pPet.HasQRTag ? ReportType.QrTag : ReportType.Microchip);
			AttachEvents();
		}

		private void AttachEvents()
		{
			btnClose.Click += BtnClose_Click;
			btnNext.Click += BtnNext_Click;
			cwRecap.OnEditLostPet += CwRecap_OnEditLostPet;
		}

		public override void OnStart()
		{
			// Pages change only through SelectPage, so the user cannot swipe past the check on the
			// details page.
			fvSteps.DisableUserSwipe();
			// The recap is left out here; it is filled only after a successful send, once the
			// report ID has been stored on the pet.
			cwIntro.UpdateUI(pPet, pReportType);
			cwDetails.UpdateUI(pPet);
			cwReview.UpdateUI(pPet, pReportType);
		}

		public override void OnDestroy()
		{
			// The task exists only after a first send; detaching means HTTPReportAsLost_OnComplete
			// does not run for a reply that arrives after the view is gone.
			if (HTTPReportAsLost != null)
				HTTPReportAsLost.OnComplete -= HTTPReportAsLost_OnComplete;
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			CloseWindow();
		}

		private void CwRecap_OnEditLostPet(object sender, EventArgs e)
		{
			// Next was hidden when the recap was shown; without this line there would be no way to
			// go from the edited details back to the review.
			btnNext.Layout.Visibility = Visibility.Visible;
			fvSteps.SelectPage(PAGE_DETAILS, true);
		}

		/// <summary>
		/// The details step must be complete before the review; the review sends the report.
		/// </summary>
		private void BtnNext_Click(object sender, EventArgs e)
		{
			switch (fvSteps.Page)
			{
				case PAGE_DETAILS:
					if (cwDetails.CanGoNextPage())
						fvSteps.SelectPage(PAGE_REVIEW, true);
					break;
				case PAGE_REVIEW:
					SendReport();
					break;
				default:
					// Reached from the intro, where page 0 leads to page 1; Next is hidden on the
					// recap.
					fvSteps.SelectPage(fvSteps.Page + 1, true);
					break;
			}
		}

		/// <summary>
		/// A pet already reported (the report was just made here) gets an update of its report.
		/// </summary>
		private void SendReport()
		{
			if (HTTPReportAsLost == null)
			{
				HTTPReportAsLost = new httpReportAsLostCreateUpdate();
				HTTPReportAsLost.OnComplete += HTTPReportAsLost_OnComplete;
			}
			// The fields are set again on every send, so an edit made from the recap sends the
			// current details even though the task object is reused.
			HTTPReportAsLost.Pet = pPet;
			HTTPReportAsLost.Action = pPet.IsLost ? enumReportCallAction.update : enumReportCallAction.create;
			HTTPReportAsLost.LostPetReport = cwDetails.LostPetReport;
			// The task runs with a full-page loader shown, and its outcome is handled in
			// HTTPReportAsLost_OnComplete.
			StartTask(HTTPReportAsLost, DialogManager.Instance.UIOption_Fullpage_Loader(false));
		}

		private void HTTPReportAsLost_OnComplete(object sender)
		{
			// The widgets are changed only on the UI thread, so the whole handler is marshalled
			// there.
			RunOnUIThread(() =>
			{
				// A successful call that has no decoded data is treated as a failure and shows the
				// generic alert.
				if (HTTPReportAsLost.Result.State == EXAHTTPResultState.Success && HTTPReportAsLost.Result.Data != null)
				{
					// Both report fields are written between BeginEdit and EndEdit, as one edit of
					// the pet.
					pPet.BeginEdit("lost_pet_report");
					pPet.LostReportID = HTTPReportAsLost.Result.Data.ID;
					pPet.LostReportPublicListing = HTTPReportAsLost.Result.Data.LostPublishInGallery;
					pPet.EndEdit();

					cwRecap.UpdateUI(pPet, pReportType);
					// Hiding Next keeps the recap from being passed; the recap's edit event shows
					// it again.
					btnNext.Layout.Visibility = Visibility.Invisible;
					fvSteps.SelectPage(PAGE_RECAP, true);
				}
				else
				{
					DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("error"), CommonGetTText("operation_error"));
				}
			});
		}

		/// <summary>
		/// The photo picked on the details step is shown there.
		/// </summary>
		public override void OnPictureTaken(Stream s)
		{
			base.OnPictureTaken(s);
			// The picture is copied into memory and the source stream is closed at once, so the
			// details step keeps a stream of its own rather than the caller's.
			MemoryStream picked = new MemoryStream();
			s.CopyTo(picked);
			s.Close();
			cwDetails.SetImage(picked);
		}

		/// <summary>
		/// Builds one step with the same 320 by 568 portrait design settings as the view, between
		/// SuspendLayout and ResumeLayout(true); the constructor later finds the step by the
		/// instance name it gets here.
		/// </summary>
		private static T CreateStep<T>(string instanceName) where T : CustomWidget, new()
		{
			T step = new T();
			step.SuspendLayout();
			step.InitializeComponents();
			step.DesignOptions = new iViewDesignOptions();
			step.DesignOptions.LayoutName = "iPhone5S";
			step.DesignOptions.DesignWidth = 320;
			step.DesignOptions.DesignHeight = 568;
			step.DesignOptions.DesignOrientation = "Portrait";
			step.IsOnMeasureRunning = false;
			step.LastMeasuredWidth = 0;
			step.LastMeasuredHeight = 0;
			step.CloseKeyboardOnTap = true;
			step.InstanceName = instanceName;
			step.ResumeLayout(true);
			return step;
		}

		/// <summary>
		/// Builds a grid with a 45-unit header row for the title and close button and a second row,
		/// taking the remaining height, for the steps.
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
			RootView.CloseKeyboardOnTap = true;

			GridView gridMain = new GridView();
			gridMain.SuspendLayout();
			RowDefinition rowHeader = new RowDefinition();
			rowHeader.Height = new GridLength(45, GridLengthType.DependantPixel);
			gridMain.RowDefinitions.Add(rowHeader);
			RowDefinition rowContent = new RowDefinition();
			rowContent.Height = new GridLength(1, GridLengthType.Star);
			gridMain.RowDefinitions.Add(rowContent);
			gridMain.ShowCellGrid = false;

			TextView title = new TextView();
			title.SuspendLayout();
			title.Text = "report_lost_pet";
			title.TextCase = enumTextCase.tcUpper;
			title.MultiLanguage = true;
			title.InstanceName = "tvTitle";
			title.Style.TextAlignment = TextAlignment.Center;
			title.Style.ClassName = "page_title_text";
			title.ResumeLayout(true);
			gridMain.Children.Add(title);

			Button closeButton = new Button();
			closeButton.SuspendLayout();
			closeButton.NormalState.Icon = new FileReference();
			closeButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
			closeButton.ImageSize = 20;
			closeButton.ButtonStyle = enumButtonStyle.bsImage;
			closeButton.InstanceName = "btnClose";
			closeButton.Layout.Width = 45;
			closeButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			closeButton.ResumeLayout(true);
			gridMain.Children.Add(closeButton);

			// The page order sets the PAGE_ constants above.
			FlipView steps = new FlipView();
			steps.SuspendLayout();
			steps.Indicator = new FlipViewPageIndicator();
			steps.Indicator.Active = false;
			steps.Children.Add(CreateStep<reportLostPetIntro>("cwIntro"));
			steps.Children.Add(CreateStep<reportLostPetDetails>("cwDetails"));
			steps.Children.Add(CreateStep<reportLostPetReview>("cwReview"));
			steps.Children.Add(CreateStep<reportLostPetRecap>("cwRecap"));
			steps.InstanceName = "fvSteps";
			steps.Layout.Row = 1;
			steps.ResumeLayout(true);
			gridMain.Children.Add(steps);
			gridMain.ResumeLayout(true);
			RootView.Children.Add(gridMain);

			// Added to RootView after the grid rather than inside it, so it sits over the flip
			// view at the bottom right and stays in place while the pages change.
			Button nextButton = new Button();
			nextButton.SuspendLayout();
			nextButton.Title = "next";
			nextButton.NormalState.MultiLanguage = true;
			nextButton.NormalState.TextCase = enumTextCase.tcCapitalize;
			nextButton.NormalState.Style.ClassName = "btn_save";
			nextButton.NormalState.Style.CornerRadius = 20;
			nextButton.ButtonStyle = enumButtonStyle.bsText;
			nextButton.InstanceName = "btnNext";
			nextButton.Layout.MinWidth = 120;
			nextButton.Layout.Height = 40;
			nextButton.Layout.Margin.Right = 20;
			nextButton.Layout.Margin.Bottom = 25;
			nextButton.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			nextButton.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			nextButton.ResumeLayout(true);
			RootView.Children.Add(nextButton);

			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			RootView.ResumeLayout(true);
		}
	}
}
