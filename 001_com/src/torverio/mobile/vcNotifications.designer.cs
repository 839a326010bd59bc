using com.zalvono.ui;
using com.zalvono.ui.Widgets;
namespace com.torverio.mobile
{
    public partial class vcNotifications : BaseView
    {
        #region Constructor
        public vcNotifications()
        {
            // The widgets must exist before the lookups below, which find them by the InstanceName
            // set in CreateViewComponents.
            CreateViewComponents();

            // Each name passed here must match an InstanceName assigned in CreateViewComponents,
            // or the field will not be found.
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            lvNotifications = this.FindViewByInstanceName<ListView>("lvNotifications");
            tvNoNotifications = this.FindViewByInstanceName<TextView>("tvNoNotifications");
        }
        #endregion

        #region View components declaration
        protected TextView tvTitle;
        
        protected Button btnBack;
        
        protected ListView lvNotifications;
        
        protected TextView tvNoNotifications;
        #endregion

        #region CreateViewComponents function

        private void CreateViewComponents()
        {
            // Layout stays suspended while the whole tree is built and resumes once at the end, so
            // there is no relayout per property.
            RootView.SuspendLayout();
            #region RootView Properties
            this.GlobalStopResetLayout = false;
            this.DesignOptions = new iViewDesignOptions();
            // The design size of 320 by 568 in portrait is the reference that the dependant-pixel
            // sizes below are laid out against.
            this.DesignOptions.LayoutName = "iPhone5S";
            this.DesignOptions.DesignWidth = 320;
            this.DesignOptions.DesignHeight = 568;
            this.DesignOptions.DesignOrientation = "Portrait";
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            this.IsOnMeasureRunning = false;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;
            #endregion 

            var iv1 = new GridView();
            iv1.SuspendLayout();
            { 
                var layout = new RowDefinition(); 
                
                // Row 0 is a fixed 45 dependant-pixel header for the title and back button; row 1
                // takes all remaining height through the star size.
                layout.Height = new GridLength(45, GridLengthType.DependantPixel);
                
                iv1.RowDefinitions.Add(layout);
            }
            { 
                var layout = new RowDefinition(); 
                
                layout.Height = new GridLength(1, GridLengthType.Star);
                
                iv1.RowDefinitions.Add(layout);
            }
            iv1.ShowCellGrid = false;
            iv1.ClipChildren = true;
            iv1.IsLoading = false;
            iv1.CloseKeyboardOnTap = true;
            iv1.LoadingPerc = 0;
            var iv2 = new com.zalvono.ui.Widgets.TextView();
            iv2.SuspendLayout();
            { 
                /*Text & MultiLanguage properties */
                
                iv2.Text = "notification_upcase";
                iv2.MultiLanguage = true;
                
                
                iv2.InstanceName = "tvTitle";
                
                // Column 1 is set although the grid defines no columns, so the title shares the
                // header row with the back button.
                iv2.Layout.Col = 1;
                
                
                
                iv2.Style.ForeColor2 = null;
                
                
                iv2.Style.HintColor = null;
                
                
                iv2.Style.Opacity = 1;
                
                
                iv2.Style.TextAlignment = TextAlignment.Center;
                
                
                    iv2.Style.ClassName = "page_title_text";
                
            }
            

            iv2.ResumeLayout(true);
            iv1.Children.Add(iv2);
            var iv3 = new com.zalvono.ui.Widgets.Button();
            iv3.SuspendLayout();
            { 
                /* Button with title */
                
                iv3.Title = "Button";
                
                
                    iv3.IconMargin.Top = 4;
                
                    iv3.IconMargin.Right = 4;
                
                    iv3.IconMargin.Bottom = 4;
                
                    iv3.IconMargin.Left = 4;
                
                iv3.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
                
                iv3.ContentVerticalAlignment = VerticalAlignment.Stretch;
                
                iv3.State = enumCurrentState.csNormal;
                
                iv3.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
                
                
                    iv3.NormalState.Title = "Button";
                
                    iv3.NormalState.Icon = new FileReference();
                    // The backslash path is resolved by the UI library's file reference, not by
                    // the Android file system.
                    iv3.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
                
                    iv3.NormalState.Style.ForeColor2 = null;
                
                    iv3.NormalState.Style.HintColor = null;
                
                    iv3.NormalState.Style.Opacity = 1;
                
                    iv3.NormalState.Style.TextAlignment = TextAlignment.Center;
                
                    iv3.DisabledState.Icon = null;
                
                    iv3.DisabledState.Style.ForeColor2 = null;
                
                    iv3.DisabledState.Style.HintColor = null;
                
                    iv3.DisabledState.Style.Opacity = 1;
                
                    iv3.HighlightedState.Icon = null;
                
                    iv3.HighlightedState.Style.ForeColor2 = null;
                
                    iv3.HighlightedState.Style.HintColor = null;
                
                    iv3.HighlightedState.Style.Opacity = 1;
                
                    iv3.SelectedState.Icon = null;
                
                    iv3.SelectedState.Style.ForeColor2 = null;
                
                    iv3.SelectedState.Style.HintColor = null;
                
                    iv3.SelectedState.Style.Opacity = 1;
                
                
                iv3.ImagePosition = enumImagePosition.ipTop;
                
                iv3.IconScale = enumScaleMode.smScale;
                
                
                iv3.ImageSize = 20;
                
                iv3.ButtonStyle = enumButtonStyle.bsImage;
                
                iv3.CloseKeyboardOnTap = true;
                
                iv3.IsLoading = false;
                
                iv3.LoadingPerc = 0;
                
                
                iv3.InstanceName = "btnBack";
                
                
                // Left alignment keeps the back button at the start of the header while the title
                // stays centred across the row.
                iv3.Layout.HorizontalAlignment = HorizontalAlignment.Left;
                
                
            }
            

            iv3.ResumeLayout(true);
            iv1.Children.Add(iv3);
            var iv4 = new com.zalvono.ui.Widgets.ListView();
            iv4.SuspendLayout();
            { 
                /*ListView properties*/
                
                
                
                iv4.PlayAudioTickOnRowChange = false;
                
                
                iv4.ViewType = enumListViewType.lvtList;
                
                iv4.HideSelection = true;
                
                iv4.LoadingItemsTemplates = null;
                
                
                
                iv4.IsLoading = false;
                
                iv4.LoadingPerc = 0;
                
                
                iv4.InstanceName = "lvNotifications";
                
                
                // The list and the empty message both sit in row 1, one over the other; only
                // visibility decides which the user sees.
                iv4.Layout.Row = 1;
                
                // Dynamic row height lets message rows and the blank row each take their own
                // height.
                iv4.RowDynamicHeight = true;
                
                
            }
            

         #region User code
         #endregion
            iv4.ResumeLayout(true);
            iv1.Children.Add(iv4);
            var iv5 = new com.zalvono.ui.Widgets.TextView();
            iv5.SuspendLayout();
            { 
                /*Text & MultiLanguage properties */
                
                iv5.Text = "evo_no_notifications";
                iv5.NoWrap = false;
                
                iv5.AutoSize = false;
                
                
                iv5.MultiLanguage = true;
                
                
                iv5.InstanceName = "tvNoNotifications";
                
                iv5.Layout.Row = 1;
                
                // Hidden at start; the code-behind shows it when the cache is empty or the server
                // returns no data, and hides it when rows are bound.
                iv5.Layout.Visibility = Visibility.Invisible;
                
                
                // The colour components are alpha, red, green, blue, each 0 to 255; alpha 255
                // makes the colour opaque.
                iv5.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
                
                iv5.Style.ForeColor2 = null;
                
                
                iv5.Style.HintColor = null;
                
                
                iv5.Style.Opacity = 1;
                
                
                iv5.Style.TextAlignment = TextAlignment.Center;
                
                
                iv5.Style.FontWeight = enumFontWeights.fwBold;
                
                
            }
            

            iv5.ResumeLayout(true);
            iv1.Children.Add(iv5);
            // The grid resumes after all four children are added, then joins the root before the
            // root itself resumes.
            iv1.ResumeLayout(true);
            RootView.Children.Add(iv1);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            // An opaque white page background, with all four components at 255.
            RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            RootView.Style.Opacity = 1;
            // The loading effect lasts 2000 ms, that is, 2 seconds.
            LoadingEffectDurationMilliseconds = 2000;
            
            IsLoading = false;
            
            IsStarted = false;
            RootView.ResumeLayout(true);
        }
        #endregion
    }
}
