/*
 * Shows a map button with an arrow turned toward the selected pet. When proximity mode is active
 * it also shows a wider background with a localized proximity label. OnCreate gets the shared
 * KMClient and wires the arrow's tap to OnProximityClicked. HeadingChanged combines the client's
 * user location and heading with the pet's position, and UpdateUI switches between the small and
 * wide backgrounds; both make their view changes through RunOnUIThread. HeadingChanged needs
 * OnCreate to have run first, because pKMClient is set only there.
 */
using System;

using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile{
    public class ctrlProximityButton : CustomWidget{
        /// <summary>
        /// Set in OnCreate, not in the constructor, so it stays null until OnCreate runs.
        /// </summary>
        KMClient pKMClient;
        #region UI Definitions 

        protected ImageView ivBG;
        protected GridView gvDistance;
        protected TextView tvDistance;
        protected ImageView ivBGSmall;
        protected ImageView ivDirection;


        #region [ Event OnCreate ]
        public override void OnCreate(){
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }
        #endregion
        #region [ Automatic Events Mapping ]
        public void AttachEvents(){
            ivDirection.Click += IvDirection_Click;
        }
        #endregion

        #region [ Manual Event Delegates ]
        /// <summary>
        /// Raised only by a tap on the arrow image. With no subscribers, the null-conditional call
        /// does nothing.
        /// </summary>
        public event EventHandler OnProximityClicked;
        private void IvDirection_Click(object sender, EventArgs e)
        {
            OnProximityClicked?.Invoke(this, EventArgs.Empty);
        }

        #endregion
        #endregion

        /// <summary>
        /// Does nothing when no pet is selected or the pet has no valid position, and the
        /// coordinate .Value reads come only after that check. The bearing from the user to the pet
        /// is stored in pet.State.Angle. The arrow is then turned by that bearing minus the user's
        /// heading, so it points relative to the way the user faces; for example, bearing 90 and
        /// UserAngle 30 give a rotation of 60.
        /// </summary>
        public void HeadingChanged()
        {
            PetRenronix pet = pKMClient.WorkSpace.SelectedPetRenronix;
            if (pet != null && pet.State.HaveValidPosition)
            {
                pet.State.Angle = ViewHelper.AngleFromDegreeCoordinate(pKMClient.UserLocationLatitude, pKMClient.UserLocationLongitude, (double)pet.State.Latitude.Value, (double)pet.State.Longitude.Value);
                // The lambda reads pKMClient.UserAngle when it runs on the UI thread, not when it
                // is queued, so a heading change made in between is used.
                this.RunOnUIThread(() => ivDirection.Rotate(pet.State.Angle - pKMClient.UserAngle));
            }
        }

        /// <summary>
        /// Active shows the wide background and the label and hides the small background; inactive
        /// does the reverse. ivDirection is left visible either way.
        /// </summary>
        public void UpdateUI(bool IsProximityActive)
        {
            this.RunOnUIThread(() =>
            {
                if (IsProximityActive)
                {
                    ivBGSmall.Layout.Visibility = Visibility.Invisible;
                    ivBG.Layout.Visibility = Visibility.Visible;
                    tvDistance.Layout.Visibility = Visibility.Visible;

                }
                else
                {
                    ivBGSmall.Layout.Visibility = Visibility.Visible;
                    ivBG.Layout.Visibility = Visibility.Invisible;
                    tvDistance.Layout.Visibility = Visibility.Invisible;
                }
            });
        }
        #region [ CREATE CONTROL BODY ]
        /// <summary>
        /// The label inside gvDistance has an empty InstanceName, so the lookup for tvDistance
        /// finds tvDistance1, which is added straight to RootView. That is the label UpdateUI shows
        /// and hides.
        /// </summary>
        public ctrlProximityButton(){
            CreateViewComponents();

            //CONTROLS ASSIGNMENTS
            ivBG = this.FindViewByInstanceName<ImageView>("ivBG");
            gvDistance = this.FindViewByInstanceName<GridView>("gvDistance");
            tvDistance = this.FindViewByInstanceName<TextView>("tvDistance");
            ivBGSmall = this.FindViewByInstanceName<ImageView>("ivBGSmall");
            ivDirection = this.FindViewByInstanceName<ImageView>("ivDirection");
        }


        private void CreateViewComponents(){
            RootView.SuspendLayout();
            //VIEW DESIGN OPTIONS
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Auto>";
            DesignOptions.DesignWidth = 0;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RootView.CloseKeyboardOnTap = true;
            RootView.IsLoading = false;
            RootView.LoadingPerc = 0.0D;
            var ivBG = new ImageView();
            ivBG.SuspendLayout();
            ivBG.Source = new FileReference();
                // ivBG is 125 wide and right-aligned. The 75-wide label with its right margin of
                // 50 spans it exactly (75 + 50 = 125), leaving the right-most 50 for the 50 by 50
                // arrow and small background.
                ivBG.Source.Path = "Resources\\MapElements\\MapButton\\proximity_bg_2.png";
                ivBG.RenderBackColor = null;
                ivBG.ScaleMode = enumScaleMode.smScale;
                ivBG.InstanceName = "ivBG";
                ivBG.Layout.Width = 125;
                ivBG.Layout.Height = 50;
                ivBG.Layout.Visibility = Visibility.Invisible;
                ivBG.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            ivBG.ResumeLayout(true);
            RootView.Children.Add(ivBG);
            var gvDistance = new com.zalvono.ui.Widgets.GridView();
            gvDistance.SuspendLayout();
                gvDistance.ShowCellGrid = false;
                // Two columns: a star column takes the remaining width and a fixed column of 50
                // sits on the right, the same width the arrow takes.
                var col0 = new ColDefinition();
                col0.Width = new GridLength(1.0D, GridLengthType.Star);
                gvDistance.ColDefinitions.Add(col0);
                var col1 = new ColDefinition();
                col1.Width = new GridLength(50.0D, GridLengthType.DependantPixel);
                gvDistance.ColDefinitions.Add(col1);
                gvDistance.CloseKeyboardOnTap = true;
                gvDistance.IsLoading = false;
                gvDistance.LoadingPerc = 0.0D;
                    var tvDistance = new com.zalvono.ui.Widgets.TextView();
                    tvDistance.SuspendLayout();
                    tvDistance.Text = "proximity";
                    tvDistance.AutoSize = false;
                    tvDistance.MultiLanguage = true;
                    // The empty InstanceName keeps this inner label out of the constructor's
                    // tvDistance lookup.
                    tvDistance.InstanceName = "";
                        tvDistance.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
                        tvDistance.Style.ForeColor2 = null;
                        tvDistance.Style.HintColor = null;
                        tvDistance.Style.Opacity = 1.0D;
                        tvDistance.Style.TextAlignment = TextAlignment.Right;
                        tvDistance.Style.FontSize = 7;
                        tvDistance.Style.FontWeight = enumFontWeights.fwBold;
                    tvDistance.ResumeLayout(true);
                    gvDistance.Children.Add(tvDistance);
                gvDistance.InstanceName = "gvDistance";
                gvDistance.Layout.Height = 50;
                gvDistance.Layout.Visibility = Visibility.Invisible;
            gvDistance.ResumeLayout(true);
            RootView.Children.Add(gvDistance);
            var tvDistance1 = new com.zalvono.ui.Widgets.TextView();
            tvDistance1.SuspendLayout();
            tvDistance1.Text = "proximity";
                tvDistance1.AutoSize = false;
                tvDistance1.MultiLanguage = true;
                tvDistance1.InstanceName = "tvDistance";
                tvDistance1.Layout.Visibility = Visibility.Invisible;
                tvDistance1.Layout.Width = 75;
                tvDistance1.Layout.Margin.Right = 50;
                tvDistance1.Layout.HorizontalAlignment = HorizontalAlignment.Right;
                tvDistance1.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
                tvDistance1.Style.ForeColor2 = null;
                tvDistance1.Style.HintColor = null;
                tvDistance1.Style.Opacity = 1.0D;
                tvDistance1.Style.TextAlignment = TextAlignment.Right;
                tvDistance1.Style.FontSize = 7;
                tvDistance1.Style.FontWeight = enumFontWeights.fwBold;
            tvDistance1.ResumeLayout(true);
            RootView.Children.Add(tvDistance1);
            // ivBGSmall is the only background visible at start, the same view state that
            // UpdateUI(false) produces.
            var ivBGSmall = new ImageView();
            ivBGSmall.SuspendLayout();
            ivBGSmall.Source = new FileReference();
                ivBGSmall.Source.Path = "Resources\\MapElements\\MapButton\\proximity_bg_small.png";
                ivBGSmall.RenderBackColor = null;
                ivBGSmall.ScaleMode = enumScaleMode.smScale;
                ivBGSmall.InstanceName = "ivBGSmall";
                ivBGSmall.Layout.Width = 50;
                ivBGSmall.Layout.Height = 50;
                ivBGSmall.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            ivBGSmall.ResumeLayout(true);
            RootView.Children.Add(ivBGSmall);
            // No Visibility is set for the arrow, so it starts visible. HeadingChanged rotates it,
            // and its Click is the only event AttachEvents wires.
            var ivDirection = new ImageView();
            ivDirection.SuspendLayout();
            ivDirection.Source = new FileReference();
                ivDirection.Source.Path = "Resources\\MapElements\\MapButton\\proximity_arrow.png";
                ivDirection.RenderBackColor = null;
                ivDirection.ScaleMode = enumScaleMode.smScale;
                ivDirection.InstanceName = "ivDirection";
                ivDirection.Layout.Width = 50;
                ivDirection.Layout.Height = 50;
                ivDirection.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            ivDirection.ResumeLayout(true);
            RootView.Children.Add(ivDirection);
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0.0D;
            RootView.ResumeLayout(true);
        }
        #endregion

    }
}
