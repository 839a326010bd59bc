/*
 * Lays out three activityIndicatorType2 widgets in a row and gives callers per-slot control over
 * their activity ID, value, visibility and a highlight border. The constructor builds the row in
 * code and binds the three fields by instance name. Each SetValueN makes its slot visible, passes
 * the total and target to the indicator, and then lets SetReached choose the border from the
 * indicator's returned flag. ShowHide toggles a slot by its 1-based number.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public class rowActivitiesIndicators : CustomWidget
	{


        #region View Definition



        #region Widgets
        /// <summary>
        /// Bound in the constructor to the children named "indicator1" to "indicator3", which sit
        /// in grid columns 0, 2 and 4.
        /// </summary>
        protected activityIndicatorType2 indicator1;
        protected activityIndicatorType2 indicator2;
        protected activityIndicatorType2 indicator3;

        #endregion


        /// <summary>
        /// CreateViewComponents must run before the lookups, and the name strings must match the
        /// InstanceName values assigned there.
        /// </summary>
        public rowActivitiesIndicators()
        {
            CreateViewComponents();
            indicator1 = FindViewByInstanceName<activityIndicatorType2>("indicator1");
            indicator2 = FindViewByInstanceName<activityIndicatorType2>("indicator2");
            indicator3 = FindViewByInstanceName<activityIndicatorType2>("indicator3");
        }

        public override void OnCreate()
        {
            AttachEvents();
        }


        private void AttachEvents()
        {

        }

        /// <summary>
        /// Forwards one ID to each slot in order. This method does not change visibility.
        /// </summary>
        public void SetActivityIDs(enumActivityID act1, enumActivityID act2, enumActivityID act3)
        {
            indicator1.SetActivityID(act1);
            indicator2.SetActivityID(act2);
            indicator3.SetActivityID(act3);
        }
        /// <summary>
        /// Makes slot 1 visible before setting its value, so a slot hidden by ShowHide reappears.
        /// The bool that the indicator returns decides the border. SetValue2 and SetValue3 follow
        /// the same steps for their slots.
        /// </summary>
        public void SetValue1(int? total, CatActivityHealthWeekTargets target)
        {
            indicator1.Layout.Visibility = Visibility.Visible;
            var reached=indicator1.SetValue(total, target);
            SetReached(reached,indicator1);
        }
        public void SetValue2(int? total, CatActivityHealthWeekTargets target)
        {
            indicator2.Layout.Visibility = Visibility.Visible;

            var reached = indicator2.SetValue(total, target);
            SetReached(reached, indicator2);
        }
        public void SetValue3(int? total, CatActivityHealthWeekTargets target)
        { 
            indicator3.Layout.Visibility = Visibility.Visible;

            var reached = indicator3.SetValue(total, target);
            SetReached(reached, indicator3);
        }
        /// <summary>
        /// A reached indicator gets a 1-wide border in ColorsUtils.Secondary on every side.
        /// Otherwise the border becomes fully transparent with width 0. Before the first call, the
        /// width-1 border set at creation stays but has alpha 0.
        /// </summary>
        private void SetReached(bool reached, CustomWidget indicator)
        {
            if (reached)
            {
                indicator.Style.BorderColor = ColorsUtils.Secondary;
                indicator.Style.BorderWidth.All = 1;
            }
            else 
            {
                indicator.Style.BorderColor = new ARGBColor(0,0,0,0);
                indicator.Style.BorderWidth.All = 0;
            }
        }

        /// <summary>
        /// Accepts 1, 2 or 3. Any other number leaves result null, so the call does nothing. Hiding
        /// sets Invisible, and showing sets Visible.
        /// </summary>
        public void ShowHide(int indicatorNumber, bool hide)
        {
            CustomWidget result = null;
            switch (indicatorNumber)
            {
                case 1:
                    result = indicator1;
                    break;
                case 2:
                    result = indicator2;
                    break;
                case 3:
                    result = indicator3;
                    break;
            }

            if (result != null)
            {
                if (hide == false)
                    result.Layout.Visibility = Visibility.Visible;
                else
                    result.Layout.Visibility = Visibility.Invisible;
            }
        }

        /// <summary>
        /// Builds a five-column grid with a fixed 100 DependantPixel slot, a Star spacer, a slot, a
        /// spacer and a slot. Spare width is split between the two spacers so the slots spread out
        /// evenly. Each indicator is suspended, initialized and configured, then resumed before it
        /// is added.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RootView.ClipChildren = false;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;

            // The grid clips its children. RootView sets ClipChildren to false.
            GridView indicatorsGrid = new GridView();
            indicatorsGrid.SuspendLayout();
            indicatorsGrid.ShowCellGrid = false;
            ColDefinition firstCol = new ColDefinition();
            firstCol.Width = new GridLength(100, GridLengthType.DependantPixel);
            indicatorsGrid.ColDefinitions.Add(firstCol);
            ColDefinition firstSpacerCol = new ColDefinition();
            firstSpacerCol.Width = new GridLength(1, GridLengthType.Star);
            indicatorsGrid.ColDefinitions.Add(firstSpacerCol);
            ColDefinition secondCol = new ColDefinition();
            secondCol.Width = new GridLength(100, GridLengthType.DependantPixel);
            indicatorsGrid.ColDefinitions.Add(secondCol);
            ColDefinition secondSpacerCol = new ColDefinition();
            secondSpacerCol.Width = new GridLength(1, GridLengthType.Star);
            indicatorsGrid.ColDefinitions.Add(secondSpacerCol);
            ColDefinition thirdCol = new ColDefinition();
            thirdCol.Width = new GridLength(100, GridLengthType.DependantPixel);
            indicatorsGrid.ColDefinitions.Add(thirdCol);
            indicatorsGrid.ClipChildren = true;
            indicatorsGrid.IsLoading = false;
            indicatorsGrid.CloseKeyboardOnTap = true;
            indicatorsGrid.LoadingPerc = 0;

            // InitializeComponents is called right after SuspendLayout, before the design options,
            // size and style are set. The second and third indicators follow the same order.
            activityIndicatorType2 firstIndicator = new activityIndicatorType2();
            firstIndicator.SuspendLayout();
            firstIndicator.InitializeComponents();
            firstIndicator.DesignOptions = new iViewDesignOptions();
            firstIndicator.DesignOptions.LayoutName = "<Auto>";
            firstIndicator.DesignOptions.DesignWidth = 0;
            firstIndicator.DesignOptions.DesignHeight = 0;
            firstIndicator.DesignOptions.DesignOrientation = "Portrait";
            firstIndicator.IsOnMeasureRunning = false;
            firstIndicator.LastMeasuredWidth = 0;
            firstIndicator.LastMeasuredHeight = 0;
            firstIndicator.Layout.Width = 100;
            firstIndicator.Layout.Height = 127;
            // Border colour alpha is 0, so the width-1 border is invisible until SetReached sets a
            // colour. The background is a light tint from the same RGB values.
            firstIndicator.Style.BorderColor = new ARGBColor(0, 57, 65, 55);
            firstIndicator.Style.ForeColor2 = null;
            firstIndicator.Style.HintColor = null;
            firstIndicator.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            firstIndicator.Style.Opacity = 1;
            firstIndicator.Style.BorderWidth = new Thickness();
            firstIndicator.Style.BorderWidth.Top = 1;
            firstIndicator.Style.BorderWidth.Right = 1;
            firstIndicator.Style.BorderWidth.Bottom = 1;
            firstIndicator.Style.BorderWidth.Left = 1;
            firstIndicator.Style.CornerRadius = 18;
            firstIndicator.CloseKeyboardOnTap = true;
            firstIndicator.IsLoading = false;
            firstIndicator.LoadingPerc = 0;
            firstIndicator.InstanceName = "indicator1";
            firstIndicator.ResumeLayout(true);
            indicatorsGrid.Children.Add(firstIndicator);

            activityIndicatorType2 secondIndicator = new activityIndicatorType2();
            secondIndicator.SuspendLayout();
            secondIndicator.InitializeComponents();
            secondIndicator.DesignOptions = new iViewDesignOptions();
            secondIndicator.DesignOptions.LayoutName = "<Auto>";
            secondIndicator.DesignOptions.DesignWidth = 0;
            secondIndicator.DesignOptions.DesignHeight = 0;
            secondIndicator.DesignOptions.DesignOrientation = "Portrait";
            secondIndicator.IsOnMeasureRunning = false;
            secondIndicator.LastMeasuredWidth = 0;
            secondIndicator.LastMeasuredHeight = 0;
            // Column 2 is the middle 100-wide slot, and the third indicator uses column 4, the
            // last slot. The first indicator sets no Col, so it takes the default first column.
            secondIndicator.Layout.Col = 2;
            secondIndicator.Layout.Width = 100;
            secondIndicator.Layout.Height = 125;
            secondIndicator.Style.BorderColor = new ARGBColor(0, 57, 65, 55);
            secondIndicator.Style.ForeColor2 = null;
            secondIndicator.Style.HintColor = null;
            secondIndicator.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            secondIndicator.Style.Opacity = 1;
            secondIndicator.Style.BorderWidth = new Thickness();
            secondIndicator.Style.BorderWidth.Top = 1;
            secondIndicator.Style.BorderWidth.Right = 1;
            secondIndicator.Style.BorderWidth.Bottom = 1;
            secondIndicator.Style.BorderWidth.Left = 1;
            secondIndicator.Style.CornerRadius = 18;
            secondIndicator.CloseKeyboardOnTap = true;
            secondIndicator.IsLoading = false;
            secondIndicator.LoadingPerc = 0;
            secondIndicator.InstanceName = "indicator2";
            secondIndicator.ResumeLayout(true);
            indicatorsGrid.Children.Add(secondIndicator);

            activityIndicatorType2 thirdIndicator = new activityIndicatorType2();
            thirdIndicator.SuspendLayout();
            thirdIndicator.InitializeComponents();
            thirdIndicator.DesignOptions = new iViewDesignOptions();
            thirdIndicator.DesignOptions.LayoutName = "<Auto>";
            thirdIndicator.DesignOptions.DesignWidth = 0;
            thirdIndicator.DesignOptions.DesignHeight = 0;
            thirdIndicator.DesignOptions.DesignOrientation = "Portrait";
            thirdIndicator.IsOnMeasureRunning = false;
            thirdIndicator.LastMeasuredWidth = 0;
            thirdIndicator.LastMeasuredHeight = 0;
            thirdIndicator.Layout.Col = 4;
            thirdIndicator.Layout.Width = 100;
            thirdIndicator.Layout.Height = 125;
            thirdIndicator.Style.BorderColor = new ARGBColor(0, 57, 65, 55);
            thirdIndicator.Style.ForeColor2 = null;
            thirdIndicator.Style.HintColor = null;
            thirdIndicator.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            thirdIndicator.Style.Opacity = 1;
            thirdIndicator.Style.BorderWidth = new Thickness();
            thirdIndicator.Style.BorderWidth.Top = 1;
            thirdIndicator.Style.BorderWidth.Right = 1;
            thirdIndicator.Style.BorderWidth.Bottom = 1;
            thirdIndicator.Style.BorderWidth.Left = 1;
            thirdIndicator.Style.CornerRadius = 18;
            thirdIndicator.CloseKeyboardOnTap = true;
            thirdIndicator.IsLoading = false;
            thirdIndicator.LoadingPerc = 0;
            thirdIndicator.InstanceName = "indicator3";
            thirdIndicator.ResumeLayout(true);
            indicatorsGrid.Children.Add(thirdIndicator);

            // Equal left and right margins inset the whole row, and the Star spacers then share
            // whatever width is left after the three 100-wide slots.
            indicatorsGrid.Layout.Margin.Right = 20;
            indicatorsGrid.Layout.Margin.Left = 20;
            indicatorsGrid.ResumeLayout(true);
            RootView.Children.Add(indicatorsGrid);

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            RootView.ResumeLayout(true);
        }
        #endregion




    }
}
