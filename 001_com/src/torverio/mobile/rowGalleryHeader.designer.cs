using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowGalleryHeader
    {
        protected ImageView ivImage;
        protected TextView tvTitle;
        protected TextView tvLastUpload;

        public rowGalleryHeader()
        {
            CreateViewComponents();
            ivImage = this.FindViewByInstanceName<ImageView>("ivImage");
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            tvLastUpload = this.FindViewByInstanceName<TextView>("tvLastUpload");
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

            var llContent = new LinearLayout();
            llContent.SuspendLayout();
            llContent.Orientation = Orientation.Vertical;

            var ivImageView = new ImageView();
            ivImageView.SuspendLayout();
            ivImageView.Source = new FileReference();
            ivImageView.Source.Path = "Resources\\Images\\news_placeholder.png";
            ivImageView.RenderBackColor = null;
            ivImageView.ScaleMode = enumScaleMode.smCrop;
            ivImageView.InstanceName = "ivImage";
            ivImageView.Layout.Height = 250;
            ivImageView.ResumeLayout(true);
            llContent.Children.Add(ivImageView);

            var tvTitleLabel = new TextView();
            tvTitleLabel.SuspendLayout();
            tvTitleLabel.Text = "tutorial_dashboard_pet_text_galrotro";
            tvTitleLabel.NoWrap = false;
            tvTitleLabel.AutoSize = false;
            tvTitleLabel.MultiLanguage = true;
            tvTitleLabel.InstanceName = "tvTitle";
            tvTitleLabel.Layout.Margin.Top = 10;
            tvTitleLabel.Layout.Margin.Right = 10;
            tvTitleLabel.Layout.Margin.Bottom = 5;
            tvTitleLabel.Layout.Margin.Left = 10;
            tvTitleLabel.Style.ForeColor = new ARGBColor(255, 113, 113, 113);
            tvTitleLabel.Style.Opacity = 1;
            tvTitleLabel.Style.TextAlignment = TextAlignment.Center;
            tvTitleLabel.Style.FontSize = 12;
            tvTitleLabel.ResumeLayout(true);
            llContent.Children.Add(tvTitleLabel);

            var tvLastUploadLabel = new TextView();
            tvLastUploadLabel.SuspendLayout();
            tvLastUploadLabel.Text = "Ultimo caricamento:";
            tvLastUploadLabel.InstanceName = "tvLastUpload";
            tvLastUploadLabel.Layout.Margin.Right = 10;
            tvLastUploadLabel.Layout.Margin.Left = 10;
            tvLastUploadLabel.Style.ForeColor = new ARGBColor(255, 113, 113, 113);
            tvLastUploadLabel.Style.Opacity = 1;
            tvLastUploadLabel.Style.TextAlignment = TextAlignment.Center;
            tvLastUploadLabel.Style.FontSize = 7;
            tvLastUploadLabel.ResumeLayout(true);
            llContent.Children.Add(tvLastUploadLabel);

            llContent.ResumeLayout(true);
            RootView.Children.Add(llContent);
            RootView.ResumeLayout(true);
        }
    }
}
