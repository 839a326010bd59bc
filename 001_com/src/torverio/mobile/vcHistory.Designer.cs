using com.zalvono.ui;
using com.zalvono.ui.Widgets;
   
namespace com.torverio.mobile
{
    public partial class vcHistory
    {
        
        protected TextView tvTitle;
        protected Button btnBack;
        protected Button btnCalendar;
        protected MapViewer mapMain;
        protected Button btnFollowPoints;
        protected Button btnViewLines;
        protected Button btnViewHeatmap;
        protected Button btnMapView;
        protected FlipView flipviewPets;
        protected Panel panelTravelInfo;
        protected GridView gvTravelInfo;
        protected TextView tvTravelDistance;
        protected TextView tvTravelTime;
        protected TextView tvTravelAverageSpeed;
        protected TextView tvSelectForInfo; 
        protected InteractivePanel interactivePanel;
        protected historyBottomMenu bottomMenu;

        public vcHistory() : base()
        {
            CreateViewComponents();
            
            //Find Views
            this.tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            this.btnBack = this.FindViewByInstanceName<Button>("btnBack");
            this.btnCalendar = this.FindViewByInstanceName<Button>("btnCalendar");
            this.mapMain = this.FindViewByInstanceName<MapViewer>("mapMain");
            this.btnFollowPoints = this.FindViewByInstanceName<Button>("btnFollowPoints");
            this.btnViewLines = this.FindViewByInstanceName<Button>("btnViewLines");
            this.btnViewHeatmap = this.FindViewByInstanceName<Button>("btnViewHeatmap");
            this.btnMapView = this.FindViewByInstanceName<Button>("btnMapView");
            this.flipviewPets = this.FindViewByInstanceName<FlipView>("flipviewPets");
            this.panelTravelInfo = this.FindViewByInstanceName<Panel>("panelTravelInfo");
            this.gvTravelInfo = this.FindViewByInstanceName<GridView>("gvTravelInfo");
            this.tvTravelDistance = this.FindViewByInstanceName<TextView>("tvTravelDistance");
            this.tvTravelTime = this.FindViewByInstanceName<TextView>("tvTravelTime");
            this.tvTravelAverageSpeed = this.FindViewByInstanceName<TextView>("tvTravelAverageSpeed");
            this.tvSelectForInfo = this.FindViewByInstanceName<TextView>("tvSelectForInfo");
            this.interactivePanel = this.FindViewByInstanceName<InteractivePanel>("interactivePanel");
            this.bottomMenu = this.FindViewByInstanceName<historyBottomMenu>("bottomMenu");
        }

        private void CreateViewComponents()            
        {
            this.RootView.SuspendLayout();
            
            this.GlobalStopResetLayout = false;
			this.DesignOptions = new iViewDesignOptions();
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

			GridView _GridView4 = new GridView();
            _GridView4.SuspendLayout();
            _GridView4.RowDefinitions.Add(new RowDefinition(){Height = new GridLength(45,GridLengthType.DependantPixel)});
			_GridView4.RowDefinitions.Add(new RowDefinition(){Height = new GridLength(1,GridLengthType.Star)});
			_GridView4.RowDefinitions.Add(new RowDefinition(){Height = new GridLength(108,GridLengthType.DependantPixel), HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea});

			_GridView4.ShowCellGrid = false;
			_GridView4.ClipChildren = true;
			_GridView4.IsLoading = false;
			_GridView4.CloseKeyboardOnTap = true;
			_GridView4.LoadingPerc = 0;


				TextView _TextView2 = new TextView();
                _TextView2.SuspendLayout();
                _TextView2.Text = "history";
				_TextView2.MultiLanguage = true;
				_TextView2.InstanceName = "tvTitle";
				_TextView2.Layout.Col = 1;
                _TextView2.Style.ForeColor2 = null;
                _TextView2.Style.HintColor = null;
                _TextView2.Style.Opacity = 1;
                _TextView2.Style.TextAlignment = TextAlignment.Center;
				_TextView2.Style.ClassName = "page_title_text";
                _TextView2.ResumeLayout(true);
				_GridView4.Children.Add(_TextView2);


				Button _Button5 = new Button();
                _Button5.SuspendLayout();
                _Button5.Title = "Button";
				_Button5.IconMargin.Top = 4d;
				_Button5.IconMargin.Right = 4d;
				_Button5.IconMargin.Bottom = 4d;
				_Button5.IconMargin.Left = 4d;
				_Button5.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
				_Button5.ContentVerticalAlignment = VerticalAlignment.Stretch;
				_Button5.State = enumCurrentState.csNormal;
				_Button5.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;

				_Button5.NormalState.Title = "Button";
				_Button5.NormalState.Icon = new FileReference();
				_Button5.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
				_Button5.NormalState.Style.ForeColor2 = null;
				_Button5.NormalState.Style.HintColor = null;
				_Button5.NormalState.Style.Opacity = 1d;
				_Button5.NormalState.Style.TextAlignment = TextAlignment.Center;

				_Button5.DisabledState.Icon = null;
				_Button5.DisabledState.Style.ForeColor2 = null;
				_Button5.DisabledState.Style.HintColor = null;
				_Button5.DisabledState.Style.Opacity = 1d;

				_Button5.HighlightedState.Icon = null;
				_Button5.HighlightedState.Style.ForeColor2 = null;
				_Button5.HighlightedState.Style.HintColor = null;
				_Button5.HighlightedState.Style.Opacity = 1d;

				_Button5.SelectedState.Icon = null;
				_Button5.SelectedState.Style.ForeColor2 = null;
				_Button5.SelectedState.Style.HintColor = null;
				_Button5.SelectedState.Style.Opacity = 1d;
				_Button5.ImagePosition = enumImagePosition.ipTop;
				_Button5.IconScale = enumScaleMode.smScale;
				_Button5.ImageSize = 20;
				_Button5.ButtonStyle = enumButtonStyle.bsImage;
				_Button5.CloseKeyboardOnTap = true;
				_Button5.IsLoading = false;
				_Button5.LoadingPerc = 0;
				_Button5.InstanceName = "btnBack";
				_Button5.Layout.HorizontalAlignment = HorizontalAlignment.Left;
                _Button5.ResumeLayout(true);
				_GridView4.Children.Add(_Button5);


				Button _Button6 = new Button();
                _Button6.SuspendLayout();
                _Button6.Title = "Button";
				_Button6.IconMargin.Top = 4d;
				_Button6.IconMargin.Right = 4d;
				_Button6.IconMargin.Bottom = 4d;
				_Button6.IconMargin.Left = 4d;
				_Button6.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
				_Button6.ContentVerticalAlignment = VerticalAlignment.Stretch;
				_Button6.State = enumCurrentState.csNormal;
				_Button6.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;

				_Button6.NormalState.Title = "Button";
				_Button6.NormalState.Icon = new FileReference();
				_Button6.NormalState.Icon.Path = "Resources\\Icons\\calendar_1.png";
				_Button6.NormalState.Style.ForeColor2 = null;
				_Button6.NormalState.Style.HintColor = null;
				_Button6.NormalState.Style.Opacity = 1d;
				_Button6.NormalState.Style.TextAlignment = TextAlignment.Center;

				_Button6.DisabledState.Icon = null;
				_Button6.DisabledState.Style.ForeColor2 = null;
				_Button6.DisabledState.Style.HintColor = null;
				_Button6.DisabledState.Style.Opacity = 1d;

				_Button6.HighlightedState.Icon = null;
				_Button6.HighlightedState.Style.ForeColor2 = null;
				_Button6.HighlightedState.Style.HintColor = null;
				_Button6.HighlightedState.Style.Opacity = 1d;

				_Button6.SelectedState.Icon = null;
				_Button6.SelectedState.Style.ForeColor2 = null;
				_Button6.SelectedState.Style.HintColor = null;
				_Button6.SelectedState.Style.Opacity = 1d;
				_Button6.ImagePosition = enumImagePosition.ipTop;
				_Button6.IconScale = enumScaleMode.smScale;
				_Button6.ImageSize = 32;
				_Button6.ButtonStyle = enumButtonStyle.bsImage;
				_Button6.CloseKeyboardOnTap = true;
				_Button6.IsLoading = false;
				_Button6.LoadingPerc = 0;
				_Button6.InstanceName = "btnCalendar";
				_Button6.Layout.HorizontalAlignment = HorizontalAlignment.Right;
                _Button6.ResumeLayout(true);
				_GridView4.Children.Add(_Button6);


				MapViewer _MapViewer7 = new MapViewer();
                _MapViewer7.SuspendLayout();
                _MapViewer7.ManualyLoadMap = false;
				_MapViewer7.UseDefaultCompass = false;
				_MapViewer7.CompassWidth = 0;
				_MapViewer7.CompassHeight = 0;
				_MapViewer7.CompassMargin = new Thickness();
			
                _MapViewer7.OverlayColor = null;
				_MapViewer7.InstanceName = "mapMain";
				_MapViewer7.Layout.Row = 1;
                _MapViewer7.ResumeLayout(true);
				_GridView4.Children.Add(_MapViewer7);


				LinearLayout _LinearLayout8 = new LinearLayout();
                _LinearLayout8.SuspendLayout();
                _LinearLayout8.ClipChildren = true;
				_LinearLayout8.Orientation = Orientation.Vertical;
				_LinearLayout8.IsLoading = false;
				_LinearLayout8.CloseKeyboardOnTap = true;
				_LinearLayout8.LoadingPerc = 0;


					Button _Button9 = new Button();
                    _Button9.SuspendLayout();
                    _Button9.Title = "Button";
					_Button9.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
					_Button9.ContentVerticalAlignment = VerticalAlignment.Stretch;
					_Button9.State = enumCurrentState.csNormal;
					_Button9.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;

					_Button9.NormalState.Title = "Button";
					_Button9.NormalState.Icon = new FileReference();
					_Button9.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\history_follow_off.png";
					_Button9.NormalState.Style.ForeColor2 = null;
					_Button9.NormalState.Style.HintColor = null;
					_Button9.NormalState.Style.Opacity = 1d;
					_Button9.NormalState.Style.TextAlignment = TextAlignment.Center;

					_Button9.DisabledState.Icon = null;
					_Button9.DisabledState.Style.ForeColor2 = null;
					_Button9.DisabledState.Style.HintColor = null;
					_Button9.DisabledState.Style.Opacity = 1d;

					_Button9.HighlightedState.Icon = null;
					_Button9.HighlightedState.Style.ForeColor2 = null;
					_Button9.HighlightedState.Style.HintColor = null;
					_Button9.HighlightedState.Style.Opacity = 1d;

					_Button9.SelectedState.Icon = null;
					_Button9.SelectedState.Style.ForeColor2 = null;
					_Button9.SelectedState.Style.HintColor = null;
					_Button9.SelectedState.Style.Opacity = 1d;
					_Button9.ImagePosition = enumImagePosition.ipTop;
					_Button9.IconScale = enumScaleMode.smScale;
					_Button9.ImageSize = 50;
					_Button9.ButtonStyle = enumButtonStyle.bsImage;
					_Button9.CloseKeyboardOnTap = true;
					_Button9.IsLoading = false;
					_Button9.LoadingPerc = 0;
					_Button9.InstanceName = "btnFollowPoints";
					_Button9.Layout.Width = 60d;
					_Button9.Layout.Height = 60d;
					_Button9.Layout.Visibility = Visibility.Collapse;
                    _Button9.ResumeLayout(true);
					_LinearLayout8.Children.Add(_Button9);


					Button _Button10 = new Button();
                    _Button10.SuspendLayout();
                    _Button10.Title = "Button";
					_Button10.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
					_Button10.ContentVerticalAlignment = VerticalAlignment.Stretch;
					_Button10.State = enumCurrentState.csSelected;
					_Button10.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;

					_Button10.NormalState.Title = "Button";
					_Button10.NormalState.Icon = null;
					_Button10.NormalState.SourceID = "map_history_view_off";
					_Button10.NormalState.Style.ForeColor2 = null;
					_Button10.NormalState.Style.HintColor = null;
					_Button10.NormalState.Style.Opacity = 1d;
					_Button10.NormalState.Style.TextAlignment = TextAlignment.Center;

					_Button10.DisabledState.Icon = null;
					_Button10.DisabledState.Style.ForeColor2 = null;
					_Button10.DisabledState.Style.HintColor = null;
					_Button10.DisabledState.Style.Opacity = 1d;

					_Button10.HighlightedState.Icon = null;
					_Button10.HighlightedState.Style.ForeColor2 = null;
					_Button10.HighlightedState.Style.HintColor = null;
					_Button10.HighlightedState.Style.Opacity = 1d;

					_Button10.SelectedState.Icon = null;
					_Button10.SelectedState.SourceID = "map_history_view_on";
					_Button10.SelectedState.Style.ForeColor2 = null;
					_Button10.SelectedState.Style.HintColor = null;
					_Button10.SelectedState.Style.Opacity = 1d;
					_Button10.ImagePosition = enumImagePosition.ipTop;
					_Button10.IconScale = enumScaleMode.smScale;
					_Button10.ImageSize = 60;
					_Button10.ButtonStyle = enumButtonStyle.bsImage;
					_Button10.CloseKeyboardOnTap = true;
					_Button10.IsLoading = false;
					_Button10.LoadingPerc = 0;
					_Button10.InstanceName = "btnViewLines";
					_Button10.Layout.Width = 60d;
					_Button10.Layout.Height = 60d;
                    _Button10.ResumeLayout(true);
					_LinearLayout8.Children.Add(_Button10);


					Button _Button11 = new Button();
                    _Button11.SuspendLayout();
                    _Button11.Title = "Button";
					_Button11.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
					_Button11.ContentVerticalAlignment = VerticalAlignment.Stretch;
					_Button11.State = enumCurrentState.csNormal;
					_Button11.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;

					_Button11.NormalState.Title = "Button";
					_Button11.NormalState.Icon = null;
					_Button11.NormalState.SourceID = "map_heatmap_off";
					_Button11.NormalState.Style.ForeColor2 = null;
					_Button11.NormalState.Style.HintColor = null;
					_Button11.NormalState.Style.Opacity = 1d;
					_Button11.NormalState.Style.TextAlignment = TextAlignment.Center;

					_Button11.DisabledState.Icon = null;
					_Button11.DisabledState.Style.ForeColor2 = null;
					_Button11.DisabledState.Style.HintColor = null;
					_Button11.DisabledState.Style.Opacity = 1d;

					_Button11.HighlightedState.Icon = null;
					_Button11.HighlightedState.Style.ForeColor2 = null;
					_Button11.HighlightedState.Style.HintColor = null;
					_Button11.HighlightedState.Style.Opacity = 1d;

					_Button11.SelectedState.Icon = null;
					_Button11.SelectedState.SourceID = "map_heatmap_on";
					_Button11.SelectedState.Style.ForeColor2 = null;
					_Button11.SelectedState.Style.HintColor = null;
					_Button11.SelectedState.Style.Opacity = 1d;
					_Button11.ImagePosition = enumImagePosition.ipTop;
					_Button11.IconScale = enumScaleMode.smScale;
					_Button11.ImageSize = 60;
					_Button11.ButtonStyle = enumButtonStyle.bsImage;
					_Button11.CloseKeyboardOnTap = true;
					_Button11.IsLoading = false;
					_Button11.LoadingPerc = 0;
					_Button11.InstanceName = "btnViewHeatmap";
					_Button11.Layout.Width = 60d;
					_Button11.Layout.Height = 60d;
                    _Button11.ResumeLayout(true);
					_LinearLayout8.Children.Add(_Button11);


					Button _Button12 = new Button();
                    _Button12.SuspendLayout();
                    _Button12.Title = "Button";
					_Button12.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
					_Button12.ContentVerticalAlignment = VerticalAlignment.Stretch;
					_Button12.State = enumCurrentState.csNormal;
					_Button12.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;

					_Button12.NormalState.Title = "Button";
					_Button12.NormalState.Icon = null;
					_Button12.NormalState.SourceID = "map_map_off";
					_Button12.NormalState.Style.ForeColor2 = null;
					_Button12.NormalState.Style.HintColor = null;
					_Button12.NormalState.Style.Opacity = 1d;
					_Button12.NormalState.Style.TextAlignment = TextAlignment.Center;

					_Button12.DisabledState.Icon = null;
					_Button12.DisabledState.Style.ForeColor2 = null;
					_Button12.DisabledState.Style.HintColor = null;
					_Button12.DisabledState.Style.Opacity = 1d;

					_Button12.HighlightedState.Icon = null;
					_Button12.HighlightedState.Style.ForeColor2 = null;
					_Button12.HighlightedState.Style.HintColor = null;
					_Button12.HighlightedState.Style.Opacity = 1d;

					_Button12.SelectedState.Icon = null;
					_Button12.SelectedState.SourceID = "map_map_on";
					_Button12.SelectedState.Style.ForeColor2 = null;
					_Button12.SelectedState.Style.HintColor = null;
					_Button12.SelectedState.Style.Opacity = 1d;
					_Button12.ImagePosition = enumImagePosition.ipTop;
					_Button12.IconScale = enumScaleMode.smScale;
					_Button12.ImageSize = 60;
					_Button12.ButtonStyle = enumButtonStyle.bsImage;
					_Button12.CloseKeyboardOnTap = true;
					_Button12.IsLoading = false;
					_Button12.LoadingPerc = 0;
					_Button12.InstanceName = "btnMapView";
					_Button12.Layout.Width = 60d;
					_Button12.Layout.Height = 60d;
                    _Button12.ResumeLayout(true);
					_LinearLayout8.Children.Add(_Button12);
				_LinearLayout8.Layout.Row = 1;
				_LinearLayout8.Layout.Margin.Top = 5d;
				_LinearLayout8.Layout.Margin.Right = 5d;
				_LinearLayout8.Layout.Margin.Bottom = 5d;
				_LinearLayout8.Layout.Margin.Left = 5d;
				_LinearLayout8.Layout.HorizontalAlignment = HorizontalAlignment.Right;
				_LinearLayout8.Layout.VerticalAlignment = VerticalAlignment.Bottom;
                _LinearLayout8.ResumeLayout(true);
				_GridView4.Children.Add(_LinearLayout8);
				


				Panel _Panel20 = new Panel();
                _Panel20.SuspendLayout();
                _Panel20.ClipChildren = true;
				_Panel20.IsLoading = false;
				_Panel20.CloseKeyboardOnTap = true;
				_Panel20.LoadingPerc = 0;


					LinearLayout _LinearLayout21 = new LinearLayout();
                    _LinearLayout21.SuspendLayout();
                    _LinearLayout21.ClipChildren = true;
					_LinearLayout21.Orientation = Orientation.Vertical;
					_LinearLayout21.IsLoading = false;
					_LinearLayout21.CloseKeyboardOnTap = true;
					_LinearLayout21.LoadingPerc = 0;


						FlipView _FlipView22 = new FlipView();
                        _FlipView22.SuspendLayout();
                        _FlipView22.PagerIndicatorColor = new ARGBColor(255,255,255,255);

					_FlipView22.PagerIndicatorSelectedColor = new ARGBColor(255,0,0,0);

					_FlipView22.PagerIndicatorSize = 2;

						_FlipView22.Indicator = new FlipViewPageIndicator();
						_FlipView22.Indicator.Active = false;
                        _FlipView22.Indicator.InvertPosition = false;
                        _FlipView22.Indicator.MarginBottom = 0;
                        _FlipView22.Indicator.CircleSize = 0;
                        _FlipView22.Indicator.ActiveCircleSize = 0;
                        _FlipView22.Indicator.DistanceBetweenCircles = 0;
                        _FlipView22.Indicator.NormalColor = null;
                        _FlipView22.Indicator.SelectedColor = null;

					_FlipView22.ClipChildren = true;
					_FlipView22.IsLoading = false;
					_FlipView22.CloseKeyboardOnTap = true;
					_FlipView22.LoadingPerc = 0;
					_FlipView22.InstanceName = "";
					_FlipView22.Layout.Row = 1;
					_FlipView22.Layout.Height = 85d;
					_FlipView22.Layout.Margin.Top = 2d;

						_FlipView22.Style.ForeColor2 = null;
                        _FlipView22.Style.HintColor = null;
                        _FlipView22.Style.BackColor = new ARGBColor(255,255,255,255);
                        _FlipView22.Style.Opacity = 1;
					_FlipView22.RowDynamicHeight = true;
                    _FlipView22.ResumeLayout(true);
					_LinearLayout21.Children.Add(_FlipView22);
					_LinearLayout21.Layout.Visibility = Visibility.Collapse;
                    _LinearLayout21.ResumeLayout(true);
					_Panel20.Children.Add(_LinearLayout21);
				_Panel20.Layout.Row = 1;
				_Panel20.Layout.Height = 90d;
				_Panel20.Layout.Visibility = Visibility.Collapse;
				_Panel20.Layout.VerticalAlignment = VerticalAlignment.Top;

					_Panel20.Style.BorderColor = new ARGBColor(255,243,243,243);
                    _Panel20.Style.ForeColor2 = null;
                    _Panel20.Style.HintColor = null;
                    _Panel20.Style.BackColor = new ARGBColor(0,255,255,255);
                    _Panel20.Style.Opacity = 1;
                _Panel20.ResumeLayout(true);
				_GridView4.Children.Add(_Panel20);


				GridView _GridView23 = new GridView();
                _GridView23.SuspendLayout();
                _GridView23.ShowCellGrid = false;
				_GridView23.ColDefinitions.Add(new ColDefinition(){Width = new GridLength(1,GridLengthType.Star)});
				_GridView23.ColDefinitions.Add(new ColDefinition(){Width = new GridLength(5,GridLengthType.DependantPixel)});
				_GridView23.ColDefinitions.Add(new ColDefinition(){Width = new GridLength(1,GridLengthType.Star)});

				_GridView23.ClipChildren = true;
				_GridView23.IsLoading = false;
				_GridView23.CloseKeyboardOnTap = true;
				_GridView23.LoadingPerc = 0;


					Panel _Panel24 = new Panel();
                    _Panel24.SuspendLayout();
                    _Panel24.ClipChildren = true;
					_Panel24.IsLoading = false;
					_Panel24.CloseKeyboardOnTap = true;
					_Panel24.LoadingPerc = 0;

						_Panel24.Style.ForeColor2 = null;
                        _Panel24.Style.HintColor = null;
                        _Panel24.Style.Opacity = 1;
                        _Panel24.Style.TextAlignment = TextAlignment.Left;
						_Panel24.Style.ClassName = "primary_255_back_corn_12";
                    _Panel24.ResumeLayout(true);
					_GridView23.Children.Add(_Panel24);


					FlipView _FlipView25 = new FlipView();
                    _FlipView25.SuspendLayout();
                    _FlipView25.PagerIndicatorColor = new ARGBColor(255,255,255,255);

					_FlipView25.PagerIndicatorSelectedColor = new ARGBColor(255,0,0,0);

					_FlipView25.PagerIndicatorSize = 2;

						_FlipView25.Indicator = new FlipViewPageIndicator();
						_FlipView25.Indicator.Active = false;
                        _FlipView25.Indicator.InvertPosition = false;
                        _FlipView25.Indicator.MarginBottom = 0;
                        _FlipView25.Indicator.CircleSize = 0;
                        _FlipView25.Indicator.ActiveCircleSize = 0;
                        _FlipView25.Indicator.DistanceBetweenCircles = 0;
                        _FlipView25.Indicator.NormalColor = null;
                        _FlipView25.Indicator.SelectedColor = null;

					_FlipView25.ClipChildren = true;
					_FlipView25.IsLoading = false;
					_FlipView25.CloseKeyboardOnTap = true;
					_FlipView25.LoadingPerc = 0;
					_FlipView25.InstanceName = "flipviewPets";
					_FlipView25.Layout.Height = 85d;
					_FlipView25.Layout.Margin.Top = 2d;
					_FlipView25.Layout.Margin.Right = 2d;
					_FlipView25.Layout.Margin.Bottom = 2d;
					_FlipView25.Layout.Margin.Left = 2d;

						_FlipView25.Style.ForeColor2 = null;
                        _FlipView25.Style.HintColor = null;
                        _FlipView25.Style.Opacity = 1;
                        _FlipView25.Style.TextAlignment = TextAlignment.Left;
					_FlipView25.RowDynamicHeight = true;
                    _FlipView25.ResumeLayout(true);
					_GridView23.Children.Add(_FlipView25);



					Panel _Panel26 = new Panel();
                    _Panel26.SuspendLayout();
                    _Panel26.ClipChildren = true;
					_Panel26.IsLoading = false;
					_Panel26.CloseKeyboardOnTap = true;
					_Panel26.LoadingPerc = 0;


						GridView _GridView27 = new GridView();
                        _GridView27.SuspendLayout();
                        _GridView27.RowDefinitions.Add(new RowDefinition(){Height = new GridLength(1,GridLengthType.Star)});
						_GridView27.RowDefinitions.Add(new RowDefinition(){Height = new GridLength(1,GridLengthType.Star)});
						_GridView27.RowDefinitions.Add(new RowDefinition(){Height = new GridLength(1,GridLengthType.Star)});

						_GridView27.ShowCellGrid = false;
						_GridView27.ColDefinitions.Add(new ColDefinition(){Width = new GridLength(30,GridLengthType.DependantPixel)});
						_GridView27.ColDefinitions.Add(new ColDefinition(){Width = new GridLength(1,GridLengthType.Star)});

						_GridView27.ClipChildren = true;
						_GridView27.IsLoading = false;
						_GridView27.CloseKeyboardOnTap = true;
						_GridView27.LoadingPerc = 0;


							ImageView _ImageView28 = new ImageView();
                            _ImageView28.SuspendLayout();
                            _ImageView28.Source = new FileReference();
				_ImageView28.Source.Path = "Resources\\MapElements\\travel.png";
							 
                        
				_ImageView28.RenderBackColor = null;
								_ImageView28.ScaleMode = enumScaleMode.smScale;
						_ImageView28.Layout.Width = 30d;
						_ImageView28.Layout.Height = 30d;
                        _ImageView28.ResumeLayout(true);
							_GridView27.Children.Add(_ImageView28);
						


							TextView _TextView29 = new TextView();
                            _TextView29.SuspendLayout();
                            _TextView29.Text = "Text";
							_TextView29.InstanceName = "tvTravelDistance";
							_TextView29.Layout.Col = 1;
                            _TextView29.ResumeLayout(true);
							_GridView27.Children.Add(_TextView29);
						


							ImageView _ImageView30 = new ImageView();
                            _ImageView30.SuspendLayout();
                            _ImageView30.Source = new FileReference();
				_ImageView30.Source.Path = "Resources\\MapElements\\time.png";
							 
                        
				_ImageView30.RenderBackColor = null;
								_ImageView30.ScaleMode = enumScaleMode.smScale;
								_ImageView30.Layout.Row = 1;
						_ImageView30.Layout.Width = 30d;
						_ImageView30.Layout.Height = 30d;
                        _ImageView30.ResumeLayout(true);
							_GridView27.Children.Add(_ImageView30);
						


							TextView _TextView31 = new TextView();
                            _TextView31.SuspendLayout();
                            _TextView31.Text = "Text";
							_TextView31.InstanceName = "tvTravelTime";
							_TextView31.Layout.Row = 1;
							_TextView31.Layout.Col = 1;
                            _TextView31.ResumeLayout(true);
							_GridView27.Children.Add(_TextView31);
						


							ImageView _ImageView32 = new ImageView();
                            _ImageView32.SuspendLayout();
                            _ImageView32.Source = new FileReference();
				_ImageView32.Source.Path = "Resources\\MapElements\\speed.png";
							 
                        
				_ImageView32.RenderBackColor = null;
								_ImageView32.ScaleMode = enumScaleMode.smScale;
								_ImageView32.Layout.Row = 2;
						_ImageView32.Layout.Width = 30d;
						_ImageView32.Layout.Height = 30d;
                        _ImageView32.ResumeLayout(true);
							_GridView27.Children.Add(_ImageView32);
						


							TextView _TextView33 = new TextView();
                            _TextView33.SuspendLayout();
                            _TextView33.Text = "Text";
							_TextView33.InstanceName = "tvTravelAverageSpeed";
							_TextView33.Layout.Row = 2;
							_TextView33.Layout.Col = 1;
                            _TextView33.ResumeLayout(true);
							_GridView27.Children.Add(_TextView33);
						_GridView27.InstanceName = "gvTravelInfo";
						_GridView27.Layout.Visibility = Visibility.Invisible;

							_GridView27.Style.ForeColor2 = null;
                            _GridView27.Style.HintColor = null;
                            _GridView27.Style.BackColor = new ARGBColor(0,255,255,255);
                            _GridView27.Style.Opacity = 1;
                        _GridView27.ResumeLayout(true);
						_Panel26.Children.Add(_GridView27);


						TextView _TextView34 = new TextView();
                        _TextView34.SuspendLayout();
                        _TextView34.Text = "select_route_for_info";
						_TextView34.NoWrap = false;
						_TextView34.MultiLanguage = true;
						_TextView34.InstanceName = "tvSelectForInfo";

							_TextView34.Style.ForeColor2 = null;
                            _TextView34.Style.HintColor = null;
                            _TextView34.Style.BackColor = new ARGBColor(0,255,255,255);
                            _TextView34.Style.Opacity = 1;
                            _TextView34.Style.TextAlignment = TextAlignment.Center;
                        _TextView34.ResumeLayout(true);
						_Panel26.Children.Add(_TextView34);
					_Panel26.InstanceName = "panelTravelInfo";
					_Panel26.Layout.Col = 2;
					_Panel26.Layout.Visibility = Visibility.Collapse;

						_Panel26.Style.ForeColor2 = null;
                        _Panel26.Style.HintColor = null;
                        _Panel26.Style.BackColor = new ARGBColor(255,255,255,255);
                        _Panel26.Style.Opacity = 1;
						_Panel26.Style.CornerRadius = 12;
                    _Panel26.ResumeLayout(true);
					_GridView23.Children.Add(_Panel26);
				_GridView23.Layout.Row = 1;
				_GridView23.Layout.Margin.Top = 2d;
				_GridView23.Layout.Margin.Right = 2d;
				_GridView23.Layout.Margin.Bottom = 2d;
				_GridView23.Layout.Margin.Left = 2d;
				_GridView23.Layout.VerticalAlignment = VerticalAlignment.Top;

					_GridView23.Style.ForeColor2 = null;
                    _GridView23.Style.HintColor = null;
                    _GridView23.Style.BackColor = new ARGBColor(0,255,255,255);
                    _GridView23.Style.Opacity = 1;
                _GridView23.ResumeLayout(true);
				_GridView4.Children.Add(_GridView23);
            _GridView4.ResumeLayout(true);
			this.RootView.Children.Add(_GridView4);



				InteractivePanel _InteractivePanel35 = new InteractivePanel();
                _InteractivePanel35.SuspendLayout();
                _InteractivePanel35.ClipChildren = true;
				_InteractivePanel35.IsLoading = false;
				_InteractivePanel35.CloseKeyboardOnTap = true;
				_InteractivePanel35.LoadingPerc = 0;


					historyBottomMenu _historyBottomMenu36 = new historyBottomMenu();
                    _historyBottomMenu36.SuspendLayout();
                    _historyBottomMenu36.InitializeComponents();
                    _historyBottomMenu36.DesignOptions = new iViewDesignOptions();
					_historyBottomMenu36.DesignOptions.LayoutName = "iPhone5S";
      		_historyBottomMenu36.DesignOptions.DesignWidth = 320;
      		_historyBottomMenu36.DesignOptions.DesignHeight = 568;
					_historyBottomMenu36.DesignOptions.DesignOrientation = "Portrait";
					_historyBottomMenu36.IsOnMeasureRunning = false;
					_historyBottomMenu36.LastMeasuredWidth = 0;
					_historyBottomMenu36.LastMeasuredHeight = 0;

						_historyBottomMenu36.Style.ForeColor2 = null;
                        _historyBottomMenu36.Style.HintColor = null;
                        _historyBottomMenu36.Style.BackColor = new ARGBColor(0,255,255,255);
                        _historyBottomMenu36.Style.Opacity = 1;
					_historyBottomMenu36.CloseKeyboardOnTap = true;
					_historyBottomMenu36.IsLoading = false;
					_historyBottomMenu36.LoadingPerc = 0;
					_historyBottomMenu36.InstanceName = "bottomMenu";
                    _historyBottomMenu36.ResumeLayout(true);
					_InteractivePanel35.Children.Add(_historyBottomMenu36);
				_InteractivePanel35.InstanceName = "interactivePanel";
				_InteractivePanel35.Layout.VerticalAlignment = VerticalAlignment.Bottom;
                _InteractivePanel35.ResumeLayout(true);
			this.RootView.Children.Add(_InteractivePanel35);
			this.LoadingEffectDurationMilliseconds = 2000;
			this.IsLoading = false;
			this.IsStarted = false;
			this.RootView.ResumeLayout(true);
        }

    }
}
