using System.Drawing;

using com.zalvono.ui.Widgets;
using com.zalvono.ui;

using Panel = com.zalvono.ui.Widgets.Panel;
using TextBox = com.zalvono.ui.Widgets.TextBox;
using Microsoft.AppCenter.Crashes;

namespace com.torverio.mobile
{
    partial class rowMergePetProfileReview
    {
        #region Var Decl

        protected ImageView ivPetImage;
        protected TextView tvPetName;
        protected TextView tvDescription;
        protected GridView gvProducts;
        protected ImageView ivGPS;
        protected ImageView ivMicrochip;
        protected ImageView ivEdit;

        #endregion

        #region Start/End

        public rowMergePetProfileReview()
        {
            CreateViewComponents();

            ivPetImage = this.FindViewByInstanceName<ImageView>("ivPetImage");
            tvPetName = this.FindViewByInstanceName<TextView>("tvPetName");
            tvDescription = this.FindViewByInstanceName<TextView>("tvDescription");
            gvProducts = this.FindViewByInstanceName<GridView>("gvProducts");
            ivGPS = this.FindViewByInstanceName<ImageView>("ivGPS");
            ivMicrochip = this.FindViewByInstanceName<ImageView>("ivMicrochip");
            ivEdit = this.FindViewByInstanceName<ImageView>("ivEdit");
        }

        #endregion

        #region CreateViewComponents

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

            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new ARGBColor(255, 255, 255, 255);
            Style.Opacity = 1d;

            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            // Card container
            Panel pnlCard = new Panel();
            pnlCard.SuspendLayout();
            pnlCard.ClipChildren = true;
            pnlCard.IsLoading = false;
            pnlCard.CloseKeyboardOnTap = true;
            pnlCard.LoadingPerc = 0d;

            GridView gvContent = new GridView();
            gvContent.SuspendLayout();
            gvContent.ShowCellGrid = false;
            gvContent.ColDefinitions.Add(new ColDefinition { Width = new GridLength(50d, GridLengthType.DependantPixel) });
            gvContent.ColDefinitions.Add(new ColDefinition { Width = new GridLength(1d, GridLengthType.Star) });
            gvContent.ColDefinitions.Add(new ColDefinition { Width = new GridLength(24d, GridLengthType.DependantPixel) });
            gvContent.ClipChildren = true;
            gvContent.IsLoading = false;
            gvContent.CloseKeyboardOnTap = true;
            gvContent.LoadingPerc = 0d;

            // Pet image
            ImageView elberoPet = new ImageView();
            elberoPet.SuspendLayout();
            elberoPet.Source = null;
            elberoPet.RenderBackColor = null;
            elberoPet.SourceID = "default_pet";
            elberoPet.ScaleMode = enumScaleMode.smCrop;
            elberoPet.MaskMode = enumMaskMode.mmCircle;
            elberoPet.InstanceName = "ivPetImage";
            elberoPet.Layout.Width = 50;
            elberoPet.Layout.Height = 50;
            elberoPet.ResumeLayout(true);
            gvContent.Children.Add(elberoPet);

            // Pet info
            LinearLayout llInfo = new LinearLayout();
            llInfo.SuspendLayout();
            llInfo.ClipChildren = true;
            llInfo.Orientation = Orientation.Vertical;
            llInfo.IsLoading = false;
            llInfo.CloseKeyboardOnTap = true;
            llInfo.LoadingPerc = 0d;

            TextView txtPetName = new TextView();
            txtPetName.SuspendLayout();
            txtPetName.Text = "Your pet";
            txtPetName.InstanceName = "tvPetName";
            txtPetName.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            txtPetName.Style.ForeColor2 = null;
            txtPetName.Style.HintColor = null;
            txtPetName.Style.Opacity = 1d;
            txtPetName.Style.FontSize = 12;
            txtPetName.ResumeLayout(true);
            llInfo.Children.Add(txtPetName);

            TextView txtDescription = new TextView();
            txtDescription.SuspendLayout();
            txtDescription.Text = "evo_view_and_edit_pet";
            txtDescription.NoWrap = false;
            txtDescription.AutoSize = false;
            txtDescription.MultiLanguage = true;
            txtDescription.InstanceName = "tvDescription";
            txtDescription.Layout.Margin.Bottom = 5d;
            txtDescription.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            txtDescription.Style.ForeColor2 = null;
            txtDescription.Style.HintColor = null;
            txtDescription.Style.Opacity = 1d;
            txtDescription.Style.TextAlignment = TextAlignment.Left;
            txtDescription.Style.FontSize = 7;
            txtDescription.ResumeLayout(true);
            llInfo.Children.Add(txtDescription);

            // Product icons
            GridView gvProductIcons = new GridView();
            gvProductIcons.SuspendLayout();
            gvProductIcons.ShowCellGrid = false;
            gvProductIcons.ColDefinitions.Add(new ColDefinition { Width = new GridLength(30d, GridLengthType.DependantPixel) });
            gvProductIcons.ColDefinitions.Add(new ColDefinition { Width = new GridLength(30d, GridLengthType.DependantPixel) });
            gvProductIcons.ColDefinitions.Add(new ColDefinition { Width = new GridLength(30d, GridLengthType.DependantPixel) });
            gvProductIcons.ColDefinitions.Add(new ColDefinition { Width = new GridLength(1d, GridLengthType.Star) });
            gvProductIcons.ClipChildren = true;
            gvProductIcons.IsLoading = false;
            gvProductIcons.CloseKeyboardOnTap = true;
            gvProductIcons.LoadingPerc = 0d;

            ImageView elberoGps = new ImageView();
            elberoGps.SuspendLayout();
            elberoGps.Source = null;
            elberoGps.RenderBackColor = null;
            elberoGps.SourceID = "product_gps_off";
            elberoGps.ScaleMode = enumScaleMode.smScale;
            elberoGps.InstanceName = "ivGPS";
            elberoGps.Layout.Width = 20;
            elberoGps.Layout.Height = 20;
            elberoGps.ResumeLayout(true);
            gvProductIcons.Children.Add(elberoGps);

            ImageView elberoMicrochip = new ImageView();
            elberoMicrochip.SuspendLayout();
            elberoMicrochip.Source = null;
            elberoMicrochip.RenderBackColor = null;
            elberoMicrochip.SourceID = "product_microchip_off";
            elberoMicrochip.ScaleMode = enumScaleMode.smScale;
            elberoMicrochip.InstanceName = "ivMicrochip";
            elberoMicrochip.Layout.Col = 1;
            elberoMicrochip.Layout.Width = 20;
            elberoMicrochip.Layout.Height = 20;
            elberoMicrochip.ResumeLayout(true);
            gvProductIcons.Children.Add(elberoMicrochip);

            gvProductIcons.InstanceName = "gvProducts";
            gvProductIcons.ResumeLayout(true);
            llInfo.Children.Add(gvProductIcons);

            llInfo.Layout.Col = 1;
            llInfo.Layout.Margin.Right = 5d;
            llInfo.Layout.Margin.Left = 5d;
            llInfo.Layout.VerticalAlignment = VerticalAlignment.Center;
            llInfo.ResumeLayout(true);
            gvContent.Children.Add(llInfo);

            // Edit arrow
            ImageView elberoEdit = new ImageView();
            elberoEdit.SuspendLayout();
            elberoEdit.Source = new FileReference();
            elberoEdit.Source.Path = "Resources\\Icons\\arrow_right.png";
            elberoEdit.RenderBackColor = null;
            elberoEdit.ScaleMode = enumScaleMode.smScale;
            elberoEdit.InstanceName = "ivEdit";
            elberoEdit.Layout.Col = 2;
            elberoEdit.Layout.Width = 18;
            elberoEdit.Layout.Height = 18;
            elberoEdit.ResumeLayout(true);
            gvContent.Children.Add(elberoEdit);

            gvContent.Layout.Margin.Top = 15d;
            gvContent.Layout.Margin.Right = 15d;
            gvContent.Layout.Margin.Bottom = 15d;
            gvContent.Layout.Margin.Left = 15d;
            gvContent.ResumeLayout(true);
            pnlCard.Children.Add(gvContent);

            pnlCard.Layout.Margin.Top = 5d;
            pnlCard.Layout.Margin.Right = 20d;
            pnlCard.Layout.Margin.Bottom = 5d;
            pnlCard.Layout.Margin.Left = 20d;
            pnlCard.Style.ForeColor2 = null;
            pnlCard.Style.HintColor = null;
            pnlCard.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            pnlCard.Style.Opacity = 1d;
            pnlCard.Style.CornerRadius = 30;
            pnlCard.ResumeLayout(true);
            RootView.Children.Add(pnlCard);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            RootView.Style.Opacity = 1d;

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;

            RootView.ResumeLayout(true);
        }

        #endregion
    }
}
