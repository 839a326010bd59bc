using com.zalvono.ui;
using com.zalvono.ui.Widgets;
namespace com.torverio.mobile
{
    public partial class dialogValueSelector
    {
        protected TextView tvTitle;
        protected ListView lvValues;
        protected Button btnBack;

        public dialogValueSelector()
        {
            CreateViewComponents();
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            lvValues = this.FindViewByInstanceName<ListView>("lvValues");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
        }

        void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;

            var rpContainer = new RoundedPanel();
            rpContainer.SuspendLayout();

            var llContent = new LinearLayout();
            llContent.SuspendLayout();
            llContent.Orientation = Orientation.Vertical;

            var tvTitleLabel = new TextView();
            tvTitleLabel.SuspendLayout();
            tvTitleLabel.Text = "";
            tvTitleLabel.AutoSize = false;
            tvTitleLabel.InstanceName = "tvTitle";
            tvTitleLabel.Layout.Margin.Top = 10;
            tvTitleLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            tvTitleLabel.Style.ForeColor2 = null;
            tvTitleLabel.Style.HintColor = null;
            tvTitleLabel.Style.Opacity = 1;
            tvTitleLabel.Style.TextAlignment = TextAlignment.Center;
            tvTitleLabel.Style.FontSize = 10;
            tvTitleLabel.Style.FontWeight = enumFontWeights.fwBold;
            tvTitleLabel.ResumeLayout(true);
            llContent.Children.Add(tvTitleLabel);

            var lvValuesList = new ListView();
            lvValuesList.SuspendLayout();
            lvValuesList.PlayAudioTickOnRowChange = false;
            lvValuesList.ViewType = enumListViewType.lvtList;
            lvValuesList.InstanceName = "lvValues";
            lvValuesList.Layout.Height = 200;
            lvValuesList.Layout.Margin.Top = 10;
            lvValuesList.Layout.Margin.Bottom = 10;
            lvValuesList.ResumeLayout(true);
            llContent.Children.Add(lvValuesList);

            llContent.Layout.Margin.Top = 20;
            llContent.Layout.Margin.Right = 20;
            llContent.Layout.Margin.Bottom = 50;
            llContent.Layout.Margin.Left = 20;
            llContent.ResumeLayout(true);
            rpContainer.Children.Add(llContent);

            var btnBackButton = new Button();
            btnBackButton.SuspendLayout();
            btnBackButton.Title = "back";
            btnBackButton.IconMargin.Top = 4;
            btnBackButton.IconMargin.Right = 4;
            btnBackButton.IconMargin.Bottom = 4;
            btnBackButton.IconMargin.Left = 4;
            btnBackButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            btnBackButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            btnBackButton.State = enumCurrentState.csNormal;
            btnBackButton.NormalState.Title = "back";
            btnBackButton.NormalState.MultiLanguage = true;
            btnBackButton.NormalState.TextCase = enumTextCase.tcUpper;
            btnBackButton.NormalState.Icon = null;
            btnBackButton.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            btnBackButton.NormalState.Style.ForeColor2 = null;
            btnBackButton.NormalState.Style.HintColor = null;
            btnBackButton.NormalState.Style.BackColor = new ARGBColor(120, 57, 65, 55);
            btnBackButton.NormalState.Style.Opacity = 1;
            btnBackButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            btnBackButton.DisabledState.Icon = null;
            btnBackButton.DisabledState.Style.ForeColor2 = null;
            btnBackButton.DisabledState.Style.HintColor = null;
            btnBackButton.DisabledState.Style.Opacity = 1;
            btnBackButton.HighlightedState.Icon = null;
            btnBackButton.HighlightedState.Style.ForeColor2 = null;
            btnBackButton.HighlightedState.Style.HintColor = null;
            btnBackButton.HighlightedState.Style.Opacity = 1;
            btnBackButton.SelectedState.Icon = null;
            btnBackButton.SelectedState.Style.ForeColor2 = null;
            btnBackButton.SelectedState.Style.HintColor = null;
            btnBackButton.SelectedState.Style.Opacity = 1;
            btnBackButton.ImagePosition = enumImagePosition.ipTop;
            btnBackButton.IconScale = enumScaleMode.smScale;
            btnBackButton.ImageSize = 32;
            btnBackButton.ButtonStyle = enumButtonStyle.bsText;
            btnBackButton.InstanceName = "btnBack";
            btnBackButton.Layout.Height = 40;
            btnBackButton.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            btnBackButton.ResumeLayout(true);
            rpContainer.Children.Add(btnBackButton);

            rpContainer.Layout.Margin.Right = 40;
            rpContainer.Layout.Margin.Left = 40;
            rpContainer.Layout.VerticalAlignment = VerticalAlignment.Center;
            rpContainer.Style.ForeColor2 = null;
            rpContainer.Style.HintColor = null;
            rpContainer.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            rpContainer.Style.Opacity = 1;
            rpContainer.Style.CornerRadius = 10;
            rpContainer.RowDynamicHeight = true;
            rpContainer.ResumeLayout(true);
            RootView.Children.Add(rpContainer);
            RootView.ResumeLayout(true);
        }
    }
}
