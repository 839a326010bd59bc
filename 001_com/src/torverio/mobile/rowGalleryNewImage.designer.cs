using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rowGalleryNewImage
    {
        public rowGalleryNewImage()
        {
            CreateViewComponents();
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

            var ivAddIcon = new ImageView();
            ivAddIcon.SuspendLayout();
            ivAddIcon.Source = new FileReference();
            ivAddIcon.Source.Path = "Resources\\Icons\\add.png";
            ivAddIcon.RenderBackColor = null;
            ivAddIcon.ScaleMode = enumScaleMode.smScale;
            ivAddIcon.Layout.Width = 32;
            ivAddIcon.Layout.Height = 32;
            ivAddIcon.Layout.Margin.Top = 5;
            ivAddIcon.Layout.Margin.Right = 5;
            ivAddIcon.Layout.Margin.Bottom = 5;
            ivAddIcon.Layout.Margin.Left = 5;
            ivAddIcon.ResumeLayout(true);
            llContent.Children.Add(ivAddIcon);

            var tvAddText = new TextView();
            tvAddText.SuspendLayout();
            tvAddText.Text = "Aggiungi una nuova immagine";
            tvAddText.NoWrap = false;
            tvAddText.Style.ForeColor = new ARGBColor(255, 136, 175, 40);
            tvAddText.Style.Opacity = 1;
            tvAddText.Style.FontWeight = enumFontWeights.fwBold;
            tvAddText.ResumeLayout(true);
            llContent.Children.Add(tvAddText);

            llContent.Layout.HorizontalAlignment = HorizontalAlignment.Center;
            llContent.ResumeLayout(true);
            RootView.Children.Add(llContent);
            RootView.ResumeLayout(true);
        }
    }
}
