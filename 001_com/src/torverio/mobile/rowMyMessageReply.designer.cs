using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.IO;

namespace com.torverio.mobile
{
    public partial class rowMyMessageReply : CustomWidget
    {
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();

            #region RootView Options
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RowInteraction = true;
            RowDynamicHeight = true;
            #endregion

            #region LinearLayout linearLayout1
            LinearLayout linearLayout1 = new LinearLayout();
            linearLayout1.SuspendLayout();
            linearLayout1.Orientation = Orientation.Vertical;

            #region TextView tvDescription2
            TextView tvDescription2 = new TextView();
            tvDescription2.SuspendLayout();
            tvDescription2.Text = "replied_to_their_story";
            tvDescription2.AutoSize = false;
            tvDescription2.MultiLanguage = true;
            tvDescription2.Layout.Margin.Left = 20d;
            tvDescription2.Layout.Margin.Right = 20d;
            tvDescription2.Layout.Margin.Top = 5d;
            tvDescription2.Style.FontSize = 7;
            tvDescription2.Style.ForeColor = new ARGBColor(0xDC394137);
            tvDescription2.Style.ForeColor2 = null;
            tvDescription2.Style.HintColor = null;
            tvDescription2.Style.Opacity = 1d;
            tvDescription2.Style.TextAlignment = TextAlignment.Right;
            tvDescription2.ResumeLayout(true);
            linearLayout1.Children.Add(tvDescription2);
            #endregion

            #region RoundedPanel panelMedia
            RoundedPanel panelMedia = new RoundedPanel();
            panelMedia.SuspendLayout();

            #region ImageView ivStoryMedia
            ImageView ivStoryMedia = new ImageView();
            ivStoryMedia.SuspendLayout();
            ivStoryMedia.Source = new FileReference();
            ivStoryMedia.Source.Path = "Resources\\Social\\download_from_cloud.png";
            ivStoryMedia.RenderBackColor = null;
            ivStoryMedia.ScaleMode = enumScaleMode.smScale;
            ivStoryMedia.MaskMode = enumMaskMode.mmRoundedRect;
            ivStoryMedia.InstanceName = "ivStoryMedia";
            ivStoryMedia.Layout.Height = 180d;
            ivStoryMedia.Layout.Width = 100d;
            ivStoryMedia.Style.ForeColor2 = null;
            ivStoryMedia.Style.HintColor = null;
            ivStoryMedia.Style.BackColor = new ARGBColor(0x00FFFFFF);
            ivStoryMedia.Style.Opacity = 1d;
            ivStoryMedia.ResumeLayout(true);
            panelMedia.Children.Add(ivStoryMedia);
            #endregion


            panelMedia.InstanceName = "panelMedia";
            panelMedia.Layout.Height = 180d;
            panelMedia.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            panelMedia.Layout.Margin.Right = 20d;
            panelMedia.Layout.Margin.Top = 3d;
            panelMedia.Style.ForeColor2 = null;
            panelMedia.Style.HintColor = null;
            panelMedia.Style.BackColor = new ARGBColor(0x0F394137);
            panelMedia.Style.Opacity = 1d;
            panelMedia.Style.CornerRadius = 12;
            panelMedia.ResumeLayout(true);
            linearLayout1.Children.Add(panelMedia);
            #endregion

            #region Panel panelMessage
            Panel panelMessage = new Panel();
            panelMessage.SuspendLayout();

            #region TextView tvMessage
            TextView tvMessage = new TextView();
            tvMessage.SuspendLayout();
            tvMessage.Text = "Text";
            tvMessage.NoWrap = false;
            tvMessage.InstanceName = "tvMessage";
            tvMessage.Layout.Margin.Bottom = 7d;
            tvMessage.Layout.Margin.Left = 5d;
            tvMessage.Layout.Margin.Right = 5d;
            tvMessage.Layout.Margin.Top = 7d;
            tvMessage.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            tvMessage.Style.ForeColor2 = null;
            tvMessage.Style.HintColor = null;
            tvMessage.Style.BackColor = new ARGBColor(0x00FFD542);
            tvMessage.Style.ForeColor = new ARGBColor(0xFF394137);
            tvMessage.Style.Opacity = 1d;
            tvMessage.ResumeLayout(true);
            panelMessage.Children.Add(tvMessage);
            #endregion

            #region TextView tvDate
            TextView tvDate = new TextView();
            tvDate.SuspendLayout();
            tvDate.Text = "10:00";
            tvDate.AutoSize = false;
            tvDate.InstanceName = "tvDate";
            tvDate.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            tvDate.Layout.Margin.Left = 5d;
            tvDate.Layout.Margin.Right = 5d;
            tvDate.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            tvDate.Style.FontSize = 7;
            tvDate.Style.ForeColor = new ARGBColor(0xDC394137);
            tvDate.Style.ForeColor2 = null;
            tvDate.Style.HintColor = null;
            tvDate.Style.Opacity = 1d;
            tvDate.Style.TextAlignment = TextAlignment.Right;
            tvDate.ResumeLayout(true);
            panelMessage.Children.Add(tvDate);
            #endregion

            panelMessage.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            panelMessage.Layout.Margin.Bottom = 5d;
            panelMessage.Layout.Margin.Left = 60d;
            panelMessage.Layout.Margin.Right = 20d;
            panelMessage.Layout.Margin.Top = 5d;
            panelMessage.Layout.MinHeight = 44d;
            panelMessage.Layout.MinWidth = 100d;
            panelMessage.RowDynamicHeight = true;
            panelMessage.Style.ForeColor2 = null;
            panelMessage.Style.HintColor = null;
            panelMessage.Style.BackColor = new ARGBColor(0xFFBDD12D);
            panelMessage.Style.CornerRadius = 12;
            panelMessage.Style.Opacity = 1d;
            panelMessage.ResumeLayout(true);
            linearLayout1.Children.Add(panelMessage);
            #endregion

            linearLayout1.Layout.VerticalAlignment = VerticalAlignment.Top;
            linearLayout1.RowDynamicHeight = true;
            linearLayout1.ResumeLayout(true);
            RootView.Children.Add(linearLayout1);
            #endregion

            RootView.RowInteraction = true;
            RootView.RowDynamicHeight = true;
            RootView.ResumeLayout(true);
        }
    }
}
