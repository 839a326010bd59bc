using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.IO;

namespace com.torverio.mobile
{
    public partial class rowMyMessage : CustomWidget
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
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;
            #endregion

            #region Panel panelMessage
            Panel panelMessage = new Panel();
            panelMessage.SuspendLayout();
            panelMessage.ClipChildren = true;
            panelMessage.IsLoading = false;
            panelMessage.CloseKeyboardOnTap = true;
            panelMessage.LoadingPerc = 0d;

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
            panelMessage.Style.ForeColor2 = null;
            panelMessage.Style.HintColor = null;
            panelMessage.Style.ClassName = "secondary_255_back_12";
            panelMessage.Style.CornerRadius = 12;
            panelMessage.Style.Opacity = 1d;
            panelMessage.Style.TextAlignment = TextAlignment.Left;
            panelMessage.ResumeLayout(true);
            RootView.Children.Add(panelMessage);
            #endregion

            #region ImageView ivSendError
            ImageView ivSendError = new ImageView();
            ivSendError.SuspendLayout();
            ivSendError.Source = new FileReference();
            ivSendError.Source.Path = "Resources\\Dialogs\\Alert.png";
            ivSendError.RenderBackColor = null;
            ivSendError.ScaleMode = enumScaleMode.smScale;
            ivSendError.InstanceName = "ivSendError";
            ivSendError.Layout.Height = 22d;
            ivSendError.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            ivSendError.Layout.Margin.Left = 30d;
            ivSendError.Layout.Visibility = Visibility.Invisible;
            ivSendError.Layout.Width = 22d;
            ivSendError.ResumeLayout(true);
            RootView.Children.Add(ivSendError);
            #endregion

            RootView.RowInteraction = true;
            RootView.RowDynamicHeight = true;
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }
    }
}
