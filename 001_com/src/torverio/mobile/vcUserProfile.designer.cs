using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class vcUserProfile : BaseView
	{
		/// <summary>
		/// Builds the widget tree first, then looks each field up by InstanceName. The names must
		/// match the InstanceName strings set in CreateViewComponents, or the field is left unset.
		/// </summary>
		public vcUserProfile()
		{
			this.CreateViewComponents();
			this.tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			this.btnBack = this.FindViewByInstanceName<Button>("btnBack");
			this.ivUserImage = this.FindViewByInstanceName<ImageView>("ivUserImage");
			this.ivChangeImage = this.FindViewByInstanceName<ImageView>("ivChangeImage");
			this.tvFullname = this.FindViewByInstanceName<TextView>("tvFullname");
			this.tvSocialUsername = this.FindViewByInstanceName<TextView>("tvSocialUsername");
			this.btnProfile = this.FindViewByInstanceName<Panel>("btnProfile");
			this.btnProfileClick = this.FindViewByInstanceName<Panel>("btnProfileClick");
			this.btnEmailManagement = this.FindViewByInstanceName<Panel>("btnEmailManagement");
			this.btnEmailManagementClick = this.FindViewByInstanceName<Panel>("btnEmailManagementClick");
			this.btnPhoneManagement = this.FindViewByInstanceName<Panel>("btnPhoneManagement");
			this.btnPhoneManagementClick = this.FindViewByInstanceName<Panel>("btnPhoneManagementClick");
			this.btnChangePassword = this.FindViewByInstanceName<Panel>("btnChangePassword");
			this.btnChangePasswordClick = this.FindViewByInstanceName<Panel>("btnChangePasswordClick");
			this.btnContactAlternate = this.FindViewByInstanceName<Panel>("btnContactAlternate");
			this.btnContactAlternateClick = this.FindViewByInstanceName<Panel>("btnContactAlternateClick");
			this.separatorContact = this.FindViewByInstanceName<Panel>("separatorContact");
			this.btnContactEmergency = this.FindViewByInstanceName<Panel>("btnContactEmergency");
			this.btnContactEmergencyClick = this.FindViewByInstanceName<Panel>("btnContactEmergencyClick");
			this.separatorEldarix = this.FindViewByInstanceName<Panel>("separatorEldarix");
			this.btnEldarixSettings = this.FindViewByInstanceName<Panel>("btnEldarixSettings");
			this.btnEldarixSettingsClick = this.FindViewByInstanceName<Panel>("btnEldarixSettingsClick");
		}
		
		/// <summary>
		/// Builds the whole screen in code. The root has a 45-unit title row and a star row that
		/// holds the scrolling body. Layout is suspended on each widget and resumed after it is
		/// configured.
		/// </summary>
		private void CreateViewComponents()
		{
			this.RootView.SuspendLayout();
			
			this.GlobalStopResetLayout = false;
			this.DesignOptions = new iViewDesignOptions();
			// Design reference is 320x568 portrait. Sizes below are in DependantPixel units
			// relative to this design.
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
			this.RootView.LoadingPerc = (double)0;

			{
				GridView _gridview1 = new GridView(); _gridview1.SuspendLayout();

				{
					RowDefinition _rowdefinition1 = new RowDefinition();
					_rowdefinition1.Height = new GridLength((double)45, GridLengthType.DependantPixel); _gridview1.RowDefinitions.Add(_rowdefinition1);
				}

				{
					RowDefinition _rowdefinition2 = new RowDefinition();
					_rowdefinition2.Height = new GridLength((double)1, GridLengthType.Star); _gridview1.RowDefinitions.Add(_rowdefinition2);
				}
				_gridview1.ShowCellGrid = false;
				_gridview1.ClipChildren = true;
				_gridview1.IsLoading = false;
				_gridview1.CloseKeyboardOnTap = true;
				_gridview1.LoadingPerc = (double)0;

				{
					TextView _textview1 = new TextView(); _textview1.SuspendLayout();
					// This is a localisation key, because MultiLanguage is set. It is shown in
					// upper case.
					_textview1.Text = "user_profile";
					_textview1.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
					_textview1.AutoSize = false;
					_textview1.MultiLanguage = true;
					// Column 1 of a grid with only row definitions. The title is centred over the
					// row, and the back button is aligned left in the same row.
					_textview1.InstanceName = "tvTitle";
					_textview1.Layout.Col = 1;
					_textview1.Style.ForeColor2 = null;
					_textview1.Style.HintColor = null;
					_textview1.Style.Opacity = 1;
					_textview1.Style.TextAlignment = TextAlignment.Center;
					_textview1.Style.ClassName = "page_title_text";
					_textview1.ResumeLayout(true);
					_gridview1.Children.Add(_textview1);
				}

				{
					Button _button1 = new Button(); _button1.SuspendLayout();
					_button1.Title = "Button";
					_button1.IconMargin.Top = 4;
					_button1.IconMargin.Right = 4;
					_button1.IconMargin.Bottom = 4;
					_button1.IconMargin.Left = 4;
					_button1.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
					_button1.ContentVerticalAlignment = VerticalAlignment.Stretch;
					_button1.State = enumCurrentState.csNormal;
					_button1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
					_button1.NormalState.Title = "Button";
					_button1.NormalState.Icon = new FileReference();
					_button1.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
					_button1.NormalState.SourceID = "";
					_button1.NormalState.Style.ForeColor2 = null;
					_button1.NormalState.Style.HintColor = null;
					_button1.NormalState.Style.Opacity = 1;
					_button1.NormalState.Style.TextAlignment = TextAlignment.Center;
					_button1.DisabledState.Icon = null;
					_button1.DisabledState.Style.ForeColor2 = null;
					_button1.DisabledState.Style.HintColor = null;
					_button1.DisabledState.Style.Opacity = 1;
					_button1.HighlightedState.Icon = null;
					_button1.HighlightedState.Style.ForeColor2 = null;
					_button1.HighlightedState.Style.HintColor = null;
					_button1.HighlightedState.Style.Opacity = 1;
					_button1.SelectedState.Icon = null;
					_button1.SelectedState.Style.ForeColor2 = null;
					_button1.SelectedState.Style.HintColor = null;
					_button1.SelectedState.Style.Opacity = 1;
					_button1.ImagePosition = enumImagePosition.ipTop;
					_button1.IconScale = enumScaleMode.smScale;
					_button1.ImageSize = 20;
					_button1.ButtonStyle = enumButtonStyle.bsImage;
					_button1.CloseKeyboardOnTap = true;
					_button1.IsLoading = false;
					_button1.LoadingPerc = (double)0;
					_button1.InstanceName = "btnBack";
					_button1.Layout.HorizontalAlignment = HorizontalAlignment.Left;
					_button1.ResumeLayout(true);
					_gridview1.Children.Add(_button1);
				}

				{
					ScrollView _scrollview1 = new ScrollView(); _scrollview1.SuspendLayout();
					_scrollview1.ClipChildren = true;
					_scrollview1.ContentOffsetX = 0;
					_scrollview1.ContentOffsetY = 0;
					_scrollview1.IsLoading = false;
					_scrollview1.CloseKeyboardOnTap = true;
					_scrollview1.LoadingPerc = (double)0;

					{
						LinearLayout _linearlayout1 = new LinearLayout(); _linearlayout1.SuspendLayout();
						_linearlayout1.ClipChildren = true;
						_linearlayout1.Orientation = Orientation.Vertical;
						_linearlayout1.IsLoading = false;
						_linearlayout1.CloseKeyboardOnTap = true;
						_linearlayout1.LoadingPerc = (double)0;

						{
							GridView _gridview2 = new GridView(); _gridview2.SuspendLayout();
							_gridview2.ShowCellGrid = false;

							{
								ColDefinition _coldefinition1 = new ColDefinition();
								// Header grid: a 75-unit column for the round photo, and the rest
								// for the name lines.
								_coldefinition1.Width = new GridLength((double)75, GridLengthType.DependantPixel); _gridview2.ColDefinitions.Add(_coldefinition1);
							}

							{
								ColDefinition _coldefinition2 = new ColDefinition();
								_coldefinition2.Width = new GridLength((double)1, GridLengthType.Star); _gridview2.ColDefinitions.Add(_coldefinition2);
							}
							_gridview2.ClipChildren = true;
							_gridview2.IsLoading = false;
							_gridview2.CloseKeyboardOnTap = true;
							_gridview2.LoadingPerc = (double)0;

							{
								ImageView _imageview1 = new ImageView(); _imageview1.SuspendLayout();
								_imageview1.Source = new FileReference();
								_imageview1.Source.Path = "Resources\\Default\\default_user.png";
								_imageview1.RenderBackColor = null;
								_imageview1.ScaleMode = enumScaleMode.smCrop;
								_imageview1.MaskMode = enumMaskMode.mmCircle;
								_imageview1.InstanceName = "ivUserImage";
								_imageview1.Layout.Width = (double)75;
								_imageview1.Layout.Height = (double)75;
								_imageview1.ResumeLayout(true);
								_gridview2.Children.Add(_imageview1);
							}

							{
								// The small add icon sits on top of the photo in the same cell, at
								// its bottom-right corner. It shares the photo's tap handler.
								ImageView _imageview2 = new ImageView(); _imageview2.SuspendLayout();
								_imageview2.Source = null;
								_imageview2.RenderBackColor = null;
								_imageview2.SourceID = "add_icon";
								_imageview2.ScaleMode = enumScaleMode.smScale;
								_imageview2.InstanceName = "ivChangeImage";
								_imageview2.Layout.Width = (double)32;
								_imageview2.Layout.Height = (double)32;
								_imageview2.Layout.HorizontalAlignment = HorizontalAlignment.Right;
								_imageview2.Layout.VerticalAlignment = VerticalAlignment.Bottom;
								_imageview2.ResumeLayout(true);
								_gridview2.Children.Add(_imageview2);
							}

							{
								LinearLayout _linearlayout2 = new LinearLayout(); _linearlayout2.SuspendLayout();
								_linearlayout2.ClipChildren = true;
								_linearlayout2.Orientation = Orientation.Vertical;
								_linearlayout2.IsLoading = false;
								_linearlayout2.CloseKeyboardOnTap = true;
								_linearlayout2.LoadingPerc = (double)0;

								{
									TextView _textview2 = new TextView(); _textview2.SuspendLayout();
									_textview2.Text = "Nome Cognome";
									_textview2.InstanceName = "tvFullname";
									_textview2.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
									_textview2.Style.ForeColor2 = null;
									_textview2.Style.HintColor = null;
									_textview2.Style.Opacity = 1;
									_textview2.Style.FontSize = 12;
									_textview2.ResumeLayout(true);
									_linearlayout2.Children.Add(_textview2);
								}

								{
									TextView _textview3 = new TextView(); _textview3.SuspendLayout();
									// A space placeholder that keeps the nickname line's height
									// until UpdateUI fills it in or hides it.
									_textview3.Text = " ";
									_textview3.NoWrap = false;
									_textview3.AutoSize = false;
									_textview3.MultiLanguage = true;
									_textview3.InstanceName = "tvSocialUsername";
									_textview3.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
									_textview3.Style.ForeColor2 = null;
									_textview3.Style.HintColor = null;
									_textview3.Style.Opacity = 1;
									_textview3.Style.FontSize = 7;
									_textview3.Style.FontWeight = enumFontWeights.fwBold;
									_textview3.ResumeLayout(true);
									_linearlayout2.Children.Add(_textview3);
								}
								_linearlayout2.Layout.Col = 1;
								_linearlayout2.Layout.Margin.Right = (double)5;
								_linearlayout2.Layout.Margin.Left = (double)5;
								_linearlayout2.Layout.VerticalAlignment = VerticalAlignment.Center;
								_linearlayout2.ResumeLayout(true);
								_gridview2.Children.Add(_linearlayout2);
							}
							_gridview2.Layout.Margin.Top = (double)30;
							_gridview2.Layout.Margin.Right = (double)20;
							_gridview2.Layout.Margin.Bottom = (double)30;
							_gridview2.Layout.Margin.Left = (double)20;
							_gridview2.ResumeLayout(true);
							_linearlayout1.Children.Add(_gridview2);
						}

						{
							Panel _panel1 = new Panel(); _panel1.SuspendLayout();
							_panel1.ClipChildren = false;
							_panel1.IsLoading = false;
							_panel1.CloseKeyboardOnTap = true;
							_panel1.LoadingPerc = (double)0;

							{
								// A white rounded strip 48 units tall with an upward shadow, drawn
								// behind the menu list. ClipChildren is false on the parents so
								// the shadow is not cut off.
								Panel _panel2 = new Panel(); _panel2.SuspendLayout();
								_panel2.ClipChildren = false;
								_panel2.IsLoading = false;
								_panel2.CloseKeyboardOnTap = true;
								_panel2.LoadingPerc = (double)0;
								_panel2.Layout.Height = (double)48;
								_panel2.Layout.Margin.Top = (double)10;
								_panel2.Layout.VerticalAlignment = VerticalAlignment.Top;
								_panel2.Style.ForeColor2 = null;
								_panel2.Style.HintColor = null;
								_panel2.Style.BackColor = new ARGBColor(255, 255, 255, 255);
								_panel2.Style.Opacity = 1;

								{
									Shadow _shadow1 = new Shadow();
									_shadow1.Active = true;
									_shadow1.OffsetX = 0;
									_shadow1.Color = new ARGBColor(255, 0, 0, 0);
									_shadow1.OffsetY = -3;
									_shadow1.BlurLength = 5; _panel2.Style.BoxShadow = _shadow1;
								}
								_panel2.Style.CornerRadius = 24;
								_panel2.ResumeLayout(true);
								_panel1.Children.Add(_panel2);
							}

							{
								LinearLayout _linearlayout3 = new LinearLayout(); _linearlayout3.SuspendLayout();
								_linearlayout3.ClipChildren = true;
								_linearlayout3.Orientation = Orientation.Vertical;
								_linearlayout3.IsLoading = false;
								_linearlayout3.CloseKeyboardOnTap = true;
								_linearlayout3.LoadingPerc = (double)0;

								{
									Panel _panel3 = new Panel(); _panel3.SuspendLayout();
									_panel3.ClipChildren = true;
									_panel3.IsLoading = false;
									_panel3.CloseKeyboardOnTap = true;
									_panel3.LoadingPerc = (double)0;

									{
										GridView _gridview3 = new GridView(); _gridview3.SuspendLayout();
										_gridview3.ShowCellGrid = false;

										{
											ColDefinition _coldefinition3 = new ColDefinition();
											// Each menu row uses the same grid: a 28-unit icon
											// column, a star text column, and a 24-unit arrow
											// column.
											_coldefinition3.Width = new GridLength((double)28, GridLengthType.DependantPixel); _gridview3.ColDefinitions.Add(_coldefinition3);
										}

										{
											ColDefinition _coldefinition4 = new ColDefinition();
											_coldefinition4.Width = new GridLength((double)1, GridLengthType.Star); _gridview3.ColDefinitions.Add(_coldefinition4);
										}

										{
											ColDefinition _coldefinition5 = new ColDefinition();
											_coldefinition5.Width = new GridLength((double)24, GridLengthType.DependantPixel); _gridview3.ColDefinitions.Add(_coldefinition5);
										}
										_gridview3.ClipChildren = true;
										_gridview3.IsLoading = false;
										_gridview3.CloseKeyboardOnTap = true;
										_gridview3.LoadingPerc = (double)0;

										{
											ImageView _imageview3 = new ImageView(); _imageview3.SuspendLayout();
											_imageview3.Source = new FileReference();
											_imageview3.Source.Path = "Resources\\Icons\\UserProfile\\edit.png";
											_imageview3.RenderBackColor = null;
											_imageview3.ScaleMode = enumScaleMode.smScale;
											_imageview3.Layout.Width = (double)24;
											_imageview3.Layout.Height = (double)24;
											_imageview3.Layout.VerticalAlignment = VerticalAlignment.Top;
											_imageview3.ResumeLayout(true);
											_gridview3.Children.Add(_imageview3);
										}

										{
											LinearLayout _linearlayout4 = new LinearLayout(); _linearlayout4.SuspendLayout();
											_linearlayout4.ClipChildren = true;
											_linearlayout4.Orientation = Orientation.Vertical;
											_linearlayout4.IsLoading = false;
											_linearlayout4.CloseKeyboardOnTap = true;
											_linearlayout4.LoadingPerc = (double)0;

											{
												TextView _textview4 = new TextView(); _textview4.SuspendLayout();
												_textview4.Text = "evo_edit_pet_profile";
												_textview4.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
												_textview4.NoWrap = false;
												_textview4.AutoSize = false;
												_textview4.MultiLanguage = true;
												_textview4.InstanceName = "";
												_textview4.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
												_textview4.Style.ForeColor2 = null;
												_textview4.Style.HintColor = null;
												_textview4.Style.Opacity = 1;
												_textview4.Style.FontSize = 9;
												_textview4.ResumeLayout(true);
												_linearlayout4.Children.Add(_textview4);
											}

											{
												TextView _textview5 = new TextView(); _textview5.SuspendLayout();
												_textview5.Text = "evo_edit_user_profile_desc";
												_textview5.NoWrap = false;
												_textview5.AutoSize = false;
												_textview5.MultiLanguage = true;
												_textview5.InstanceName = "";
												_textview5.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
												_textview5.Style.ForeColor2 = null;
												_textview5.Style.HintColor = null;
												_textview5.Style.Opacity = 1;
												_textview5.Style.TextAlignment = TextAlignment.Left;
												_textview5.Style.FontSize = 7;
												_textview5.ResumeLayout(true);
												_linearlayout4.Children.Add(_textview5);
											}
											_linearlayout4.Layout.Col = 1;
											_linearlayout4.Layout.Margin.Right = (double)5;
											_linearlayout4.Layout.Margin.Left = (double)5;
											_linearlayout4.ResumeLayout(true);
											_gridview3.Children.Add(_linearlayout4);
										}

										{
											ImageView _imageview4 = new ImageView(); _imageview4.SuspendLayout();
											_imageview4.Source = new FileReference();
											_imageview4.Source.Path = "Resources\\Icons\\arrow_right.png";
											_imageview4.RenderBackColor = null;
											_imageview4.ScaleMode = enumScaleMode.smScale;
											_imageview4.Layout.Col = 2;
											_imageview4.Layout.Width = (double)18;
											_imageview4.Layout.Height = (double)18;
											_imageview4.ResumeLayout(true);
											_gridview3.Children.Add(_imageview4);
										}
										_gridview3.InstanceName = "";
										_gridview3.ResumeLayout(true);
										_panel3.Children.Add(_gridview3);
									}

									{
										// An empty overlay that fills the row and catches taps. It
										// is added after the grid, so it sits on top.
										Panel _panel4 = new Panel(); _panel4.SuspendLayout();
										_panel4.ClipChildren = true;
										_panel4.IsLoading = false;
										_panel4.CloseKeyboardOnTap = true;
										_panel4.LoadingPerc = (double)0;
										_panel4.InstanceName = "btnProfileClick";
										_panel4.ResumeLayout(true);
										_panel3.Children.Add(_panel4);
									}
									_panel3.InstanceName = "btnProfile";
									_panel3.Layout.Margin.Top = (double)15;
									_panel3.Layout.Margin.Right = (double)20;
									_panel3.Layout.Margin.Bottom = (double)5;
									_panel3.Layout.Margin.Left = (double)20;
									_panel3.ResumeLayout(true);
									_linearlayout3.Children.Add(_panel3);
								}

								{
									Panel _panel5 = new Panel(); _panel5.SuspendLayout();
									_panel5.ClipChildren = true;
									_panel5.IsLoading = false;
									_panel5.CloseKeyboardOnTap = true;
									_panel5.LoadingPerc = (double)0;
									// A one-unit divider line at low alpha. Rows that are shown or
									// hidden have their own named separators.
									_panel5.Layout.Height = (double)1;
									_panel5.Layout.Margin.Right = (double)20;
									_panel5.Layout.Margin.Left = (double)20;
									_panel5.Style.ForeColor2 = null;
									_panel5.Style.HintColor = null;
									_panel5.Style.BackColor = new ARGBColor(15, 57, 65, 55);
									_panel5.Style.Opacity = 1;
									_panel5.ResumeLayout(true);
									_linearlayout3.Children.Add(_panel5);
								}

								{
									Panel _panel6 = new Panel(); _panel6.SuspendLayout();
									_panel6.ClipChildren = true;
									_panel6.IsLoading = false;
									_panel6.CloseKeyboardOnTap = true;
									_panel6.LoadingPerc = (double)0;

									{
										GridView _gridview4 = new GridView(); _gridview4.SuspendLayout();
										_gridview4.ShowCellGrid = false;

										{
											ColDefinition _coldefinition6 = new ColDefinition();
											_coldefinition6.Width = new GridLength((double)28, GridLengthType.DependantPixel); _gridview4.ColDefinitions.Add(_coldefinition6);
										}

										{
											ColDefinition _coldefinition7 = new ColDefinition();
											_coldefinition7.Width = new GridLength((double)1, GridLengthType.Star); _gridview4.ColDefinitions.Add(_coldefinition7);
										}

										{
											ColDefinition _coldefinition8 = new ColDefinition();
											_coldefinition8.Width = new GridLength((double)24, GridLengthType.DependantPixel); _gridview4.ColDefinitions.Add(_coldefinition8);
										}
										_gridview4.ClipChildren = true;
										_gridview4.IsLoading = false;
										_gridview4.CloseKeyboardOnTap = true;
										_gridview4.LoadingPerc = (double)0;

										{
											ImageView _imageview5 = new ImageView(); _imageview5.SuspendLayout();
											_imageview5.Source = new FileReference();
											_imageview5.Source.Path = "Resources\\Icons\\UserProfile\\email_settings.png";
											_imageview5.RenderBackColor = null;
											_imageview5.ScaleMode = enumScaleMode.smScale;
											_imageview5.Layout.Width = (double)24;
											_imageview5.Layout.Height = (double)24;
											_imageview5.Layout.VerticalAlignment = VerticalAlignment.Top;
											_imageview5.ResumeLayout(true);
											_gridview4.Children.Add(_imageview5);
										}

										{
											LinearLayout _linearlayout5 = new LinearLayout(); _linearlayout5.SuspendLayout();
											_linearlayout5.ClipChildren = true;
											_linearlayout5.Orientation = Orientation.Vertical;
											_linearlayout5.IsLoading = false;
											_linearlayout5.CloseKeyboardOnTap = true;
											_linearlayout5.LoadingPerc = (double)0;

											{
												TextView _textview6 = new TextView(); _textview6.SuspendLayout();
												_textview6.Text = "email_management";
												_textview6.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
												_textview6.NoWrap = false;
												_textview6.AutoSize = false;
												_textview6.MultiLanguage = true;
												_textview6.InstanceName = "";
												_textview6.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
												_textview6.Style.ForeColor2 = null;
												_textview6.Style.HintColor = null;
												_textview6.Style.Opacity = 1;
												_textview6.Style.FontSize = 9;
												_textview6.ResumeLayout(true);
												_linearlayout5.Children.Add(_textview6);
											}

											{
												TextView _textview7 = new TextView(); _textview7.SuspendLayout();
												_textview7.Text = "email_management_desc";
												_textview7.NoWrap = false;
												_textview7.MultiLanguage = true;
												_textview7.InstanceName = "";
												_textview7.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
												_textview7.Style.ForeColor2 = null;
												_textview7.Style.HintColor = null;
												_textview7.Style.Opacity = 1;
												_textview7.Style.TextAlignment = TextAlignment.Left;
												_textview7.Style.FontSize = 7;
												_textview7.ResumeLayout(true);
												_linearlayout5.Children.Add(_textview7);
											}
											_linearlayout5.Layout.Col = 1;
											_linearlayout5.Layout.Margin.Right = (double)5;
											_linearlayout5.Layout.Margin.Left = (double)5;
											_linearlayout5.ResumeLayout(true);
											_gridview4.Children.Add(_linearlayout5);
										}

										{
											ImageView _imageview6 = new ImageView(); _imageview6.SuspendLayout();
											_imageview6.Source = new FileReference();
											_imageview6.Source.Path = "Resources\\Icons\\arrow_right.png";
											_imageview6.RenderBackColor = null;
											_imageview6.ScaleMode = enumScaleMode.smScale;
											_imageview6.InstanceName = "";
											_imageview6.Layout.Col = 2;
											_imageview6.Layout.Width = (double)18;
											_imageview6.Layout.Height = (double)18;
											_imageview6.ResumeLayout(true);
											_gridview4.Children.Add(_imageview6);
										}
										_gridview4.InstanceName = "";
										_gridview4.ResumeLayout(true);
										_panel6.Children.Add(_gridview4);
									}

									{
										Panel _panel7 = new Panel(); _panel7.SuspendLayout();
										_panel7.ClipChildren = true;
										_panel7.IsLoading = false;
										_panel7.CloseKeyboardOnTap = true;
										_panel7.LoadingPerc = (double)0;
										_panel7.InstanceName = "btnEmailManagementClick";
										_panel7.ResumeLayout(true);
										_panel6.Children.Add(_panel7);
									}
									_panel6.InstanceName = "btnEmailManagement";
									_panel6.Layout.Margin.Top = (double)5;
									_panel6.Layout.Margin.Right = (double)20;
									_panel6.Layout.Margin.Bottom = (double)5;
									_panel6.Layout.Margin.Left = (double)20;
									_panel6.ResumeLayout(true);
									_linearlayout3.Children.Add(_panel6);
								}

								{
									Panel _panel8 = new Panel(); _panel8.SuspendLayout();
									_panel8.ClipChildren = true;
									_panel8.IsLoading = false;
									_panel8.CloseKeyboardOnTap = true;
									_panel8.LoadingPerc = (double)0;
									_panel8.Layout.Height = (double)1;
									_panel8.Layout.Margin.Right = (double)20;
									_panel8.Layout.Margin.Left = (double)20;
									_panel8.Style.ForeColor2 = null;
									_panel8.Style.HintColor = null;
									_panel8.Style.BackColor = new ARGBColor(15, 57, 65, 55);
									_panel8.Style.Opacity = 1;
									_panel8.ResumeLayout(true);
									_linearlayout3.Children.Add(_panel8);
								}

								{
									Panel _panel9 = new Panel(); _panel9.SuspendLayout();
									_panel9.ClipChildren = true;
									_panel9.IsLoading = false;
									_panel9.CloseKeyboardOnTap = true;
									_panel9.LoadingPerc = (double)0;

									{
										GridView _gridview5 = new GridView(); _gridview5.SuspendLayout();
										_gridview5.ShowCellGrid = false;

										{
											ColDefinition _coldefinition9 = new ColDefinition();
											_coldefinition9.Width = new GridLength((double)28, GridLengthType.DependantPixel); _gridview5.ColDefinitions.Add(_coldefinition9);
										}

										{
											ColDefinition _coldefinition10 = new ColDefinition();
											_coldefinition10.Width = new GridLength((double)1, GridLengthType.Star); _gridview5.ColDefinitions.Add(_coldefinition10);
										}

										{
											ColDefinition _coldefinition11 = new ColDefinition();
											_coldefinition11.Width = new GridLength((double)24, GridLengthType.DependantPixel); _gridview5.ColDefinitions.Add(_coldefinition11);
										}
										_gridview5.ClipChildren = true;
										_gridview5.IsLoading = false;
										_gridview5.CloseKeyboardOnTap = true;
										_gridview5.LoadingPerc = (double)0;

										{
											ImageView _imageview7 = new ImageView(); _imageview7.SuspendLayout();
											_imageview7.Source = new FileReference();
											_imageview7.Source.Path = "Resources\\Icons\\UserProfile\\phone_settings.png";
											_imageview7.RenderBackColor = null;
											_imageview7.ScaleMode = enumScaleMode.smScale;
											_imageview7.Layout.Width = (double)24;
											_imageview7.Layout.Height = (double)24;
											_imageview7.Layout.VerticalAlignment = VerticalAlignment.Top;
											_imageview7.ResumeLayout(true);
											_gridview5.Children.Add(_imageview7);
										}

										{
											LinearLayout _linearlayout6 = new LinearLayout(); _linearlayout6.SuspendLayout();
											_linearlayout6.ClipChildren = true;
											_linearlayout6.Orientation = Orientation.Vertical;
											_linearlayout6.IsLoading = false;
											_linearlayout6.CloseKeyboardOnTap = true;
											_linearlayout6.LoadingPerc = (double)0;

											{
												TextView _textview8 = new TextView(); _textview8.SuspendLayout();
												_textview8.Text = "phone_management";
												_textview8.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
												_textview8.NoWrap = false;
												_textview8.AutoSize = false;
												_textview8.MultiLanguage = true;
												_textview8.InstanceName = "";
												_textview8.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
												_textview8.Style.ForeColor2 = null;
												_textview8.Style.HintColor = null;
												_textview8.Style.Opacity = 1;
												_textview8.Style.FontSize = 9;
												_textview8.ResumeLayout(true);
												_linearlayout6.Children.Add(_textview8);
											}

											{
												TextView _textview9 = new TextView(); _textview9.SuspendLayout();
												_textview9.Text = "phone_management_desc";
												_textview9.NoWrap = false;
												_textview9.AutoSize = false;
												_textview9.MultiLanguage = true;
												_textview9.InstanceName = "";
												_textview9.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
												_textview9.Style.ForeColor2 = null;
												_textview9.Style.HintColor = null;
												_textview9.Style.Opacity = 1;
												_textview9.Style.TextAlignment = TextAlignment.Left;
												_textview9.Style.FontSize = 7;
												_textview9.ResumeLayout(true);
												_linearlayout6.Children.Add(_textview9);
											}
											_linearlayout6.Layout.Col = 1;
											_linearlayout6.Layout.Margin.Right = (double)5;
											_linearlayout6.Layout.Margin.Left = (double)5;
											_linearlayout6.ResumeLayout(true);
											_gridview5.Children.Add(_linearlayout6);
										}

										{
											ImageView _imageview8 = new ImageView(); _imageview8.SuspendLayout();
											_imageview8.Source = new FileReference();
											_imageview8.Source.Path = "Resources\\Icons\\arrow_right.png";
											_imageview8.RenderBackColor = null;
											_imageview8.ScaleMode = enumScaleMode.smScale;
											_imageview8.Layout.Col = 2;
											_imageview8.Layout.Width = (double)18;
											_imageview8.Layout.Height = (double)18;
											_imageview8.ResumeLayout(true);
											_gridview5.Children.Add(_imageview8);
										}
										_gridview5.ResumeLayout(true);
										_panel9.Children.Add(_gridview5);
									}

									{
										Panel _panel10 = new Panel(); _panel10.SuspendLayout();
										_panel10.ClipChildren = true;
										_panel10.IsLoading = false;
										_panel10.CloseKeyboardOnTap = true;
										_panel10.LoadingPerc = (double)0;
										_panel10.InstanceName = "btnPhoneManagementClick";
										_panel10.ResumeLayout(true);
										_panel9.Children.Add(_panel10);
									}
									_panel9.InstanceName = "btnPhoneManagement";
									_panel9.Layout.Margin.Top = (double)5;
									_panel9.Layout.Margin.Right = (double)20;
									_panel9.Layout.Margin.Bottom = (double)5;
									_panel9.Layout.Margin.Left = (double)20;
									_panel9.ResumeLayout(true);
									_linearlayout3.Children.Add(_panel9);
								}

								{
									Panel _panel11 = new Panel(); _panel11.SuspendLayout();
									_panel11.ClipChildren = true;
									_panel11.IsLoading = false;
									_panel11.CloseKeyboardOnTap = true;
									_panel11.LoadingPerc = (double)0;
									_panel11.Layout.Height = (double)1;
									_panel11.Layout.Margin.Right = (double)20;
									_panel11.Layout.Margin.Left = (double)20;
									_panel11.Style.ForeColor2 = null;
									_panel11.Style.HintColor = null;
									_panel11.Style.BackColor = new ARGBColor(15, 57, 65, 55);
									_panel11.Style.Opacity = 1;
									_panel11.ResumeLayout(true);
									_linearlayout3.Children.Add(_panel11);
								}

								{
									Panel _panel12 = new Panel(); _panel12.SuspendLayout();
									_panel12.ClipChildren = true;
									_panel12.IsLoading = false;
									_panel12.CloseKeyboardOnTap = true;
									_panel12.LoadingPerc = (double)0;

									{
										GridView _gridview6 = new GridView(); _gridview6.SuspendLayout();
										_gridview6.ShowCellGrid = false;

										{
											ColDefinition _coldefinition12 = new ColDefinition();
											_coldefinition12.Width = new GridLength((double)28, GridLengthType.DependantPixel); _gridview6.ColDefinitions.Add(_coldefinition12);
										}

										{
											ColDefinition _coldefinition13 = new ColDefinition();
											_coldefinition13.Width = new GridLength((double)1, GridLengthType.Star); _gridview6.ColDefinitions.Add(_coldefinition13);
										}

										{
											ColDefinition _coldefinition14 = new ColDefinition();
											_coldefinition14.Width = new GridLength((double)24, GridLengthType.DependantPixel); _gridview6.ColDefinitions.Add(_coldefinition14);
										}
										_gridview6.ClipChildren = true;
										_gridview6.IsLoading = false;
										_gridview6.CloseKeyboardOnTap = true;
										_gridview6.LoadingPerc = (double)0;

										{
											ImageView _imageview9 = new ImageView(); _imageview9.SuspendLayout();
											_imageview9.Source = new FileReference();
											_imageview9.Source.Path = "Resources\\Icons\\UserProfile\\change_password.png";
											_imageview9.RenderBackColor = null;
											_imageview9.ScaleMode = enumScaleMode.smScale;
											_imageview9.Layout.Width = (double)24;
											_imageview9.Layout.Height = (double)24;
											_imageview9.Layout.VerticalAlignment = VerticalAlignment.Top;
											_imageview9.ResumeLayout(true);
											_gridview6.Children.Add(_imageview9);
										}

										{
											LinearLayout _linearlayout7 = new LinearLayout(); _linearlayout7.SuspendLayout();
											_linearlayout7.ClipChildren = true;
											_linearlayout7.Orientation = Orientation.Vertical;
											_linearlayout7.IsLoading = false;
											_linearlayout7.CloseKeyboardOnTap = true;
											_linearlayout7.LoadingPerc = (double)0;

											{
												TextView _textview10 = new TextView(); _textview10.SuspendLayout();
												_textview10.Text = "change_psw";
												_textview10.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
												_textview10.NoWrap = false;
												_textview10.AutoSize = false;
												_textview10.MultiLanguage = true;
												_textview10.InstanceName = "";
												_textview10.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
												_textview10.Style.ForeColor2 = null;
												_textview10.Style.HintColor = null;
												_textview10.Style.Opacity = 1;
												_textview10.Style.FontSize = 9;
												_textview10.ResumeLayout(true);
												_linearlayout7.Children.Add(_textview10);
											}

											{
												TextView _textview11 = new TextView(); _textview11.SuspendLayout();
												_textview11.Text = "evo_edit_password";
												_textview11.NoWrap = false;
												_textview11.AutoSize = false;
												_textview11.MultiLanguage = true;
												_textview11.InstanceName = "";
												_textview11.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
												_textview11.Style.ForeColor2 = null;
												_textview11.Style.HintColor = null;
												_textview11.Style.Opacity = 1;
												_textview11.Style.TextAlignment = TextAlignment.Left;
												_textview11.Style.FontSize = 7;
												_textview11.ResumeLayout(true);
												_linearlayout7.Children.Add(_textview11);
											}
											_linearlayout7.Layout.Col = 1;
											_linearlayout7.Layout.Margin.Right = (double)5;
											_linearlayout7.Layout.Margin.Left = (double)5;
											_linearlayout7.ResumeLayout(true);
											_gridview6.Children.Add(_linearlayout7);
										}

										{
											ImageView _imageview10 = new ImageView(); _imageview10.SuspendLayout();
											_imageview10.Source = new FileReference();
											_imageview10.Source.Path = "Resources\\Icons\\arrow_right.png";
											_imageview10.RenderBackColor = null;
											_imageview10.ScaleMode = enumScaleMode.smScale;
											_imageview10.Layout.Col = 2;
											_imageview10.Layout.Width = (double)18;
											_imageview10.Layout.Height = (double)18;
											_imageview10.ResumeLayout(true);
											_gridview6.Children.Add(_imageview10);
										}
										_gridview6.ResumeLayout(true);
										_panel12.Children.Add(_gridview6);
									}

									{
										Panel _panel13 = new Panel(); _panel13.SuspendLayout();
										_panel13.ClipChildren = true;
										_panel13.IsLoading = false;
										_panel13.CloseKeyboardOnTap = true;
										_panel13.LoadingPerc = (double)0;
										_panel13.InstanceName = "btnChangePasswordClick";
										_panel13.ResumeLayout(true);
										_panel12.Children.Add(_panel13);
									}
									_panel12.InstanceName = "btnChangePassword";
									_panel12.Layout.Margin.Top = (double)5;
									_panel12.Layout.Margin.Right = (double)20;
									_panel12.Layout.Margin.Bottom = (double)5;
									_panel12.Layout.Margin.Left = (double)20;
									_panel12.ResumeLayout(true);
									_linearlayout3.Children.Add(_panel12);
								}

								{
									Panel _panel14 = new Panel(); _panel14.SuspendLayout();
									_panel14.ClipChildren = true;
									_panel14.IsLoading = false;
									_panel14.CloseKeyboardOnTap = true;
									_panel14.LoadingPerc = (double)0;
									_panel14.Layout.Height = (double)1;
									_panel14.Layout.Margin.Right = (double)20;
									_panel14.Layout.Margin.Left = (double)20;
									_panel14.Style.ForeColor2 = null;
									_panel14.Style.HintColor = null;
									_panel14.Style.BackColor = new ARGBColor(15, 57, 65, 55);
									_panel14.Style.Opacity = 1;
									_panel14.ResumeLayout(true);
									_linearlayout3.Children.Add(_panel14);
								}

								{
									Panel _panel15 = new Panel(); _panel15.SuspendLayout();
									_panel15.ClipChildren = true;
									_panel15.IsLoading = false;
									_panel15.CloseKeyboardOnTap = true;
									_panel15.LoadingPerc = (double)0;

									{
										GridView _gridview7 = new GridView(); _gridview7.SuspendLayout();
										_gridview7.ShowCellGrid = false;

										{
											ColDefinition _coldefinition15 = new ColDefinition();
											_coldefinition15.Width = new GridLength((double)28, GridLengthType.DependantPixel); _gridview7.ColDefinitions.Add(_coldefinition15);
										}

										{
											ColDefinition _coldefinition16 = new ColDefinition();
											_coldefinition16.Width = new GridLength((double)1, GridLengthType.Star); _gridview7.ColDefinitions.Add(_coldefinition16);
										}

										{
											ColDefinition _coldefinition17 = new ColDefinition();
											_coldefinition17.Width = new GridLength((double)24, GridLengthType.DependantPixel); _gridview7.ColDefinitions.Add(_coldefinition17);
										}
										_gridview7.ClipChildren = true;
										_gridview7.IsLoading = false;
										_gridview7.CloseKeyboardOnTap = true;
										_gridview7.LoadingPerc = (double)0;

										{
											ImageView _imageview11 = new ImageView(); _imageview11.SuspendLayout();
											_imageview11.Source = new FileReference();
											_imageview11.Source.Path = "Resources\\Icons\\UserProfile\\contact.png";
											_imageview11.RenderBackColor = null;
											_imageview11.ScaleMode = enumScaleMode.smScale;
											_imageview11.Layout.Width = (double)24;
											_imageview11.Layout.Height = (double)24;
											_imageview11.Layout.VerticalAlignment = VerticalAlignment.Top;
											_imageview11.ResumeLayout(true);
											_gridview7.Children.Add(_imageview11);
										}

										{
											TextView _textview12 = new TextView(); _textview12.SuspendLayout();
											_textview12.Text = "alternate_contact";
											_textview12.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
											_textview12.NoWrap = false;
											_textview12.AutoSize = false;
											_textview12.MultiLanguage = true;
											_textview12.InstanceName = "";
											_textview12.Layout.Col = 1;
											_textview12.Layout.Margin.Right = (double)5;
											_textview12.Layout.Margin.Left = (double)5;
											_textview12.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
											_textview12.Style.ForeColor2 = null;
											_textview12.Style.HintColor = null;
											_textview12.Style.Opacity = 1;
											_textview12.Style.FontSize = 9;
											_textview12.ResumeLayout(true);
											_gridview7.Children.Add(_textview12);
										}

										{
											ImageView _imageview12 = new ImageView(); _imageview12.SuspendLayout();
											_imageview12.Source = new FileReference();
											_imageview12.Source.Path = "Resources\\Icons\\arrow_right.png";
											_imageview12.RenderBackColor = null;
											_imageview12.ScaleMode = enumScaleMode.smScale;
											_imageview12.Layout.Col = 2;
											_imageview12.Layout.Width = (double)18;
											_imageview12.Layout.Height = (double)18;
											_imageview12.ResumeLayout(true);
											_gridview7.Children.Add(_imageview12);
										}
										_gridview7.ResumeLayout(true);
										_panel15.Children.Add(_gridview7);
									}

									{
										Panel _panel16 = new Panel(); _panel16.SuspendLayout();
										_panel16.ClipChildren = true;
										_panel16.IsLoading = false;
										_panel16.CloseKeyboardOnTap = true;
										_panel16.LoadingPerc = (double)0;
										_panel16.InstanceName = "btnContactAlternateClick";
										_panel16.ResumeLayout(true);
										_panel15.Children.Add(_panel16);
									}
									// Hidden at first. UpdateUI makes it visible only when a
									// microchip exists. Invisible keeps its space in the list.
									_panel15.InstanceName = "btnContactAlternate";
									_panel15.Layout.Margin.Top = (double)5;
									_panel15.Layout.Margin.Right = (double)20;
									_panel15.Layout.Margin.Bottom = (double)5;
									_panel15.Layout.Margin.Left = (double)20;
									_panel15.Layout.Visibility = Visibility.Invisible;
									_panel15.ResumeLayout(true);
									_linearlayout3.Children.Add(_panel15);
								}

								{
									Panel _panel17 = new Panel(); _panel17.SuspendLayout();
									_panel17.ClipChildren = true;
									_panel17.IsLoading = false;
									_panel17.CloseKeyboardOnTap = true;
									_panel17.LoadingPerc = (double)0;
									_panel17.InstanceName = "separatorContact";
									_panel17.Layout.Height = (double)1;
									_panel17.Layout.Margin.Right = (double)20;
									_panel17.Layout.Margin.Left = (double)20;
									_panel17.Layout.Visibility = Visibility.Invisible;
									_panel17.Style.ForeColor2 = null;
									_panel17.Style.HintColor = null;
									_panel17.Style.BackColor = new ARGBColor(15, 57, 65, 55);
									_panel17.Style.Opacity = 1;
									_panel17.ResumeLayout(true);
									_linearlayout3.Children.Add(_panel17);
								}

								{
									Panel _panel18 = new Panel(); _panel18.SuspendLayout();
									_panel18.ClipChildren = true;
									_panel18.IsLoading = false;
									_panel18.CloseKeyboardOnTap = true;
									_panel18.LoadingPerc = (double)0;

									{
										GridView _gridview8 = new GridView(); _gridview8.SuspendLayout();
										_gridview8.ShowCellGrid = false;

										{
											ColDefinition _coldefinition18 = new ColDefinition();
											_coldefinition18.Width = new GridLength((double)28, GridLengthType.DependantPixel); _gridview8.ColDefinitions.Add(_coldefinition18);
										}

										{
											ColDefinition _coldefinition19 = new ColDefinition();
											_coldefinition19.Width = new GridLength((double)1, GridLengthType.Star); _gridview8.ColDefinitions.Add(_coldefinition19);
										}

										{
											ColDefinition _coldefinition20 = new ColDefinition();
											_coldefinition20.Width = new GridLength((double)24, GridLengthType.DependantPixel); _gridview8.ColDefinitions.Add(_coldefinition20);
										}
										_gridview8.ClipChildren = true;
										_gridview8.IsLoading = false;
										_gridview8.CloseKeyboardOnTap = true;
										_gridview8.LoadingPerc = (double)0;

										{
											ImageView _imageview13 = new ImageView(); _imageview13.SuspendLayout();
											_imageview13.Source = new FileReference();
											_imageview13.Source.Path = "Resources\\Icons\\UserProfile\\contact.png";
											_imageview13.RenderBackColor = null;
											_imageview13.ScaleMode = enumScaleMode.smScale;
											_imageview13.Layout.Width = (double)24;
											_imageview13.Layout.Height = (double)24;
											_imageview13.Layout.VerticalAlignment = VerticalAlignment.Top;
											_imageview13.ResumeLayout(true);
											_gridview8.Children.Add(_imageview13);
										}

										{
											TextView _textview13 = new TextView(); _textview13.SuspendLayout();
											_textview13.Text = "emergency_contact";
											_textview13.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
											_textview13.NoWrap = false;
											_textview13.AutoSize = false;
											_textview13.MultiLanguage = true;
											_textview13.InstanceName = "";
											_textview13.Layout.Col = 1;
											_textview13.Layout.Margin.Right = (double)5;
											_textview13.Layout.Margin.Left = (double)5;
											_textview13.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
											_textview13.Style.ForeColor2 = null;
											_textview13.Style.HintColor = null;
											_textview13.Style.Opacity = 1;
											_textview13.Style.FontSize = 9;
											_textview13.ResumeLayout(true);
											_gridview8.Children.Add(_textview13);
										}

										{
											ImageView _imageview14 = new ImageView(); _imageview14.SuspendLayout();
											_imageview14.Source = new FileReference();
											_imageview14.Source.Path = "Resources\\Icons\\arrow_right.png";
											_imageview14.RenderBackColor = null;
											_imageview14.ScaleMode = enumScaleMode.smScale;
											_imageview14.Layout.Col = 2;
											_imageview14.Layout.Width = (double)18;
											_imageview14.Layout.Height = (double)18;
											_imageview14.ResumeLayout(true);
											_gridview8.Children.Add(_imageview14);
										}
										_gridview8.ResumeLayout(true);
										_panel18.Children.Add(_gridview8);
									}

									{
										Panel _panel19 = new Panel(); _panel19.SuspendLayout();
										_panel19.ClipChildren = true;
										_panel19.IsLoading = false;
										_panel19.CloseKeyboardOnTap = true;
										_panel19.LoadingPerc = (double)0;
										_panel19.InstanceName = "btnContactEmergencyClick";
										_panel19.ResumeLayout(true);
										_panel18.Children.Add(_panel19);
									}
									_panel18.InstanceName = "btnContactEmergency";
									_panel18.Layout.Margin.Top = (double)5;
									_panel18.Layout.Margin.Right = (double)20;
									_panel18.Layout.Margin.Bottom = (double)5;
									_panel18.Layout.Margin.Left = (double)20;
									_panel18.Layout.Visibility = Visibility.Invisible;
									_panel18.ResumeLayout(true);
									_linearlayout3.Children.Add(_panel18);
								}

								{
									Panel _panel20 = new Panel(); _panel20.SuspendLayout();
									_panel20.ClipChildren = true;
									_panel20.IsLoading = false;
									_panel20.CloseKeyboardOnTap = true;
									_panel20.LoadingPerc = (double)0;
									// The store separator and row start collapsed. UpdateUI shows
									// them only when HaveRenronixEldarix is true.
									_panel20.InstanceName = "separatorEldarix";
									_panel20.Layout.Height = (double)1;
									_panel20.Layout.Margin.Right = (double)20;
									_panel20.Layout.Margin.Left = (double)20;
									_panel20.Layout.Visibility = Visibility.Collapse;
									_panel20.Style.ForeColor2 = null;
									_panel20.Style.HintColor = null;
									_panel20.Style.BackColor = new ARGBColor(15, 57, 65, 55);
									_panel20.Style.Opacity = 1;
									_panel20.ResumeLayout(true);
									_linearlayout3.Children.Add(_panel20);
								}

								{
									Panel _panel21 = new Panel(); _panel21.SuspendLayout();
									_panel21.ClipChildren = true;
									_panel21.IsLoading = false;
									_panel21.CloseKeyboardOnTap = true;
									_panel21.LoadingPerc = (double)0;

									{
										GridView _gridview9 = new GridView(); _gridview9.SuspendLayout();
										_gridview9.ShowCellGrid = false;

										{
											ColDefinition _coldefinition21 = new ColDefinition();
											_coldefinition21.Width = new GridLength((double)28, GridLengthType.DependantPixel); _gridview9.ColDefinitions.Add(_coldefinition21);
										}

										{
											ColDefinition _coldefinition22 = new ColDefinition();
											_coldefinition22.Width = new GridLength((double)1, GridLengthType.Star); _gridview9.ColDefinitions.Add(_coldefinition22);
										}

										{
											ColDefinition _coldefinition23 = new ColDefinition();
											_coldefinition23.Width = new GridLength((double)24, GridLengthType.DependantPixel); _gridview9.ColDefinitions.Add(_coldefinition23);
										}
										_gridview9.ClipChildren = true;
										_gridview9.IsLoading = false;
										_gridview9.CloseKeyboardOnTap = true;
										_gridview9.LoadingPerc = (double)0;

										{
											ImageView _imageview15 = new ImageView(); _imageview15.SuspendLayout();
											_imageview15.Source = new FileReference();
											_imageview15.Source.Path = "Resources\\Buttons\\settings.png";
											_imageview15.RenderBackColor = null;
											_imageview15.ScaleMode = enumScaleMode.smScale;
											_imageview15.Layout.Width = (double)24;
											_imageview15.Layout.Height = (double)24;
											_imageview15.Layout.VerticalAlignment = VerticalAlignment.Top;
											_imageview15.ResumeLayout(true);
											_gridview9.Children.Add(_imageview15);
										}

										{
											LinearLayout _linearlayout8 = new LinearLayout(); _linearlayout8.SuspendLayout();
											_linearlayout8.ClipChildren = true;
											_linearlayout8.Orientation = Orientation.Vertical;
											_linearlayout8.IsLoading = false;
											_linearlayout8.CloseKeyboardOnTap = true;
											_linearlayout8.LoadingPerc = (double)0;

											{
												TextView _textview14 = new TextView(); _textview14.SuspendLayout();
												_textview14.Text = "eldarix_settings";
												_textview14.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
												_textview14.NoWrap = false;
												_textview14.AutoSize = false;
												_textview14.MultiLanguage = true;
												_textview14.InstanceName = "";
												_textview14.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
												_textview14.Style.ForeColor2 = null;
												_textview14.Style.HintColor = null;
												_textview14.Style.Opacity = 1;
												_textview14.Style.FontSize = 9;
												_textview14.ResumeLayout(true);
												_linearlayout8.Children.Add(_textview14);
											}

											{
												TextView _textview15 = new TextView(); _textview15.SuspendLayout();
												_textview15.Text = "eldarix_settings_msg";
												_textview15.NoWrap = false;
												_textview15.AutoSize = false;
												_textview15.MultiLanguage = true;
												_textview15.InstanceName = "";
												_textview15.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
												_textview15.Style.ForeColor2 = null;
												_textview15.Style.HintColor = null;
												_textview15.Style.Opacity = 1;
												_textview15.Style.TextAlignment = TextAlignment.Left;
												_textview15.Style.FontSize = 7;
												_textview15.ResumeLayout(true);
												_linearlayout8.Children.Add(_textview15);
											}
											_linearlayout8.Layout.Col = 1;
											_linearlayout8.Layout.Margin.Right = (double)5;
											_linearlayout8.Layout.Margin.Left = (double)5;
											_linearlayout8.ResumeLayout(true);
											_gridview9.Children.Add(_linearlayout8);
										}

										{
											ImageView _imageview16 = new ImageView(); _imageview16.SuspendLayout();
											_imageview16.Source = new FileReference();
											_imageview16.Source.Path = "Resources\\Icons\\arrow_right.png";
											_imageview16.RenderBackColor = null;
											_imageview16.ScaleMode = enumScaleMode.smScale;
											_imageview16.Layout.Col = 2;
											_imageview16.Layout.Width = (double)18;
											_imageview16.Layout.Height = (double)18;
											_imageview16.ResumeLayout(true);
											_gridview9.Children.Add(_imageview16);
										}
										_gridview9.ResumeLayout(true);
										_panel21.Children.Add(_gridview9);
									}

									{
										Panel _panel22 = new Panel(); _panel22.SuspendLayout();
										_panel22.ClipChildren = true;
										_panel22.IsLoading = false;
										_panel22.CloseKeyboardOnTap = true;
										_panel22.LoadingPerc = (double)0;
										_panel22.InstanceName = "btnEldarixSettingsClick";
										_panel22.ResumeLayout(true);
										_panel21.Children.Add(_panel22);
									}
									_panel21.InstanceName = "btnEldarixSettings";
									_panel21.Layout.Margin.Top = (double)5;
									_panel21.Layout.Margin.Right = (double)20;
									_panel21.Layout.Margin.Bottom = (double)5;
									_panel21.Layout.Margin.Left = (double)20;
									_panel21.Layout.Visibility = Visibility.Collapse;
									_panel21.ResumeLayout(true);
									_linearlayout3.Children.Add(_panel21);
								}
								_linearlayout3.Layout.Margin.Top = (double)15;
								_linearlayout3.Layout.Margin.Bottom = (double)15;
								_linearlayout3.Style.ForeColor2 = null;
								_linearlayout3.Style.HintColor = null;
								// Alpha 0: the list background and its shadow are fully
								// transparent, so the white strip behind shows through.
								_linearlayout3.Style.BackColor = new ARGBColor(0, 255, 255, 255);
								_linearlayout3.Style.Opacity = 1;

								{
									Shadow _shadow2 = new Shadow();
									_shadow2.Active = true;
									_shadow2.OffsetX = 0;
									_shadow2.Color = new ARGBColor(0, 255, 255, 255);
									_shadow2.OffsetY = 0;
									_shadow2.BlurLength = 5; _linearlayout3.Style.BoxShadow = _shadow2;
								}
								_linearlayout3.ResumeLayout(true);
								_panel1.Children.Add(_linearlayout3);
							}
							_panel1.ResumeLayout(true);
							_linearlayout1.Children.Add(_panel1);
						}
						_linearlayout1.Layout.VerticalAlignment = VerticalAlignment.Top;
						_linearlayout1.Style.ForeColor2 = null;
						_linearlayout1.Style.HintColor = null;
						_linearlayout1.Style.BackColor = new ARGBColor(255, 255, 255, 255);
						_linearlayout1.Style.Opacity = 1;
						_linearlayout1.ResumeLayout(true);
						_scrollview1.Children.Add(_linearlayout1);
					}
					_scrollview1.Layout.Row = 1;
					_scrollview1.Style.ForeColor2 = null;
					_scrollview1.Style.HintColor = null;
					_scrollview1.Style.BackColor = new ARGBColor(255, 255, 255, 255);
					_scrollview1.Style.Opacity = 1;
					_scrollview1.ResumeLayout(true);
					_gridview1.Children.Add(_scrollview1);
				}
				_gridview1.ResumeLayout(true);
				this.RootView.Children.Add(_gridview1);
			}
			this.RootView.Style.ForeColor2 = null;
			this.RootView.Style.HintColor = null;
			this.RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			this.RootView.Style.Opacity = 1;
			// The loading-effect duration is set to 2000 ms, that is, 2 seconds.
			this.LoadingEffectDurationMilliseconds = 2000;
			this.IsLoading = false;
			this.IsStarted = false;
			this.RootView.ResumeLayout(true);
		}
	}
}
