/*
 * Builds a settings page in code and sends its taps to sub-pages. The constructor first builds the
 * whole widget tree in CreateViewComponents. It then looks up the named widgets, by the
 * InstanceName strings set there, into the protected fields. OnCreate later wires click handlers
 * onto those fields, so the tree and the lookups must exist before OnCreate runs. Each row panel
 * opens one settings page through OpenPageInNewWindow and the back button calls GoBack, while the
 * twentieth tap on the title enables a long press that calls ServiceUrl.SwitchAPIEndpoint and then
 * refreshes the title from ServiceUrl.IsDev.
 */
using System;
using Android.Graphics;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
namespace com.torverio.mobile
{
    /// <summary>
    /// Gets the page lifecycle (OnCreate, OnStart, OnResume, OnPause, OnDestroy) and RootView from
    /// BaseView; only OnCreate and OnStart do any work here.
    /// </summary>
    public class vcSettings : BaseView
    {
        /// <summary>
        /// Runs after the constructor has filled the widget fields, which AttachEvents
        /// dereferences; the title text itself is refreshed later, in OnStart.
        /// </summary>
        public override void OnCreate()
        {
           AttachEvents();
           
        }

        /// <summary>
        /// Each call adds every handler once more, so calling this a second time would make one tap
        /// run its action twice.
        /// </summary>
        private void AttachEvents()
        {
            // btnBack is the header Button, while the four row targets are the empty Panels added
            // after each row's grid in CreateViewComponents, not the visible labels.
            btnBack.Click += BtnBack_Click;
            btnMap.Click += BtnMap_Click;
            btnMeasureUnit.Click += BtnMeasureUnit_Click;
            btnNotifications.Click += BtnNotifications_Click;
            // The help card is built collapsed, so this handler is attached even though its panel
            // is hidden unless its Visibility is changed.
            btnHelp.Click += BtnHelp_Click;
            btnAbout.Click += BtnAbout_Click;

            // Both title events belong to one hidden toggle: Click counts taps, and
            // AllowLongClick, called on the twentieth tap, is what enables the LongClick
            // subscribed here.
            tvTitle.Click += TvTitle_Click;
            tvTitle.LongClick += TvTitle_LongClick;
        }

        /// <summary>
        /// Order matters: UpdateUI reads ServiceUrl.IsDev after the switch, so refreshing first
        /// would show the state from before the switch.
        /// </summary>
        private void TvTitle_LongClick(object sender, EventArgs e)
        {
            ServiceUrl.SwitchAPIEndpoint();
            UpdateUI();
        }

        /// <summary>
        /// The check is an equality test, so the enabling block runs on the twentieth tap only:
        /// taps 1 to 19 just count and taps from 21 on only increase pCounter further, short of
        /// integer wraparound.
        /// </summary>
        private void TvTitle_Click(object sender, EventArgs e)
        {
            pCounter++;
            if (pCounter == 20)
            {
                tvTitle.AllowLongClick();
                ShowToast("reached");
            }
        }

        /// <summary>
        /// Tap counter for the title; it starts at 0 for each page instance, is raised only in
        /// TvTitle_Click and is never reset.
        /// </summary>
        private int pCounter;
        /// <summary>
        /// Each row handler passes a page type to OpenPageInNewWindow from BaseView, so changing
        /// which page a row opens means changing only its typeof.
        /// </summary>
        private void BtnAbout_Click(object sender, EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcSettingsAbout));
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcSettingsHelp));
        }

        private void BtnNotifications_Click(object sender, EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcSettingsNotifications));
        }

        private void BtnMeasureUnit_Click(object sender, EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcSettingsMeasurementUnits));
        }

        private void BtnMap_Click(object sender, EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcSettingsMap));
        }

        /// <summary>
        /// The header button returns through BaseView.GoBack instead of opening a page.
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        /// <summary>
        /// Refreshes the title suffix on every start, so the title follows ServiceUrl.IsDev as it
        /// stands at that start.
        /// </summary>
        public override void OnStart()
        {
            UpdateUI();
        }

        /// <summary>
        /// Left empty, like OnPause and OnDestroy below, so no handlers are removed when the page
        /// pauses or is destroyed.
        /// </summary>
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
        /// Builds the title from its current text. With IsDev true it appends " - DEV ENDPOINT";
        /// otherwise it removes every occurrence of that suffix. Example: "settings" becomes
        /// "settings - DEV ENDPOINT" in dev mode and goes back to "settings" after switching off.
        /// </summary>
        private void UpdateUI()
        {
            if (ServiceUrl.IsDev)
            {
                tvTitle.Text = tvTitle.Text + " - DEV ENDPOINT";
            }
            else
            {
                // Replace leaves the text unchanged when the suffix is absent, so this branch has
                // no effect on a title that was never marked.
                tvTitle.Text = tvTitle.Text.Replace(" - DEV ENDPOINT", "");
            }
        }
        /// <summary>
        /// Builds the tree before any lookup. The strings passed to FindViewByInstanceName must
        /// match the InstanceName values assigned in CreateViewComponents, so renaming one side
        /// without the other leaves that lookup without its widget.
        /// </summary>
        public vcSettings() : base()
        {
           CreateViewComponents();
           // The generic type must match the widget created under that name: tvTitle is a
           // TextView, btnBack a Button, and the five row targets are Panels.
           tvTitle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTitle");
           btnBack = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnBack");
           btnMap = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnMap");
           btnMeasureUnit = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnMeasureUnit");
           btnNotifications = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnNotifications");
           btnHelp = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnHelp");
           btnAbout = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnAbout");
        }

        /// <summary>
        /// Builds the whole page under a suspended RootView. Each widget is suspended, configured,
        /// resumed with ResumeLayout(true) and only then added to its parent. Keep each
        /// SuspendLayout paired with a ResumeLayout when adding or moving widgets.
        /// </summary>
        private void CreateViewComponents()
        {
			RootView.SuspendLayout();
			GlobalStopResetLayout = false;
			// Records the reference design size on the page: 320 by 568 in portrait orientation.
			DesignOptions = new com.zalvono.ui.iViewDesignOptions { LayoutName = "iPhone5S", DesignWidth = 320, DesignHeight = 568, DesignOrientation = "Portrait" };
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			IsOnMeasureRunning = false;
			
			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0;
			
				// The outer grid has two rows: a 50-unit header row and a star row that takes the
				// remaining height. The title and back button set no Layout.Row, while the
				// background panel and the scroll view set Row=1.
				var gGridView1 = new com.zalvono.ui.Widgets.GridView();
				gGridView1.SuspendLayout();

				gGridView1.RowDefinitions.Add(new RowDefinition { Height=new GridLength(50, GridLengthType.DependantPixel) });
				gGridView1.RowDefinitions.Add(new RowDefinition { Height=new GridLength(1, GridLengthType.Star) });
				gGridView1.ShowCellGrid = false;
				
				gGridView1.ClipChildren = true;
				gGridView1.IsLoading = false;
				gGridView1.CloseKeyboardOnTap = true;
				gGridView1.LoadingPerc = 0;
				
					var gTextView1 = new com.zalvono.ui.Widgets.TextView();
					gTextView1.SuspendLayout();
					// This text is what UpdateUI later appends to or strips. The InstanceName
					// "tvTitle" is the key the constructor's lookup uses.
					gTextView1.Text = "settings";
					gTextView1.TextCase = enumTextCase.tcUpper;
					gTextView1.AutoSize = false;
					gTextView1.MultiLanguage = true;
					gTextView1.InstanceName = "tvTitle";
					gTextView1.Style.ForeColor2 = null;
					gTextView1.Style.HintColor = null;
					gTextView1.Style.Opacity = 1;
					gTextView1.Style.TextAlignment = TextAlignment.Center;
					gTextView1.Style.ClassName = "page_title_text";
					
					gTextView1.ResumeLayout(true);
					gGridView1.Children.Add(gTextView1); 
					// Image-only back button aligned left in the header cell, which it shares with
					// the centred title text.
					var gButton1 = new com.zalvono.ui.Widgets.Button();
					gButton1.SuspendLayout();
					gButton1.Title = "Button";
					gButton1.IconMargin.Top = 4;
					gButton1.IconMargin.Right = 4;
					gButton1.IconMargin.Bottom = 4;
					gButton1.IconMargin.Left = 4;
					gButton1.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
					gButton1.ContentVerticalAlignment = VerticalAlignment.Stretch;
					gButton1.State = enumCurrentState.csNormal;
					gButton1.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
					gButton1.NormalState.Title = "Button";
					// Only the normal state gets an icon; the disabled, highlighted and selected
					// states set Icon to null.
					gButton1.NormalState.Icon = new com.zalvono.ui.FileReference { Path = "Resources\\Buttons\\back_4.png" };
					gButton1.NormalState.Style.ForeColor2 = null;
					gButton1.NormalState.Style.HintColor = null;
					gButton1.NormalState.Style.Opacity = 1;
					gButton1.NormalState.Style.TextAlignment = TextAlignment.Center;
					gButton1.DisabledState.Icon = null;
					gButton1.DisabledState.Style.ForeColor2 = null;
					gButton1.DisabledState.Style.HintColor = null;
					gButton1.DisabledState.Style.Opacity = 1;
					gButton1.HighlightedState.Icon = null;
					gButton1.HighlightedState.Style.ForeColor2 = null;
					gButton1.HighlightedState.Style.HintColor = null;
					gButton1.HighlightedState.Style.Opacity = 1;
					gButton1.SelectedState.Icon = null;
					gButton1.SelectedState.Style.ForeColor2 = null;
					gButton1.SelectedState.Style.HintColor = null;
					gButton1.SelectedState.Style.Opacity = 1;
					gButton1.ImagePosition = enumImagePosition.ipTop;
					gButton1.IconScale = enumScaleMode.smScale;
					gButton1.ImageSize = 20;
					gButton1.ButtonStyle = enumButtonStyle.bsImage;
					gButton1.CloseKeyboardOnTap = true;
					gButton1.IsLoading = false;
					gButton1.LoadingPerc = 0;
					gButton1.InstanceName = "btnBack";
					gButton1.Layout.HorizontalAlignment = HorizontalAlignment.Left;
					gButton1.ResumeLayout(true);
					gGridView1.Children.Add(gButton1); 
					// Tinted background panel for the content row. It is added before the scroll
					// view that also sits in Row 1.
					var gPanel1 = new com.zalvono.ui.Widgets.Panel();
					gPanel1.SuspendLayout();
					
					gPanel1.ClipChildren = true;
					gPanel1.IsLoading = false;
					gPanel1.CloseKeyboardOnTap = true;
					gPanel1.LoadingPerc = 0;
					
					gPanel1.Layout.Row=1;
					gPanel1.Style.ForeColor2 = null;
					gPanel1.Style.HintColor = null;
					gPanel1.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
					gPanel1.Style.Opacity = 1;
					gPanel1.ResumeLayout(true);
					gGridView1.Children.Add(gPanel1); 
					// The scroll view holds one vertical LinearLayout, which stacks the five cards
					// in the order they are added: map, measurement units, notifications, help,
					// about.
					var gScrollView1 = new com.zalvono.ui.Widgets.ScrollView();
					gScrollView1.SuspendLayout();
					
					gScrollView1.ClipChildren = true;
					gScrollView1.ContentOffsetX = 0;
					gScrollView1.ContentOffsetY = 0;
					gScrollView1.IsLoading = false;
					gScrollView1.CloseKeyboardOnTap = true;
					gScrollView1.LoadingPerc = 0;
					
						var gLinearLayout1 = new com.zalvono.ui.Widgets.LinearLayout();
						gLinearLayout1.SuspendLayout();
						
						gLinearLayout1.ClipChildren = true;
						gLinearLayout1.Orientation = Orientation.Vertical;
						gLinearLayout1.IsLoading = false;
						gLinearLayout1.CloseKeyboardOnTap = true;
						gLinearLayout1.LoadingPerc = 0;
						
							// Every card follows one pattern: a white Panel holding a two-column
							// grid (label in the star column, a 20 by 20 arrow at Col=1 in the
							// 24-unit column), then an empty named Panel that receives the taps. A
							// new row needs a copied block, a new InstanceName, a field, a lookup
							// and a handler.
							var gPanel2 = new com.zalvono.ui.Widgets.Panel();
							gPanel2.SuspendLayout();
							
							gPanel2.ClipChildren = true;
							gPanel2.IsLoading = false;
							gPanel2.CloseKeyboardOnTap = true;
							gPanel2.LoadingPerc = 0;
							
								var gGridView2 = new com.zalvono.ui.Widgets.GridView();
								gGridView2.SuspendLayout();
								gGridView2.ShowCellGrid = false;
								gGridView2.ColDefinitions.Add(new ColDefinition { Width=new GridLength(1, GridLengthType.Star) });
								gGridView2.ColDefinitions.Add(new ColDefinition { Width=new GridLength(24, GridLengthType.DependantPixel) });
								
								gGridView2.ClipChildren = true;
								gGridView2.IsLoading = false;
								gGridView2.CloseKeyboardOnTap = true;
								gGridView2.LoadingPerc = 0;
								
									var gTextView2 = new com.zalvono.ui.Widgets.TextView();
									gTextView2.SuspendLayout();
									gTextView2.Text = "settings_map";
									gTextView2.TextCase = enumTextCase.tcUpper;
									gTextView2.NoWrap = false;
									gTextView2.AutoSize = false;
									gTextView2.MultiLanguage = true;
									gTextView2.InstanceName = "";
									gTextView2.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
									gTextView2.Style.ForeColor2 = null;
									gTextView2.Style.HintColor = null;
									gTextView2.Style.Opacity = 1;
									gTextView2.Style.FontSize = 9;
									
									gTextView2.ResumeLayout(true);
									gGridView2.Children.Add(gTextView2); 
									var gImageView1 = new com.zalvono.ui.Widgets.ImageView();
									gImageView1.SuspendLayout();
									gImageView1.Source = new com.zalvono.ui.FileReference { Path = "Resources\\Icons\\arrow_right.png" };
									gImageView1.RenderBackColor = null;
									gImageView1.ScaleMode = enumScaleMode.smScale;
									gImageView1.Layout.Col=1;
									gImageView1.Layout.Width = (double)20;
									gImageView1.Layout.Height = (double)20;
									gImageView1.ResumeLayout(true);
									gGridView2.Children.Add(gImageView1); 
								// The empty InstanceName keeps this grid out of the constructor's
								// lookups; only the tap-target panels carry names.
								gGridView2.InstanceName = "";
								// 12 units above and below and 20 on each side pad the label and
								// arrow inside the white card.
								gGridView2.Layout.Margin.Top=12;
								gGridView2.Layout.Margin.Right=20;
								gGridView2.Layout.Margin.Bottom=12;
								gGridView2.Layout.Margin.Left=20;
								
								gGridView2.ResumeLayout(true);
								gPanel2.Children.Add(gGridView2); 
								var gPanel3 = new com.zalvono.ui.Widgets.Panel();
								gPanel3.SuspendLayout();
								
								gPanel3.ClipChildren = true;
								gPanel3.IsLoading = false;
								gPanel3.CloseKeyboardOnTap = true;
								gPanel3.LoadingPerc = 0;
								
								// This name ties the panel to the btnMap field and, through
								// AttachEvents, to BtnMap_Click.
								gPanel3.InstanceName = "btnMap";
								gPanel3.ResumeLayout(true);
								gPanel2.Children.Add(gPanel3); 
							// Only this first card has a top margin, and every card sets
							// Margin.Bottom=10. That puts 10 units above the first card and 10
							// after each card.
							gPanel2.Layout.Margin.Top=10;
							gPanel2.Layout.Margin.Bottom=10;
							gPanel2.Style.ForeColor2 = null;
							gPanel2.Style.HintColor = null;
							gPanel2.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
							gPanel2.Style.Opacity = 1;
							gPanel2.ResumeLayout(true);
							gLinearLayout1.Children.Add(gPanel2); 
							var gPanel4 = new com.zalvono.ui.Widgets.Panel();
							gPanel4.SuspendLayout();
							
							gPanel4.ClipChildren = true;
							gPanel4.IsLoading = false;
							gPanel4.CloseKeyboardOnTap = true;
							gPanel4.LoadingPerc = 0;
							
								var gGridView3 = new com.zalvono.ui.Widgets.GridView();
								gGridView3.SuspendLayout();
								gGridView3.ShowCellGrid = false;
								gGridView3.ColDefinitions.Add(new ColDefinition { Width=new GridLength(1, GridLengthType.Star) });
								gGridView3.ColDefinitions.Add(new ColDefinition { Width=new GridLength(24, GridLengthType.DependantPixel) });
								
								gGridView3.ClipChildren = true;
								gGridView3.IsLoading = false;
								gGridView3.CloseKeyboardOnTap = true;
								gGridView3.LoadingPerc = 0;
								
									var gTextView3 = new com.zalvono.ui.Widgets.TextView();
									gTextView3.SuspendLayout();
									gTextView3.Text = "settings_measurement_units";
									gTextView3.TextCase = enumTextCase.tcUpper;
									gTextView3.NoWrap = false;
									gTextView3.AutoSize = false;
									gTextView3.MultiLanguage = true;
									gTextView3.InstanceName = "";
									gTextView3.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
									gTextView3.Style.ForeColor2 = null;
									gTextView3.Style.HintColor = null;
									gTextView3.Style.Opacity = 1;
									gTextView3.Style.FontSize = 9;
									
									gTextView3.ResumeLayout(true);
									gGridView3.Children.Add(gTextView3); 
									var gImageView2 = new com.zalvono.ui.Widgets.ImageView();
									gImageView2.SuspendLayout();
									gImageView2.Source = new com.zalvono.ui.FileReference { Path = "Resources\\Icons\\arrow_right.png" };
									gImageView2.RenderBackColor = null;
									gImageView2.ScaleMode = enumScaleMode.smScale;
									gImageView2.Layout.Col=1;
									gImageView2.Layout.Width = (double)20;
									gImageView2.Layout.Height = (double)20;
									gImageView2.ResumeLayout(true);
									gGridView3.Children.Add(gImageView2); 
								gGridView3.InstanceName = "";
								gGridView3.Layout.Margin.Top=12;
								gGridView3.Layout.Margin.Right=20;
								gGridView3.Layout.Margin.Bottom=12;
								gGridView3.Layout.Margin.Left=20;
								
								gGridView3.ResumeLayout(true);
								gPanel4.Children.Add(gGridView3); 
								var gPanel5 = new com.zalvono.ui.Widgets.Panel();
								gPanel5.SuspendLayout();
								
								gPanel5.ClipChildren = true;
								gPanel5.IsLoading = false;
								gPanel5.CloseKeyboardOnTap = true;
								gPanel5.LoadingPerc = 0;
								
								// Ties this panel to btnMeasureUnit and BtnMeasureUnit_Click.
								gPanel5.InstanceName = "btnMeasureUnit";
								gPanel5.ResumeLayout(true);
								gPanel4.Children.Add(gPanel5); 
							gPanel4.Layout.Margin.Bottom=10;
							gPanel4.Style.ForeColor2 = null;
							gPanel4.Style.HintColor = null;
							gPanel4.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
							gPanel4.Style.Opacity = 1;
							gPanel4.ResumeLayout(true);
							gLinearLayout1.Children.Add(gPanel4); 
							var gPanel6 = new com.zalvono.ui.Widgets.Panel();
							gPanel6.SuspendLayout();
							
							gPanel6.ClipChildren = true;
							gPanel6.IsLoading = false;
							gPanel6.CloseKeyboardOnTap = true;
							gPanel6.LoadingPerc = 0;
							
								var gGridView4 = new com.zalvono.ui.Widgets.GridView();
								gGridView4.SuspendLayout();
								gGridView4.ShowCellGrid = false;
								gGridView4.ColDefinitions.Add(new ColDefinition { Width=new GridLength(1, GridLengthType.Star) });
								gGridView4.ColDefinitions.Add(new ColDefinition { Width=new GridLength(24, GridLengthType.DependantPixel) });
								
								gGridView4.ClipChildren = true;
								gGridView4.IsLoading = false;
								gGridView4.CloseKeyboardOnTap = true;
								gGridView4.LoadingPerc = 0;
								
									var gTextView4 = new com.zalvono.ui.Widgets.TextView();
									gTextView4.SuspendLayout();
									gTextView4.Text = "settings_notifications";
									gTextView4.TextCase = enumTextCase.tcUpper;
									gTextView4.NoWrap = false;
									gTextView4.AutoSize = false;
									gTextView4.MultiLanguage = true;
									gTextView4.InstanceName = "";
									gTextView4.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
									gTextView4.Style.ForeColor2 = null;
									gTextView4.Style.HintColor = null;
									gTextView4.Style.Opacity = 1;
									gTextView4.Style.FontSize = 9;
									
									gTextView4.ResumeLayout(true);
									gGridView4.Children.Add(gTextView4); 
									var gImageView3 = new com.zalvono.ui.Widgets.ImageView();
									gImageView3.SuspendLayout();
									gImageView3.Source = new com.zalvono.ui.FileReference { Path = "Resources\\Icons\\arrow_right.png" };
									gImageView3.RenderBackColor = null;
									gImageView3.ScaleMode = enumScaleMode.smScale;
									gImageView3.Layout.Col=1;
									gImageView3.Layout.Width = (double)20;
									gImageView3.Layout.Height = (double)20;
									gImageView3.ResumeLayout(true);
									gGridView4.Children.Add(gImageView3); 
								gGridView4.InstanceName = "";
								gGridView4.Layout.Margin.Top=12;
								gGridView4.Layout.Margin.Right=20;
								gGridView4.Layout.Margin.Bottom=12;
								gGridView4.Layout.Margin.Left=20;
								
								gGridView4.ResumeLayout(true);
								gPanel6.Children.Add(gGridView4); 
								var gPanel7 = new com.zalvono.ui.Widgets.Panel();
								gPanel7.SuspendLayout();
								
								gPanel7.ClipChildren = true;
								gPanel7.IsLoading = false;
								gPanel7.CloseKeyboardOnTap = true;
								gPanel7.LoadingPerc = 0;
								
								// Ties this panel to btnNotifications and BtnNotifications_Click.
								gPanel7.InstanceName = "btnNotifications";
								gPanel7.ResumeLayout(true);
								gPanel6.Children.Add(gPanel7); 
							gPanel6.Layout.Margin.Bottom=10;
							gPanel6.Style.ForeColor2 = null;
							gPanel6.Style.HintColor = null;
							gPanel6.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
							gPanel6.Style.Opacity = 1;
							gPanel6.ResumeLayout(true);
							gLinearLayout1.Children.Add(gPanel6); 
							var gPanel8 = new com.zalvono.ui.Widgets.Panel();
							gPanel8.SuspendLayout();
							
							gPanel8.ClipChildren = true;
							gPanel8.IsLoading = false;
							gPanel8.CloseKeyboardOnTap = true;
							gPanel8.LoadingPerc = 0;
							
								var gGridView5 = new com.zalvono.ui.Widgets.GridView();
								gGridView5.SuspendLayout();
								gGridView5.ShowCellGrid = false;
								gGridView5.ColDefinitions.Add(new ColDefinition { Width=new GridLength(1, GridLengthType.Star) });
								gGridView5.ColDefinitions.Add(new ColDefinition { Width=new GridLength(24, GridLengthType.DependantPixel) });
								
								gGridView5.ClipChildren = true;
								gGridView5.IsLoading = false;
								gGridView5.CloseKeyboardOnTap = true;
								gGridView5.LoadingPerc = 0;
								
									var gTextView5 = new com.zalvono.ui.Widgets.TextView();
									gTextView5.SuspendLayout();
									gTextView5.Text = "settings_help";
									gTextView5.TextCase = enumTextCase.tcUpper;
									gTextView5.NoWrap = false;
									gTextView5.AutoSize = false;
									gTextView5.MultiLanguage = true;
									gTextView5.InstanceName = "";
									gTextView5.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
									gTextView5.Style.ForeColor2 = null;
									gTextView5.Style.HintColor = null;
									gTextView5.Style.Opacity = 1;
									gTextView5.Style.FontSize = 9;
									
									gTextView5.ResumeLayout(true);
									gGridView5.Children.Add(gTextView5); 
									var gImageView4 = new com.zalvono.ui.Widgets.ImageView();
									gImageView4.SuspendLayout();
									gImageView4.Source = new com.zalvono.ui.FileReference { Path = "Resources\\Icons\\arrow_right.png" };
									gImageView4.RenderBackColor = null;
									gImageView4.ScaleMode = enumScaleMode.smScale;
									gImageView4.Layout.Col=1;
									gImageView4.Layout.Width = (double)20;
									gImageView4.Layout.Height = (double)20;
									gImageView4.ResumeLayout(true);
									gGridView5.Children.Add(gImageView4); 
								gGridView5.InstanceName = "";
								gGridView5.Layout.Margin.Top=12;
								gGridView5.Layout.Margin.Right=20;
								gGridView5.Layout.Margin.Bottom=12;
								gGridView5.Layout.Margin.Left=20;
								
								gGridView5.ResumeLayout(true);
								gPanel8.Children.Add(gGridView5); 
								var gPanel9 = new com.zalvono.ui.Widgets.Panel();
								gPanel9.SuspendLayout();
								
								gPanel9.ClipChildren = true;
								gPanel9.IsLoading = false;
								gPanel9.CloseKeyboardOnTap = true;
								gPanel9.LoadingPerc = 0;
								
								// Ties this panel to btnHelp; it is still looked up and subscribed
								// even though its card is collapsed below.
								gPanel9.InstanceName = "btnHelp";
								gPanel9.ResumeLayout(true);
								gPanel8.Children.Add(gPanel9); 
							gPanel8.Layout.Margin.Bottom=10;
							// Collapse hides the help card from the list; its lookup and Click
							// handler are still set up.
							gPanel8.Layout.Visibility=Visibility.Collapse;
							gPanel8.Style.ForeColor2 = null;
							gPanel8.Style.HintColor = null;
							gPanel8.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
							gPanel8.Style.Opacity = 1;
							gPanel8.ResumeLayout(true);
							gLinearLayout1.Children.Add(gPanel8); 
							var gPanel10 = new com.zalvono.ui.Widgets.Panel();
							gPanel10.SuspendLayout();
							
							gPanel10.ClipChildren = true;
							gPanel10.IsLoading = false;
							gPanel10.CloseKeyboardOnTap = true;
							gPanel10.LoadingPerc = 0;
							
								var gGridView6 = new com.zalvono.ui.Widgets.GridView();
								gGridView6.SuspendLayout();
								gGridView6.ShowCellGrid = false;
								gGridView6.ColDefinitions.Add(new ColDefinition { Width=new GridLength(1, GridLengthType.Star) });
								gGridView6.ColDefinitions.Add(new ColDefinition { Width=new GridLength(24, GridLengthType.DependantPixel) });
								
								gGridView6.ClipChildren = true;
								gGridView6.IsLoading = false;
								gGridView6.CloseKeyboardOnTap = true;
								gGridView6.LoadingPerc = 0;
								
									var gTextView6 = new com.zalvono.ui.Widgets.TextView();
									gTextView6.SuspendLayout();
									gTextView6.Text = "settings_about";
									gTextView6.TextCase = enumTextCase.tcUpper;
									gTextView6.NoWrap = false;
									gTextView6.AutoSize = false;
									gTextView6.MultiLanguage = true;
									gTextView6.InstanceName = "";
									gTextView6.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
									gTextView6.Style.ForeColor2 = null;
									gTextView6.Style.HintColor = null;
									gTextView6.Style.Opacity = 1;
									gTextView6.Style.FontSize = 9;
									
									gTextView6.ResumeLayout(true);
									gGridView6.Children.Add(gTextView6); 
									var gImageView5 = new com.zalvono.ui.Widgets.ImageView();
									gImageView5.SuspendLayout();
									gImageView5.Source = new com.zalvono.ui.FileReference { Path = "Resources\\Icons\\arrow_right.png" };
									gImageView5.RenderBackColor = null;
									gImageView5.ScaleMode = enumScaleMode.smScale;
									gImageView5.Layout.Col=1;
									gImageView5.Layout.Width = (double)20;
									gImageView5.Layout.Height = (double)20;
									gImageView5.ResumeLayout(true);
									gGridView6.Children.Add(gImageView5); 
								gGridView6.InstanceName = "";
								gGridView6.Layout.Margin.Top=12;
								gGridView6.Layout.Margin.Right=20;
								gGridView6.Layout.Margin.Bottom=12;
								gGridView6.Layout.Margin.Left=20;
								
								gGridView6.ResumeLayout(true);
								gPanel10.Children.Add(gGridView6); 
								var gPanel11 = new com.zalvono.ui.Widgets.Panel();
								gPanel11.SuspendLayout();
								
								gPanel11.ClipChildren = true;
								gPanel11.IsLoading = false;
								gPanel11.CloseKeyboardOnTap = true;
								gPanel11.LoadingPerc = 0;
								
								// Ties this panel to btnAbout and BtnAbout_Click.
								gPanel11.InstanceName = "btnAbout";
								gPanel11.ResumeLayout(true);
								gPanel10.Children.Add(gPanel11); 
							gPanel10.Layout.Margin.Bottom=10;
							gPanel10.Style.ForeColor2 = null;
							gPanel10.Style.HintColor = null;
							gPanel10.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
							gPanel10.Style.Opacity = 1;
							gPanel10.ResumeLayout(true);
							gLinearLayout1.Children.Add(gPanel10); 
						// Top alignment keeps the cards under the header when the list is shorter
						// than the scroll area.
						gLinearLayout1.Layout.VerticalAlignment=VerticalAlignment.Top;
						gLinearLayout1.Style.ForeColor2 = null;
						gLinearLayout1.Style.HintColor = null;
						gLinearLayout1.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
						gLinearLayout1.Style.Opacity = 1;
						gLinearLayout1.ResumeLayout(true);
						gScrollView1.Children.Add(gLinearLayout1); 
					gScrollView1.Layout.Row=1;
					gScrollView1.ResumeLayout(true);
					gGridView1.Children.Add(gScrollView1); 
				gGridView1.ResumeLayout(true);
				RootView.Children.Add(gGridView1); 

				// Sets the page's loading-effect duration to 2000 milliseconds and starts the page
				// with IsLoading and IsStarted both false.
				LoadingEffectDurationMilliseconds = 2000;
				
				//Initial Prop
                    IsLoading = false;
                    IsStarted = false;
					// Resumes the root only after the whole tree is attached, closing the
					// SuspendLayout at the start of this method.
					RootView.ResumeLayout(true);
			
		}
			/// <summary>
			/// These fields are not created here; the constructor fills them by name lookup after
			/// CreateViewComponents, and they are protected, so subclasses can reach them.
			/// </summary>
			protected com.zalvono.ui.Widgets.TextView tvTitle;
			protected com.zalvono.ui.Widgets.Button btnBack;
			protected com.zalvono.ui.Widgets.Panel btnMap;
			protected com.zalvono.ui.Widgets.Panel btnMeasureUnit;
			protected com.zalvono.ui.Widgets.Panel btnNotifications;
			protected com.zalvono.ui.Widgets.Panel btnHelp;
			protected com.zalvono.ui.Widgets.Panel btnAbout;
    }
  
}
