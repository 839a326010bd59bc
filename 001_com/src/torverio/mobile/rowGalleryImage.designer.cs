using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowGalleryImage
    {
        protected ImageView ivImage;

        public rowGalleryImage()
        {
            CreateViewComponents();
            ivImage = this.FindViewByInstanceName<ImageView>("ivImage");
        }

        void CreateViewComponents()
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

            var ivImageView = new ImageView();
            ivImageView.SuspendLayout();
            ivImageView.Source = new FileReference();
            ivImageView.Source.Path = "Resources\\Images\\news_placeholder.png";
            ivImageView.RenderBackColor = null;
            ivImageView.ScaleMode = enumScaleMode.smCrop;
            ivImageView.InstanceName = "ivImage";
            ivImageView.Layout.Width = 120;
            ivImageView.Layout.Height = 120;
            ivImageView.Layout.Margin.Top = 5;
            ivImageView.Layout.Margin.Right = 5;
            ivImageView.Layout.Margin.Bottom = 5;
            ivImageView.Layout.Margin.Left = 5;
            ivImageView.ResumeLayout(true);
            RootView.Children.Add(ivImageView);
            RootView.ResumeLayout(true);
        }
    }
}
