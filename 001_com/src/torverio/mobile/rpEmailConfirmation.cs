/*
 * Shows a fixed notice: a 100x100 email alert image above a centred, translated message, stacked
 * vertically with a 20-unit inset on every side. AttachEvents wires nothing, so the screen only
 * displays this content.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.torverio.mobile;


namespace com.torverio.mobile
{
    /// <summary>
    /// Unlike rpEmail, no widgets are looked up by instance name and no state is kept.
    /// </summary>
    public class rpEmailConfirmation : CustomWidget
    {
        public rpEmailConfirmation()
        {
            CreateViewComponents();
        }

        public override void OnCreate()
        {
            AttachEvents();
        }
        private void AttachEvents()
        {
        }

        /// <summary>
        /// Follows the same suspend, configure, resume and add pattern as the registration screen,
        /// with RootView resumed after its single child layout is added.
        /// </summary>
        private void CreateViewComponents()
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

            var mainLayout = new LinearLayout();
            mainLayout.SuspendLayout();
            mainLayout.Orientation = Orientation.Vertical;

            var alertImage = new ImageView();
            alertImage.SuspendLayout();
            alertImage.Source = new FileReference();
            alertImage.Source.Path = "Resources\\Dialogs\\email_alert.png";
            alertImage.RenderBackColor = null;
            alertImage.ScaleMode = enumScaleMode.smScale;
            alertImage.Layout.Width = 100;
            alertImage.Layout.Height = 100;
            alertImage.ResumeLayout(true);
            mainLayout.Children.Add(alertImage);

            var messageText = new TextView();
            messageText.SuspendLayout();
            // Treated as a translation key because MultiLanguage is set.
            messageText.Text = "return_login_user_not_confirmed";
            messageText.NoWrap = false;
            messageText.MultiLanguage = true;
            messageText.InstanceName = "";
            messageText.Layout.Margin.Top = 5d;
            messageText.Layout.Margin.Bottom = 5d;
            messageText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            messageText.Style.ForeColor2 = null;
            messageText.Style.HintColor = null;
            messageText.Style.Opacity = 1d;
            messageText.Style.TextAlignment = TextAlignment.Center;
            messageText.Style.FontSize = 12;
            // RowDynamicHeight and NoWrap false let the message wrap and grow to fit its
            // translated length.
            messageText.RowDynamicHeight = true;
            messageText.ResumeLayout(true);
            mainLayout.Children.Add(messageText);

            mainLayout.Layout.Margin.Top = 20d;
            mainLayout.Layout.Margin.Right = 20d;
            mainLayout.Layout.Margin.Bottom = 20d;
            mainLayout.Layout.Margin.Left = 20d;
            mainLayout.ResumeLayout(true);
            RootView.Children.Add(mainLayout);
            RootView.ResumeLayout(true);
        }
    }
}
