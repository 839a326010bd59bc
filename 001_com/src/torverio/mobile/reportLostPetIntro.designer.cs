using System.Drawing;

using com.zalvono.ui.Widgets;
using com.zalvono.ui;

using Panel = com.zalvono.ui.Widgets.Panel;
using TextBox = com.zalvono.ui.Widgets.TextBox;
using Microsoft.AppCenter.Crashes;

namespace com.torverio.mobile
{
    partial class reportLostPetIntro
    {
        #region Var Decl

        protected TextView tvSubtitle;
        protected TextView tvDescription;
        protected TextView tvDescriptionText1;
        protected TextView tvDescriptionText2;
        protected TextView tvDescriptionText3;
        protected TextView tvDescriptionText4;
        protected TextView tvDescriptionText5;
        protected TextView tvDescriptionText6;
        protected TextView tvDescriptionText7;

        #endregion

        #region Start/End

        public reportLostPetIntro()
        {
            CreateViewComponents();

            tvSubtitle = this.FindViewByInstanceName<TextView>("tvSubtitle");
            tvDescription = this.FindViewByInstanceName<TextView>("tvDescription");
            tvDescriptionText1 = this.FindViewByInstanceName<TextView>("tvDescriptionText1");
            tvDescriptionText2 = this.FindViewByInstanceName<TextView>("tvDescriptionText2");
            tvDescriptionText3 = this.FindViewByInstanceName<TextView>("tvDescriptionText3");
            tvDescriptionText4 = this.FindViewByInstanceName<TextView>("tvDescriptionText4");
            tvDescriptionText5 = this.FindViewByInstanceName<TextView>("tvDescriptionText5");
            tvDescriptionText6 = this.FindViewByInstanceName<TextView>("tvDescriptionText6");
            tvDescriptionText7 = this.FindViewByInstanceName<TextView>("tvDescriptionText7");
        }

        #endregion

        #region CreateViewComponents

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

            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            ScrollView svContent = new ScrollView();
            svContent.SuspendLayout();
            svContent.ClipChildren = true;
            svContent.ContentOffsetX = 0;
            svContent.ContentOffsetY = 0;
            svContent.IsLoading = false;
            svContent.CloseKeyboardOnTap = true;
            svContent.LoadingPerc = 0d;

            LinearLayout llContent = new LinearLayout();
            llContent.SuspendLayout();
            llContent.ClipChildren = true;
            llContent.Orientation = Orientation.Vertical;
            llContent.IsLoading = false;
            llContent.CloseKeyboardOnTap = true;
            llContent.LoadingPerc = 0d;

            // Subtitle
            TextView txtSubtitle = new TextView();
            txtSubtitle.SuspendLayout();
            txtSubtitle.Text = "";
            txtSubtitle.NoWrap = false;
            txtSubtitle.AutoSize = false;
            txtSubtitle.MultiLanguage = true;
            txtSubtitle.InstanceName = "tvSubtitle";
            txtSubtitle.Style.ForeColor = new ARGBColor(255, 34, 30, 32);
            txtSubtitle.Style.ForeColor2 = null;
            txtSubtitle.Style.HintColor = null;
            txtSubtitle.Style.Opacity = 1d;
            txtSubtitle.Style.TextAlignment = TextAlignment.Center;
            txtSubtitle.Style.FontSize = 10;
            txtSubtitle.Style.FontWeight = enumFontWeights.fwBold;
            txtSubtitle.ResumeLayout(true);
            llContent.Children.Add(txtSubtitle);

            // Description
            TextView txtDescription = new TextView();
            txtDescription.SuspendLayout();
            txtDescription.Text = "";
            txtDescription.NoWrap = false;
            txtDescription.AutoSize = false;
            txtDescription.MultiLanguage = true;
            txtDescription.InstanceName = "tvDescription";
            txtDescription.Layout.Row = 2;
            txtDescription.Layout.Margin.Top = 12d;
            txtDescription.Style.ForeColor = new ARGBColor(255, 34, 30, 32);
            txtDescription.Style.ForeColor2 = null;
            txtDescription.Style.HintColor = null;
            txtDescription.Style.Opacity = 1d;
            txtDescription.Style.TextAlignment = TextAlignment.Center;
            txtDescription.Style.FontSize = 8;
            txtDescription.ResumeLayout(true);
            llContent.Children.Add(txtDescription);

            // First section
            TextView txtTitle1 = CreateSectionTitle("report_lost_pet_intro_description_title1");
            txtTitle1.ResumeLayout(true);
            llContent.Children.Add(txtTitle1);

            llContent.Children.Add(CreateSeparator());

            TextView txtText1 = CreateDescriptionText("tvDescriptionText1");
            txtText1.ResumeLayout(true);
            llContent.Children.Add(txtText1);

            TextView txtText2 = CreateDescriptionText("tvDescriptionText2");
            txtText2.ResumeLayout(true);
            llContent.Children.Add(txtText2);

            TextView txtText3 = CreateDescriptionText("tvDescriptionText3");
            txtText3.ResumeLayout(true);
            llContent.Children.Add(txtText3);

            // Second section
            TextView txtTitle2 = CreateSectionTitle("report_lost_pet_intro_description_title2");
            txtTitle2.Layout.Row = 8;
            txtTitle2.ResumeLayout(true);
            llContent.Children.Add(txtTitle2);

            llContent.Children.Add(CreateSeparator());

            TextView txtText4 = CreateDescriptionText("tvDescriptionText4");
            txtText4.ResumeLayout(true);
            llContent.Children.Add(txtText4);

            TextView txtText5 = CreateDescriptionText("tvDescriptionText5");
            txtText5.Layout.Row = 6;
            txtText5.ResumeLayout(true);
            llContent.Children.Add(txtText5);

            TextView txtText6 = CreateDescriptionText("tvDescriptionText6");
            txtText6.ResumeLayout(true);
            llContent.Children.Add(txtText6);

            TextView txtText7 = CreateDescriptionText("tvDescriptionText7");
            txtText7.ResumeLayout(true);
            llContent.Children.Add(txtText7);

            llContent.Layout.Margin.Top = 20d;
            llContent.Layout.Margin.Right = 20d;
            llContent.Layout.Margin.Bottom = 20d;
            llContent.Layout.Margin.Left = 20d;
            llContent.Layout.VerticalAlignment = VerticalAlignment.Top;
            llContent.ResumeLayout(true);
            svContent.Children.Add(llContent);

            svContent.ResumeLayout(true);
            RootView.Children.Add(svContent);

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;

            RootView.ResumeLayout(true);
        }

        // Returns a bold section title with its layout still suspended.
        private TextView CreateSectionTitle(string textKey)
        {
            TextView title = new TextView();
            title.SuspendLayout();
            title.Text = textKey;
            title.NoWrap = false;
            title.AutoSize = false;
            title.MultiLanguage = true;
            title.InstanceName = "";
            title.Layout.Margin.Top = 16d;
            title.Style.ForeColor = new ARGBColor(255, 34, 30, 32);
            title.Style.ForeColor2 = null;
            title.Style.HintColor = null;
            title.Style.Opacity = 1d;
            title.Style.FontSize = 8;
            title.Style.FontWeight = enumFontWeights.fwBold;
            return title;
        }

        private Panel CreateSeparator()
        {
            Panel separator = new Panel();
            separator.SuspendLayout();
            separator.ClipChildren = true;
            separator.IsLoading = false;
            separator.CloseKeyboardOnTap = true;
            separator.LoadingPerc = 0d;
            separator.Layout.Height = 1;
            separator.Layout.Margin.Top = 10d;
            separator.Style.ForeColor2 = null;
            separator.Style.HintColor = null;
            separator.Style.BackColor = new ARGBColor(255, 211, 210, 210);
            separator.Style.Opacity = 1d;
            separator.ResumeLayout(true);
            return separator;
        }

        // Returns a description text with its layout still suspended.
        private TextView CreateDescriptionText(string instanceName)
        {
            TextView text = new TextView();
            text.SuspendLayout();
            text.Text = "";
            text.NoWrap = false;
            text.AutoSize = false;
            text.MultiLanguage = true;
            text.InstanceName = instanceName;
            text.Layout.Margin.Top = 8d;
            text.Style.ForeColor = new ARGBColor(255, 34, 30, 32);
            text.Style.ForeColor2 = null;
            text.Style.HintColor = null;
            text.Style.Opacity = 1d;
            text.Style.FontSize = 8;
            return text;
        }

        #endregion
    }
}
