using System.Drawing;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class vcFirstWithoutPet
    {
        protected ImageView ivBack;
        protected TextView tvAccountDeletion;
        protected Button btnAddRenronix;
        protected Button btnDemo;
        protected Button btnBuyNow;
        protected TextView tvLogout;

        /// <summary>
        /// CreateViewComponents must run first; each lookup below finds its widget by the
        /// InstanceName set there, and a changed name leaves that field unset.
        /// </summary>
        public vcFirstWithoutPet()
        {
            this.CreateViewComponents();

            // ivBack is looked up but never used in the behaviour file.
            ivBack = this.FindViewByInstanceName<ImageView>("ivBack");
            btnAddRenronix = this.FindViewByInstanceName<Button>("btnAddRenronix");
            btnBuyNow = this.FindViewByInstanceName<Button>("btnBuyNow");
            btnDemo = this.FindViewByInstanceName<Button>("btnDemo");
            tvAccountDeletion = this.FindViewByInstanceName<TextView>("tvAccountDeletion");
            tvLogout = this.FindViewByInstanceName<TextView>("tvLogout");
        } // vcFirstWithoutPet

        /// <summary>
        /// Builds the whole tree while the root layout is suspended; the single ResumeLayout at the
        /// end lays everything out once.
        /// </summary>
        private void CreateViewComponents()
        {
            this.RootView.SuspendLayout();

            this.GlobalStopResetLayout = false;
            this.DesignOptions = new iViewDesignOptions();
            // Sizes are given for a 320 x 568 portrait design frame; margins and heights below are
            // in that frame.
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
            // Children are added in drawing order: the background first, so every later block
            // paints over it.
            this.RootView.LoadingPerc = 0.0d;
            {
                {
                    ImageView lv = new ImageView();
                    lv.SuspendLayout();

                    lv.Source = new FileReference();
                    // Crop scaling with top alignment keeps the upper edge of the background
                    // visible on screens taller than 568.
                    lv.Source.Path = "Resources\\Images\\background_3.png";
                    lv.RenderBackColor = null;
                    lv.ScaleMode = enumScaleMode.smCrop;
                    lv.VerticalPosition = enumImageVPosition.ivpTop;
                    // Not referenced by any handler; the constructor only looks it up.
                    lv.InstanceName = "ivBack";

                    lv.ResumeLayout(true);
                    RootView.Children.Add(lv);
                } // End of children of RootView

                {
                    // Top block holding the welcome title and description, held 20 units from the
                    // top and the sides.
                    LinearLayout ll = new LinearLayout(); // LinearLayout2
                    ll.SuspendLayout();

                    ll.ClipChildren = true;
                    ll.Orientation = Orientation.Vertical;
                    ll.IsLoading = false;
                    ll.CloseKeyboardOnTap = true;
                    ll.LoadingPerc = 0.0d;
                    {
                        {
                            TextView lv = new TextView(); // TextView2
                            lv.SuspendLayout();

                            // With MultiLanguage set, these texts are translation keys, not the
                            // shown text.
                            lv.Text = "evo_no_renronix_welcome_title";
                            // tcUpper shows the translated title in capitals whatever its casing
                            // in the dictionary.
                            lv.TextCase = enumTextCase.tcUpper;
                            lv.AutoSize = false;
                            lv.MultiLanguage = true;
                            lv.Layout.Margin.Bottom = 5.0d;
                            lv.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
                            lv.Style.ForeColor2 = null;
                            lv.Style.HintColor = null;
                            lv.Style.Opacity = 1.0d;
                            lv.Style.TextAlignment = TextAlignment.Center;
                            lv.Style.FontSize = 14;
                            lv.Style.FontWeight = enumFontWeights.fwBold;

                            lv.ResumeLayout(true);
                            ll.Children.Add(lv);
                        }
                        {
                            TextView lv = new TextView(); // TextView1
                            lv.SuspendLayout();

                            lv.Text = "evo_no_renronix_welcome_desc";
                            lv.NoWrap = false;
                            lv.AutoSize = false;
                            lv.MultiLanguage = true;
                            lv.Layout.Margin.Bottom = 20.0d;
                            lv.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
                            lv.Style.ForeColor2 = null;
                            lv.Style.HintColor = null;
                            lv.Style.Opacity = 1.0d;
                            lv.Style.TextAlignment = TextAlignment.Center;
                            lv.Style.FontSize = 10;

                            lv.ResumeLayout(true);
                            ll.Children.Add(lv);
                        }
                    }// End of children of LinearLayout2
                    ll.Layout.Margin.Top = 20.0d;
                    ll.Layout.Margin.Right = 20.0d;
                    ll.Layout.Margin.Left = 20.0d;
                    ll.Layout.VerticalAlignment = VerticalAlignment.Top;

                    ll.ResumeLayout(true);
                    RootView.Children.Add(ll);
                } // End of children of RootView

                {
                    // Centre block holding the register button, the buy-now texts and the bordered
                    // buy-now button.
                    LinearLayout ll = new LinearLayout(); // LinearLayout3
                    ll.SuspendLayout();

                    ll.ClipChildren = true;
                    ll.Orientation = Orientation.Vertical;
                    ll.IsLoading = false;
                    ll.CloseKeyboardOnTap = true;
                    ll.LoadingPerc = 0.0d;
                    {
                        {
                            Button lv = new Button(); // btnAddRenronix
                            lv.SuspendLayout();

                            // The title is set again in NormalState below; both must change
                            // together or the normal state shows the old key.
                            lv.Title = "welcome_no_device_register_product";
                            lv.IconMargin.Top = 4.0d;
                            lv.IconMargin.Right = 4.0d;
                            lv.IconMargin.Bottom = 4.0d;
                            lv.IconMargin.Left = 4.0d;
                            lv.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
                            lv.ContentVerticalAlignment = VerticalAlignment.Stretch;
                            lv.State = enumCurrentState.csNormal;
                            lv.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
                            {
                                // NORMAL STATE
                                lv.NormalState.Title = "welcome_no_device_register_product";
                                lv.NormalState.MultiLanguage = true;
                                lv.NormalState.Icon = null;
                                lv.NormalState.Style.ForeColor2 = null;
                                lv.NormalState.Style.HintColor = null;
                                lv.NormalState.Style.Opacity = 1.0d;
                                lv.NormalState.Style.TextAlignment = TextAlignment.Left;
                                // Class name "btn_save" supplies the look of the register button;
                                // a change here moves its styling away.
                                lv.NormalState.Style.ClassName = "btn_save";
                            }
                            {
                                // DISABLED STATE
                                lv.DisabledState.Icon = null;
                                lv.DisabledState.Style.ForeColor2 = null;
                                lv.DisabledState.Style.HintColor = null;
                                lv.DisabledState.Style.Opacity = 1.0d;
                            }
                            {
                                // HIGHLIGHTED STATE
                                lv.HighlightedState.Icon = null;
                                lv.HighlightedState.Style.ForeColor2 = null;
                                lv.HighlightedState.Style.HintColor = null;
                                lv.HighlightedState.Style.Opacity = 1.0d;
                            }
                            {
                                // SELECTED STATE
                                lv.SelectedState.Icon = null;
                                lv.SelectedState.Style.ForeColor2 = null;
                                lv.SelectedState.Style.HintColor = null;
                                lv.SelectedState.Style.Opacity = 1.0d;
                            }
                            lv.ImagePosition = enumImagePosition.ipTop;
                            lv.IconScale = enumScaleMode.smScale;
                            lv.ImageSize = 32;
                            lv.ButtonStyle = enumButtonStyle.bsText;
                            lv.CloseKeyboardOnTap = true;
                            lv.IsLoading = false;
                            lv.LoadingPerc = 0.0d;
                            // Must equal the name looked up in the constructor, or Click attaches
                            // to a missing field.
                            lv.InstanceName = "btnAddRenronix";
                            // Fixed height of 40 design units; the text may be cut off if the
                            // translation wraps.
                            lv.Layout.Height = 40;
                            lv.Layout.Margin.Bottom = 20.0d;

                            lv.ResumeLayout(true);
                            ll.Children.Add(lv);
                        }
                        {
                            TextView lv = new TextView(); // TextView3
                            lv.SuspendLayout();

                            lv.Text = "evo_no_renronix_buy_now_title";
                            lv.TextCase = enumTextCase.tcUpper;
                            lv.NoWrap = false;
                            lv.AutoSize = false;
                            lv.MultiLanguage = true;
                            // Empty name keeps this label out of lookups; it is never found by
                            // FindViewByInstanceName.
                            lv.InstanceName = "";
                            // Col only takes effect inside a grid; in this vertical LinearLayout
                            // it has no effect on placement.
                            lv.Layout.Col = 1;
                            lv.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
                            lv.Style.ForeColor2 = null;
                            lv.Style.HintColor = null;
                            lv.Style.Opacity = 1.0d;
                            lv.Style.TextAlignment = TextAlignment.Center;
                            lv.Style.FontSize = 8;
                            lv.Style.FontWeight = enumFontWeights.fwBold;

                            lv.ResumeLayout(true);
                            ll.Children.Add(lv);
                        }
                        {
                            TextView lv = new TextView(); // TextView4
                            lv.SuspendLayout();

                            lv.Text = "evo_no_renronix_buy_now_desc";
                            lv.NoWrap = false;
                            lv.AutoSize = false;
                            lv.MultiLanguage = true;
                            lv.Layout.Margin.Bottom = 10.0d;
                            lv.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
                            lv.Style.ForeColor2 = null;
                            lv.Style.HintColor = null;
                            lv.Style.Opacity = 1.0d;
                            lv.Style.TextAlignment = TextAlignment.Center;
                            lv.Style.FontSize = 7;

                            lv.ResumeLayout(true);
                            ll.Children.Add(lv);
                        }
                        {
                            // Supplies the white rounded outline around the buy-now button; the
                            // button itself has no border.
                            RoundedPanel lv = new RoundedPanel(); // RoundedPanel1
                            lv.SuspendLayout();

                            lv.ClipChildren = true;
                            lv.IsLoading = false;
                            lv.CloseKeyboardOnTap = true;
                            lv.LoadingPerc = 0.0d;
                            {
                                {
                                    Button View = new Button(); // btnBuyNow
                                    View.SuspendLayout();

                                    View.Title = "buy_now_renronix";
                                    View.IconMargin.Top = 4.0d;
                                    View.IconMargin.Right = 4.0d;
                                    View.IconMargin.Bottom = 4.0d;
                                    View.IconMargin.Left = 4.0d;
                                    View.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
                                    View.ContentVerticalAlignment = VerticalAlignment.Stretch;
                                    View.State = enumCurrentState.csNormal;
                                    View.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
                                    {
                                        // NORMAL STATE
                                        View.NormalState.Title = "buy_now_renronix";
                                        View.NormalState.MultiLanguage = true;
                                        View.NormalState.Icon = null;
                                        View.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
                                        View.NormalState.Style.ForeColor2 = null;
                                        View.NormalState.Style.HintColor = null;
                                        // Alpha 0 makes the back colour fully transparent, so the
                                        // panel background shows through.
                                        View.NormalState.Style.BackColor = new ARGBColor(0, 255, 255, 255);
                                        View.NormalState.Style.Opacity = 1.0d;
                                        View.NormalState.Style.TextAlignment = TextAlignment.Center;
                                        View.NormalState.Style.FontSize = 8;
                                    }
                                    {
                                        // DISABLED STATE
                                        View.DisabledState.Icon = null;
                                        View.DisabledState.Style.ForeColor2 = null;
                                        View.DisabledState.Style.HintColor = null;
                                        View.DisabledState.Style.Opacity = 1.0d;
                                    }
                                    {
                                        // HIGHLIGHTED STATE
                                        View.HighlightedState.Icon = null;
                                        View.HighlightedState.Style.ForeColor2 = null;
                                        View.HighlightedState.Style.HintColor = null;
                                        View.HighlightedState.Style.Opacity = 1.0d;
                                    }
                                    {
                                        // SELECTED STATE
                                        View.SelectedState.Icon = null;
                                        View.SelectedState.Style.ForeColor2 = null;
                                        View.SelectedState.Style.HintColor = null;
                                        View.SelectedState.Style.Opacity = 1.0d;
                                    }
                                    View.ImagePosition = enumImagePosition.ipTop;
                                    View.IconScale = enumScaleMode.smScale;
                                    View.ImageSize = 32;
                                    View.ButtonStyle = enumButtonStyle.bsText;
                                    View.CloseKeyboardOnTap = true;
                                    View.IsLoading = false;
                                    View.LoadingPerc = 0.0d;
                                    // The click handler builds the shop link when this button is
                                    // pressed.
                                    View.InstanceName = "btnBuyNow";

                                    View.ResumeLayout(true);
                                    lv.Children.Add(View);
                                }
                                lv.Style.BorderColor = new ARGBColor(255, 255, 255, 255);
                                lv.Style.ForeColor2 = null;
                                lv.Style.HintColor = null;
                                lv.Style.BackColor = new ARGBColor(0, 255, 255, 255);
                                lv.Style.Opacity = 1.0d;
                                // A new Thickness is assigned before its sides are set, so each
                                // side gives a 1-unit border.
                                lv.Style.BorderWidth = new Thickness();
                                lv.Style.BorderWidth.Top = 1.0d;
                                lv.Style.BorderWidth.Right = 1.0d;
                                lv.Style.BorderWidth.Bottom = 1.0d;
                                lv.Style.BorderWidth.Left = 1.0d;
                                // Radius 20 against a panel about 40 high yields pill-shaped ends.
                                lv.Style.CornerRadius = 20;
                            } // End of children of RoundedPanel1

                            lv.ResumeLayout(true);
                            ll.Children.Add(lv);
                        }
                    }
                    ll.Layout.Margin.Right = 20.0d;
                    ll.Layout.Margin.Left = 20.0d;
                    ll.Layout.VerticalAlignment = VerticalAlignment.Center;

                    ll.ResumeLayout(true);
                    RootView.Children.Add(ll);
                } // End of children of RootView

                {
                    // Demo row: a star-width text column with a 100-unit button column to its
                    // right.
                    GridView gv = new GridView(); // GridView1
                    gv.SuspendLayout();

                    gv.ShowCellGrid = false;
                    {
                        ColDefinition lvCol = new ColDefinition();
                        // The star column takes whatever width the 100-unit column leaves; on 320
                        // with 20 margins that is 180.
                        lvCol.Width = new GridLength(1.0d, GridLengthType.Star);

                        gv.ColDefinitions.Add(lvCol);
                    }
                    {
                        ColDefinition lvCol = new ColDefinition();
                        lvCol.Width = new GridLength(100.0d, GridLengthType.DependantPixel);

                        gv.ColDefinitions.Add(lvCol);
                    }
                    gv.ClipChildren = true;
                    gv.IsLoading = false;
                    gv.CloseKeyboardOnTap = true;
                    gv.LoadingPerc = 0.0d;
                    {
                        {
                            TextView gvi = new TextView(); // TextView6
                            gvi.SuspendLayout();

                            gvi.Text = "evo_no_renronix_demo";
                            gvi.NoWrap = false;
                            gvi.AutoSize = false;
                            gvi.MultiLanguage = true;
                            gvi.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
                            gvi.Style.ForeColor2 = null;
                            gvi.Style.HintColor = null;
                            gvi.Style.Opacity = 1.0d;
                            gvi.Style.TextAlignment = TextAlignment.Center;
                            gvi.Style.FontSize = 7;

                            gvi.ResumeLayout(true);
                            gv.Children.Add(gvi);
                        }
                        {
                            Button gvi = new Button(); // btnDemo
                            gvi.SuspendLayout();

                            gvi.Title = "evo_demo";
                            gvi.IconMargin.Top = 4.0d;
                            gvi.IconMargin.Right = 4.0d;
                            gvi.IconMargin.Bottom = 4.0d;
                            gvi.IconMargin.Left = 4.0d;
                            gvi.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
                            gvi.ContentVerticalAlignment = VerticalAlignment.Stretch;
                            gvi.State = enumCurrentState.csNormal;
                            gvi.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
                            {
                                // NORMAL STATE
                                gvi.NormalState.Title = "evo_demo";
                                gvi.NormalState.MultiLanguage = true;
                                gvi.NormalState.TextCase = enumTextCase.tcUpper;
                                gvi.NormalState.Icon = null;
                                gvi.NormalState.Style.BorderColor = new ARGBColor(255, 255, 255, 255);
                                gvi.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
                                gvi.NormalState.Style.ForeColor2 = null;
                                gvi.NormalState.Style.HintColor = null;
                                gvi.NormalState.Style.BackColor = new ARGBColor(0, 255, 255, 255);
                                gvi.NormalState.Style.Opacity = 1.0d;
                                gvi.NormalState.Style.BorderWidth = new Thickness();
                                gvi.NormalState.Style.BorderWidth.Top = 1.0d;
                                gvi.NormalState.Style.BorderWidth.Right = 1.0d;
                                gvi.NormalState.Style.BorderWidth.Bottom = 1.0d;
                                gvi.NormalState.Style.BorderWidth.Left = 1.0d;
                                gvi.NormalState.Style.TextAlignment = TextAlignment.Center;
                                gvi.NormalState.Style.FontSize = 8;
                                gvi.NormalState.Style.CornerRadius = 20;
                            }
                            {
                                // DISABLED STATE
                                gvi.DisabledState.Icon = null;
                                gvi.DisabledState.Style.ForeColor2 = null;
                                gvi.DisabledState.Style.HintColor = null;
                                gvi.DisabledState.Style.Opacity = 1.0d;
                            }
                            {
                                // HIGHLIGHTED STATE
                                gvi.HighlightedState.Icon = null;
                                gvi.HighlightedState.Style.ForeColor2 = null;
                                gvi.HighlightedState.Style.HintColor = null;
                                gvi.HighlightedState.Style.Opacity = 1.0d;
                            }
                            {
                                // SELECTED STATE
                                gvi.SelectedState.Icon = null;
                                gvi.SelectedState.Style.ForeColor2 = null;
                                gvi.SelectedState.Style.HintColor = null;
                                gvi.SelectedState.Style.Opacity = 1.0d;
                            }
                            gvi.ImagePosition = enumImagePosition.ipTop;
                            gvi.IconScale = enumScaleMode.smScale;
                            gvi.ImageSize = 32;
                            gvi.ButtonStyle = enumButtonStyle.bsText;
                            gvi.CloseKeyboardOnTap = true;
                            gvi.IsLoading = false;
                            gvi.LoadingPerc = 0.0d;
                            gvi.InstanceName = "btnDemo";
                            // Column 1 is the second, 100-unit column; the text stays in column 0
                            // by default.
                            gvi.Layout.Col = 1;
                            gvi.Layout.Margin.Top = 3.0d;
                            gvi.Layout.Margin.Right = 3.0d;
                            gvi.Layout.Margin.Bottom = 3.0d;
                            gvi.Layout.Margin.Left = 3.0d;

                            gvi.ResumeLayout(true);
                            gv.Children.Add(gvi);
                        }
                    } // End of children of GridView1
                    gv.Layout.Margin.Top = 20.0d;
                    gv.Layout.Margin.Right = 20.0d;
                    gv.Layout.Margin.Bottom = 20.0d;
                    gv.Layout.Margin.Left = 20.0d;
                    // The row is Invisible, so the demo button cannot be tapped although its
                    // handler is attached.
                    gv.Layout.Visibility = Visibility.Invisible;
                    gv.Layout.VerticalAlignment = VerticalAlignment.Bottom;

                    gv.ResumeLayout(true);
                    RootView.Children.Add(gv);
                } // End of children of RootView

                {
                    // Bottom block with account deletion and logout; it shares the bottom edge
                    // with the hidden demo row.
                    LinearLayout ll = new LinearLayout(); // LinearLayout4
                    ll.SuspendLayout();

                    ll.ClipChildren = true;
                    ll.Orientation = Orientation.Vertical;
                    ll.IsLoading = false;
                    ll.CloseKeyboardOnTap = true;
                    ll.LoadingPerc = 0.0d;
                    {
                        {
                            TextView lv = new TextView(); // tvAccountDeletion
                            lv.SuspendLayout();

                            lv.Text = "account_deletion";
                            lv.NoWrap = false;
                            lv.MultiLanguage = true;
                            // Name matches the constructor lookup that attaches the deletion
                            // handler.
                            lv.InstanceName = "tvAccountDeletion";
                            lv.Layout.Margin.Top = 10.0d;
                            lv.Layout.Margin.Right = 20.0d;
                            lv.Layout.Margin.Bottom = 10.0d;
                            lv.Layout.Margin.Left = 20.0d;
                            lv.Layout.VerticalAlignment = VerticalAlignment.Bottom;
                            lv.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
                            lv.Style.ForeColor2 = null;
                            lv.Style.HintColor = null;
                            lv.Style.Opacity = 1.0d;
                            lv.Style.TextAlignment = TextAlignment.Center;

                            lv.ResumeLayout(true);
                            ll.Children.Add(lv);
                        }
                        {
                            TextView lv = new TextView(); // tvLogout
                            lv.SuspendLayout();

                            lv.Text = "evo_logout";
                            lv.NoWrap = false;
                            lv.MultiLanguage = true;
                            // Name matches the constructor lookup that attaches the logout
                            // handler.
                            lv.InstanceName = "tvLogout";
                            lv.Layout.Margin.Top = 10.0d;
                            lv.Layout.Margin.Right = 20.0d;
                            lv.Layout.Margin.Bottom = 10.0d;
                            lv.Layout.Margin.Left = 20.0d;
                            lv.Layout.VerticalAlignment = VerticalAlignment.Bottom;
                            lv.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
                            lv.Style.ForeColor2 = null;
                            lv.Style.HintColor = null;
                            lv.Style.Opacity = 1.0d;
                            lv.Style.TextAlignment = TextAlignment.Center;

                            lv.ResumeLayout(true);
                            ll.Children.Add(lv);
                        }
                    } // End of children of LinearLayout4
                    ll.Layout.Margin.Top = 20.0d;
                    ll.Layout.Margin.Right = 20.0d;
                    ll.Layout.Margin.Left = 20.0d;
                    ll.Layout.VerticalAlignment = VerticalAlignment.Bottom;

                    ll.ResumeLayout(true);
                    RootView.Children.Add(ll);
                } // End of children of RootView
            }
            // Set after the tree is built so loading state begins cleared once layout resumes.
            this.LoadingEffectDurationMilliseconds = 2000;
            this.IsLoading = false;
            this.IsStarted = false;
            // Ends the suspension from the start of this method; without it the tree is never laid
            // out.
            this.RootView.ResumeLayout(true);
        }  
    } // vcFirstWithoutPet
} // com.torverio.mobile
