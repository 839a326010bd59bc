#pragma warning disable 219, 612

namespace com.torverio.mobile {
	public partial class vcMergePetDetails : com.zalvono.ui.BaseView
	{
		protected com.zalvono.ui.Widgets.TextView tvTitle;
		protected com.zalvono.ui.Widgets.Button btnBack;
		protected com.zalvono.ui.Widgets.TextView tvSubtitle;
		protected com.zalvono.ui.Widgets.TextView tvDescription;
		protected com.zalvono.ui.Widgets.FlipView fvMain;
		protected mergePetDetailsOverview cwOverview;
		protected mergePetDetailsMerge cwMerge;
		protected mergePetDetailsReview cwReview;
		protected com.zalvono.ui.Widgets.Button btnNegative;
		protected com.zalvono.ui.Widgets.Button btnPositive;
		
		public vcMergePetDetails()
			{
				CreateViewComponents();
				
				tvTitle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTitle");
				btnBack = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnBack");
				tvSubtitle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSubtitle");
				tvDescription = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvDescription");
				fvMain = this.FindViewByInstanceName<com.zalvono.ui.Widgets.FlipView>("fvMain");
				cwOverview = this.FindViewByInstanceName<mergePetDetailsOverview>("cwOverview");
				cwMerge = this.FindViewByInstanceName<mergePetDetailsMerge>("cwMerge");
				cwReview = this.FindViewByInstanceName<mergePetDetailsReview>("cwReview");
				btnNegative = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnNegative");
				btnPositive = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnPositive");
			}
		#region Instance Members
		
		
		private void CreateViewComponents() {
			this.RootView.SuspendLayout();
			this.GlobalStopResetLayout = false;
			this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			this.DesignOptions.LayoutName = "iPhone5S";
			this.DesignOptions.DesignWidth = 320;
			this.DesignOptions.DesignHeight = 568;
			this.DesignOptions.DesignOrientation = "Portrait";
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			this.IsOnMeasureRunning = false;
			this.RootView.ClipChildren = true;
			this.RootView.IsLoading = false;
			this.RootView.CloseKeyboardOnTap = true;
			this.RootView.LoadingPerc = 0;
			// GridView2
			{
				com.zalvono.ui.Widgets.GridView GridView2 = new com.zalvono.ui.Widgets.GridView();
				GridView2.SuspendLayout();
				{
					com.zalvono.ui.RowDefinition RowDefinition = new com.zalvono.ui.RowDefinition();
					RowDefinition.Height = new com.zalvono.ui.GridLength(45, com.zalvono.ui.GridLengthType.DependantPixel);
					GridView2.RowDefinitions.Add(RowDefinition);
				}
				{
					com.zalvono.ui.RowDefinition RowDefinition = new com.zalvono.ui.RowDefinition();
					RowDefinition.Height = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Auto);
					GridView2.RowDefinitions.Add(RowDefinition);
				}
				{
					com.zalvono.ui.RowDefinition RowDefinition = new com.zalvono.ui.RowDefinition();
					RowDefinition.Height = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
					GridView2.RowDefinitions.Add(RowDefinition);
				}
				{
					com.zalvono.ui.RowDefinition RowDefinition = new com.zalvono.ui.RowDefinition();
					RowDefinition.Height = new com.zalvono.ui.GridLength(45, com.zalvono.ui.GridLengthType.DependantPixel);
					RowDefinition.HeightModifier = com.zalvono.ui.enumHeightModifier.IncreaseForFooterSafeArea;
					GridView2.RowDefinitions.Add(RowDefinition);
				}
				GridView2.ShowCellGrid = false;
				GridView2.ClipChildren = true;
				GridView2.IsLoading = false;
				GridView2.CloseKeyboardOnTap = true;
				GridView2.LoadingPerc = 0;
				// tvTitle
				{
					com.zalvono.ui.Widgets.TextView tvTitle = new com.zalvono.ui.Widgets.TextView();
					tvTitle.SuspendLayout();
					tvTitle.Text = "";
					tvTitle.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
					tvTitle.AutoSize = false;
					tvTitle.MultiLanguage = true;
					tvTitle.InstanceName = "tvTitle";
					tvTitle.Style.ForeColor2 = null;
					tvTitle.Style.HintColor = null;
					tvTitle.Style.Opacity = 1;
					tvTitle.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
					tvTitle.ResumeLayout(true);
					GridView2.Children.Add(tvTitle);
				}
				// btnBack
				{
					com.zalvono.ui.Widgets.Button btnBack = new com.zalvono.ui.Widgets.Button();
					btnBack.SuspendLayout();
					btnBack.Title = "Button";
					btnBack.IconMargin.Top = 4;
					btnBack.IconMargin.Right = 4;
					btnBack.IconMargin.Bottom = 4;
					btnBack.IconMargin.Left = 4;
					btnBack.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
					btnBack.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
					btnBack.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
					btnBack.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
					btnBack.NormalState.Title = "Button";
					btnBack.NormalState.Icon = new com.zalvono.ui.FileReference();
					btnBack.NormalState.Icon.Path = "Resources\\Buttons\\back.png";
					btnBack.NormalState.SourceID = "";
					btnBack.NormalState.Style.ForeColor2 = null;
					btnBack.NormalState.Style.HintColor = null;
					btnBack.NormalState.Style.Opacity = 1;
					btnBack.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
					btnBack.DisabledState.Icon = null;
					btnBack.DisabledState.Style.ForeColor2 = null;
					btnBack.DisabledState.Style.HintColor = null;
					btnBack.DisabledState.Style.Opacity = 1;
					btnBack.HighlightedState.Icon = null;
					btnBack.HighlightedState.Style.ForeColor2 = null;
					btnBack.HighlightedState.Style.HintColor = null;
					btnBack.HighlightedState.Style.Opacity = 1;
					btnBack.SelectedState.Icon = null;
					btnBack.SelectedState.Style.ForeColor2 = null;
					btnBack.SelectedState.Style.HintColor = null;
					btnBack.SelectedState.Style.Opacity = 1;
					btnBack.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
					btnBack.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
					btnBack.ImageSize = 20;
					btnBack.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
					btnBack.CloseKeyboardOnTap = true;
					btnBack.IsLoading = false;
					btnBack.LoadingPerc = 0;
					btnBack.InstanceName = "btnBack";
					btnBack.Layout.Visibility = com.zalvono.ui.Visibility.Collapse;
					btnBack.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
					btnBack.ResumeLayout(true);
					GridView2.Children.Add(btnBack);
				}
				// LinearLayout3
				{
					com.zalvono.ui.Widgets.LinearLayout LinearLayout3 = new com.zalvono.ui.Widgets.LinearLayout();
					LinearLayout3.SuspendLayout();
					LinearLayout3.ClipChildren = true;
					LinearLayout3.Orientation = com.zalvono.ui.Orientation.Vertical;
					LinearLayout3.IsLoading = false;
					LinearLayout3.CloseKeyboardOnTap = true;
					LinearLayout3.LoadingPerc = 0;
					// tvSubtitle
					{
						com.zalvono.ui.Widgets.TextView tvSubtitle = new com.zalvono.ui.Widgets.TextView();
						tvSubtitle.SuspendLayout();
						tvSubtitle.Text = "merge_overview_title";
						tvSubtitle.NoWrap = false;
						tvSubtitle.AutoSize = false;
						tvSubtitle.MultiLanguage = true;
						tvSubtitle.InstanceName = "tvSubtitle";
						tvSubtitle.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 34, 30, 32);
						tvSubtitle.Style.ForeColor2 = null;
						tvSubtitle.Style.HintColor = null;
						tvSubtitle.Style.Opacity = 1;
						tvSubtitle.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
						tvSubtitle.Style.FontSize = 10;
						tvSubtitle.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
						tvSubtitle.ResumeLayout(true);
						LinearLayout3.Children.Add(tvSubtitle);
					}
					// tvDescription
					{
						com.zalvono.ui.Widgets.TextView tvDescription = new com.zalvono.ui.Widgets.TextView();
						tvDescription.SuspendLayout();
						tvDescription.Text = "merge_overview_subtitle";
						tvDescription.NoWrap = false;
						tvDescription.AutoSize = false;
						tvDescription.MultiLanguage = true;
						tvDescription.InstanceName = "tvDescription";
						tvDescription.Layout.Row = 2;
						tvDescription.Layout.Margin.Top = 12;
						tvDescription.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 101, 98, 99);
						tvDescription.Style.ForeColor2 = null;
						tvDescription.Style.HintColor = null;
						tvDescription.Style.Opacity = 1;
						tvDescription.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
						tvDescription.Style.FontSize = 8;
						tvDescription.ResumeLayout(true);
						LinearLayout3.Children.Add(tvDescription);
					}
					LinearLayout3.Layout.Row = 1;
					LinearLayout3.Layout.Margin.Top = 20;
					LinearLayout3.Layout.Margin.Right = 20;
					LinearLayout3.Layout.Margin.Bottom = 20;
					LinearLayout3.Layout.Margin.Left = 20;
					LinearLayout3.ResumeLayout(true);
					GridView2.Children.Add(LinearLayout3);
				}
				// fvMain
				{
					global::com.zalvono.ui.Widgets.FlipView fvMain = new global::com.zalvono.ui.Widgets.FlipView();
					fvMain.SuspendLayout();
					fvMain.PagerIndicatorColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
					fvMain.PagerIndicatorSelectedColor = new com.zalvono.ui.ARGBColor(255, 0, 0, 0);
					fvMain.PagerIndicatorSize = 2;
					fvMain.Indicator = new com.zalvono.ui.Widgets.FlipViewPageIndicator();
					fvMain.Indicator.Active = false;
					fvMain.Indicator.InvertPosition = false;
					fvMain.Indicator.MarginBottom = 0;
					fvMain.Indicator.CircleSize = 0;
					fvMain.Indicator.ActiveCircleSize = 0;
					fvMain.Indicator.DistanceBetweenCircles = 0;
					fvMain.Indicator.NormalColor = null;
					fvMain.Indicator.SelectedColor = null;
					fvMain.ClipChildren = true;
					fvMain.IsLoading = false;
					fvMain.CloseKeyboardOnTap = true;
					fvMain.LoadingPerc = 0;
					// cwOverview
					{
						global::com.torverio.mobile.mergePetDetailsOverview cwOverview = new global::com.torverio.mobile.mergePetDetailsOverview();
						cwOverview.SuspendLayout();
						cwOverview.InitializeComponents();
						cwOverview.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
						cwOverview.DesignOptions.LayoutName = "iPhone5S";
						cwOverview.DesignOptions.DesignWidth = 320;
						cwOverview.DesignOptions.DesignHeight = 568;
						cwOverview.DesignOptions.DesignOrientation = "Portrait";
						cwOverview.IsOnMeasureRunning = false;
						cwOverview.LastMeasuredWidth = 0;
						cwOverview.LastMeasuredHeight = 0;
						cwOverview.CloseKeyboardOnTap = true;
						cwOverview.IsLoading = false;
						cwOverview.LoadingPerc = 0;
						cwOverview.InstanceName = "cwOverview";
						cwOverview.ResumeLayout(true);
						fvMain.Children.Add(cwOverview);
					}
					// cwMerge
					{
						global::com.torverio.mobile.mergePetDetailsMerge cwMerge = new global::com.torverio.mobile.mergePetDetailsMerge();
						cwMerge.SuspendLayout();
						cwMerge.InitializeComponents();
						cwMerge.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
						cwMerge.DesignOptions.LayoutName = "iPhone5S";
						cwMerge.DesignOptions.DesignWidth = 320;
						cwMerge.DesignOptions.DesignHeight = 568;
						cwMerge.DesignOptions.DesignOrientation = "Portrait";
						cwMerge.IsOnMeasureRunning = false;
						cwMerge.LastMeasuredWidth = 0;
						cwMerge.LastMeasuredHeight = 0;
						cwMerge.CloseKeyboardOnTap = true;
						cwMerge.IsLoading = false;
						cwMerge.LoadingPerc = 0;
						cwMerge.InstanceName = "cwMerge";
						cwMerge.ResumeLayout(true);
						fvMain.Children.Add(cwMerge);
					}
					// cwReview
					{
						global::com.torverio.mobile.mergePetDetailsReview cwReview = new global::com.torverio.mobile.mergePetDetailsReview();
						cwReview.SuspendLayout();
						cwReview.InitializeComponents();
						cwReview.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
						cwReview.DesignOptions.LayoutName = "iPhone5S";
						cwReview.DesignOptions.DesignWidth = 320;
						cwReview.DesignOptions.DesignHeight = 568;
						cwReview.DesignOptions.DesignOrientation = "Portrait";
						cwReview.IsOnMeasureRunning = false;
						cwReview.LastMeasuredWidth = 0;
						cwReview.LastMeasuredHeight = 0;
						cwReview.CloseKeyboardOnTap = true;
						cwReview.IsLoading = false;
						cwReview.LoadingPerc = 0;
						cwReview.InstanceName = "cwReview";
						cwReview.ResumeLayout(true);
						fvMain.Children.Add(cwReview);
					}
					fvMain.InstanceName = "fvMain";
					fvMain.Layout.Row = 2;
					fvMain.RowDynamicHeight = true;
					fvMain.ResumeLayout(true);
					GridView2.Children.Add(fvMain);
				}
				// GridView3
				{
					com.zalvono.ui.Widgets.GridView GridView3 = new com.zalvono.ui.Widgets.GridView();
					GridView3.SuspendLayout();
					{
						com.zalvono.ui.ColDefinition ColDefinition = new com.zalvono.ui.ColDefinition();
						ColDefinition.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
						GridView3.ColDefinitions.Add(ColDefinition);
					}
					{
						com.zalvono.ui.ColDefinition ColDefinition = new com.zalvono.ui.ColDefinition();
						ColDefinition.Width = new com.zalvono.ui.GridLength(20, com.zalvono.ui.GridLengthType.DependantPixel);
						GridView3.ColDefinitions.Add(ColDefinition);
					}
					{
						com.zalvono.ui.ColDefinition ColDefinition = new com.zalvono.ui.ColDefinition();
						ColDefinition.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
						GridView3.ColDefinitions.Add(ColDefinition);
					}
					GridView3.ShowCellGrid = false;
					GridView3.ClipChildren = true;
					GridView3.IsLoading = false;
					GridView3.CloseKeyboardOnTap = true;
					GridView3.LoadingPerc = 0;
					// btnNegative
					{
						com.zalvono.ui.Widgets.Button btnNegative = new com.zalvono.ui.Widgets.Button();
						btnNegative.SuspendLayout();
						btnNegative.Title = "cancel";
						btnNegative.IconMargin.Top = 4;
						btnNegative.IconMargin.Right = 4;
						btnNegative.IconMargin.Bottom = 4;
						btnNegative.IconMargin.Left = 4;
						btnNegative.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
						btnNegative.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
						btnNegative.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
						btnNegative.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
						btnNegative.NormalState.Title = "cancel";
						btnNegative.NormalState.MultiLanguage = true;
						btnNegative.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
						btnNegative.NormalState.Icon = null;
						btnNegative.NormalState.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
						btnNegative.NormalState.Style.ForeColor2 = null;
						btnNegative.NormalState.Style.HintColor = null;
						btnNegative.NormalState.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 231, 232, 231);
						btnNegative.NormalState.Style.Opacity = 1;
						btnNegative.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
						btnNegative.NormalState.Style.FontSize = 9;
						btnNegative.NormalState.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
						btnNegative.NormalState.Style.CornerRadius = 20;
						btnNegative.DisabledState.Icon = null;
						btnNegative.DisabledState.Style.ForeColor2 = null;
						btnNegative.DisabledState.Style.HintColor = null;
						btnNegative.DisabledState.Style.Opacity = 1;
						btnNegative.HighlightedState.Icon = null;
						btnNegative.HighlightedState.Style.ForeColor2 = null;
						btnNegative.HighlightedState.Style.HintColor = null;
						btnNegative.HighlightedState.Style.Opacity = 1;
						btnNegative.SelectedState.Icon = null;
						btnNegative.SelectedState.Style.ForeColor2 = null;
						btnNegative.SelectedState.Style.HintColor = null;
						btnNegative.SelectedState.Style.Opacity = 1;
						btnNegative.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
						btnNegative.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
						btnNegative.ImageSize = 32;
						btnNegative.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
						btnNegative.CloseKeyboardOnTap = true;
						btnNegative.IsLoading = false;
						btnNegative.LoadingPerc = 0;
						btnNegative.InstanceName = "btnNegative";
						btnNegative.Layout.Height = 40;
						btnNegative.Layout.Visibility = com.zalvono.ui.Visibility.Collapse;
						btnNegative.ResumeLayout(true);
						GridView3.Children.Add(btnNegative);
					}
					// btnPositive
					{
						com.zalvono.ui.Widgets.Button btnPositive = new com.zalvono.ui.Widgets.Button();
						btnPositive.SuspendLayout();
						btnPositive.Title = "finish";
						btnPositive.IconMargin.Top = 4;
						btnPositive.IconMargin.Right = 4;
						btnPositive.IconMargin.Bottom = 4;
						btnPositive.IconMargin.Left = 4;
						btnPositive.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
						btnPositive.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
						btnPositive.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
						btnPositive.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
						btnPositive.NormalState.Title = "finish";
						btnPositive.NormalState.MultiLanguage = true;
						btnPositive.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
						btnPositive.NormalState.Icon = null;
						btnPositive.NormalState.Style.ForeColor2 = null;
						btnPositive.NormalState.Style.HintColor = null;
						btnPositive.NormalState.Style.Opacity = 1;
						btnPositive.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
						btnPositive.NormalState.Style.ClassName = "btn_save";
						btnPositive.DisabledState.Icon = null;
						btnPositive.DisabledState.Style.ForeColor2 = null;
						btnPositive.DisabledState.Style.HintColor = null;
						btnPositive.DisabledState.Style.Opacity = 1;
						btnPositive.DisabledState.Style.ClassName = "btn_save_inactive";
						btnPositive.HighlightedState.Icon = null;
						btnPositive.HighlightedState.Style.ForeColor2 = null;
						btnPositive.HighlightedState.Style.HintColor = null;
						btnPositive.HighlightedState.Style.Opacity = 1;
						btnPositive.SelectedState.Icon = null;
						btnPositive.SelectedState.Style.ForeColor2 = null;
						btnPositive.SelectedState.Style.HintColor = null;
						btnPositive.SelectedState.Style.Opacity = 1;
						btnPositive.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
						btnPositive.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
						btnPositive.ImageSize = 32;
						btnPositive.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
						btnPositive.CloseKeyboardOnTap = true;
						btnPositive.IsLoading = false;
						btnPositive.LoadingPerc = 0;
						btnPositive.InstanceName = "btnPositive";
						btnPositive.Layout.Col = 2;
						btnPositive.Layout.Height = 40;
						btnPositive.ResumeLayout(true);
						GridView3.Children.Add(btnPositive);
					}
					GridView3.Layout.Row = 3;
					GridView3.Layout.Margin.Right = 20;
					GridView3.Layout.Margin.Left = 20;
					GridView3.ResumeLayout(true);
					GridView2.Children.Add(GridView3);
				}
				GridView2.ResumeLayout(true);
				this.RootView.Children.Add(GridView2);
			}
			this.LoadingEffectDurationMilliseconds = 2000;
			this.IsLoading = false;
			this.IsStarted = false;
			this.RootView.ResumeLayout(true);
		}
		#endregion
		
	}
}
#pragma warning restore 219, 612
