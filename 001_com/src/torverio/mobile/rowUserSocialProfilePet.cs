/*
 * Renders one pet as a fixed-size card with a round photo, name, breed and age, for use as an item
 * template inside a list or scroller. The constructor builds the view tree and looks up its named
 * children, OnCreate fetches the KMClient, and assigning DataContext fills the texts and either
 * reuses a ready image or starts an image request. The request is kept in pILResult so its
 * handlers can be unhooked when the card is rebound to another pet. Its completion and error
 * handlers decide which of two stacked image views is visible.
 */
namespace com.torverio.mobile
{
    using System;
    using com.zalvono.ui;
    using com.zalvono.ui.Widgets;

    public class rowUserSocialProfilePet : CustomWidget
    {
        /// <summary>
        /// The bound pet; null until DataContext is set, and null again after a null assignment.
        /// </summary>
        private SocialPetItem pItem;
        /// <summary>
        /// Assigned only in OnCreate, and the breed lookup in UpdateUI reads it, so binding a pet
        /// relies on OnCreate having run first.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// The current pet's image request, kept so the setter can detach its handlers before the
        /// card is reused.
        /// </summary>
        private ILResult pILResult;

        protected ImageView ivPetImageDefault;
        protected ImageView ivPetImage;
        protected TextView tvName;
        protected TextView tvBreed;
        protected TextView tvAge;

        public rowUserSocialProfilePet()
        {
            // The views must be built first, because the lookups below find them by the
            // InstanceName strings set in CreateViewComponents; a string that does not match would
            // leave that field null.
            CreateViewComponents();
            ivPetImageDefault = this.FindViewByInstanceName<ImageView>("ivPetImageDefault");
            ivPetImage = this.FindViewByInstanceName<ImageView>("ivPetImage");
            tvName = this.FindViewByInstanceName<TextView>("tvName");
            tvBreed = this.FindViewByInstanceName<TextView>("tvBreed");
            tvAge = this.FindViewByInstanceName<TextView>("tvAge");
        }

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {
        }

        public override object DataContext
        {
            get
            {
                return pItem;
            }

            set
            {
                // Detaching here stops a late completion or error from the previous pet's request
                // from changing this card after it shows another pet. On the Ready path no
                // handlers were added, and in C# removing a handler that was never added does
                // nothing.
                if (pItem != null && pILResult != null)
                {
                    pILResult.OnCompletationEvent -= PILResult_OnCompletationEvent;
                    pILResult.OnDownloadError -= PILResult_OnDownloadError;
                    pILResult = null;
                }

                // A value of another type throws InvalidCastException; null clears pItem but
                // leaves the last pet's texts and image on screen.
                pItem = (SocialPetItem)value;

                if (pItem != null)
                {
                    UpdateUI();
                }
            }
        }

        private void UpdateUI()
        {
            // The texts are set inside RunOnUIThread, while the image request below is made on the
            // calling thread.
            RunOnUIThread(() =>
            {
                tvName.Text = pItem.Name;
                tvBreed.Text = pKMClient.KMEnviroments.GetBreedById(pItem.BreedID).Name;
                tvAge.Text = ViewHelper.GetAgeValue(ParentView, pItem.BirthDate);
            });

            LoadPetImage();
        }

        private void LoadPetImage()
        {
            // Without a ParentView no request is made, and both image views keep the default
            // picture from CreateViewComponents.
            if (ParentView != null)
            {
                // The URL is built from the pet's ImageID and ImageCloudURL with the "small" size,
                // through the ImageLoaderManager obtained with ParentView.
                pILResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.ImageUrl(pItem.ImageID, pItem.ImageCloudURL, "small"));

                if (pILResult.State == CurrentState.Ready)
                {
                    // A local copy is captured so the queued lambda uses this request even if a
                    // rebind replaces pILResult before the lambda runs.
                    ILResult readyResult = pILResult;
                    RunOnUIThread(() =>
                    {
                        ivPetImage.SetBitmap(readyResult.Resource);
                        ivPetImageDefault.Layout.Visibility = Visibility.Invisible;
                        ivPetImage.Layout.Visibility = Visibility.Visible;
                    });
                }
                else
                {
                    // The handlers are attached before Start, so they are in place however soon
                    // the request finishes.
                    pILResult.OnCompletationEvent += new OnCompletationHandler(PILResult_OnCompletationEvent);
                    pILResult.OnDownloadError += new OnDownloadErrorHandler(PILResult_OnDownloadError);
                    pILResult.Start();
                }
            }
        }
        /// <summary>
        /// On failure the default picture is shown and the pet image is hidden. The error is only
        /// written to the console, and the exception is not passed on.
        /// </summary>
        private void PILResult_OnDownloadError(ILResult result, Exception ex)
        {
            RunOnUIThread(() =>
            {
                ivPetImageDefault.Layout.Visibility = Visibility.Visible;
                ivPetImage.Layout.Visibility = Visibility.Invisible;
            });
            Console.WriteLine("viewPetRenronix - Error downloading pet image.");
        }

        /// <summary>
        /// Uses the result passed in rather than pILResult, then hides the default picture so only
        /// the downloaded one shows.
        /// </summary>
        private void PILResult_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(() =>
            {
                ivPetImage.SetBitmap(result.Resource);

                ivPetImageDefault.Layout.Visibility = Visibility.Invisible;
                ivPetImage.Layout.Visibility = Visibility.Visible;
            });
        }

        /// <summary>
        /// Builds the card: a 150 by 250 row holding a vertical LinearLayout with a margin of 10 on
        /// every side, which stacks an image panel and three centred white text lines. Each view is
        /// configured between SuspendLayout and ResumeLayout(true) before it is added to its
        /// parent.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Auto>";
            DesignOptions.DesignWidth = 0;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RowDynamicHeight = true;
            Layout.Width = 150;
            Layout.Height = 250;
            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new ARGBColor(255, 57, 65, 55);
            Style.Opacity = 1d;
            RootView.CloseKeyboardOnTap = true;

            LinearLayout llContent = new LinearLayout();
            llContent.SuspendLayout();
            llContent.Orientation = Orientation.Vertical;
            llContent.CloseKeyboardOnTap = true;

            Panel pnlImages = new Panel();
            pnlImages.SuspendLayout();
            pnlImages.CloseKeyboardOnTap = true;

            // Both 80 by 80 image views sit in the same Panel, use the same default file and are
            // cropped to a circle; the event handlers switch their Visibility to choose which one
            // is seen.
            ImageView elberoDefault = new ImageView();
            elberoDefault.SuspendLayout();
            elberoDefault.Source = new FileReference();
            elberoDefault.Source.Path = "Resources\\Default\\default_pet.png";
            elberoDefault.RenderBackColor = null;
            elberoDefault.ScaleMode = enumScaleMode.smCrop;
            elberoDefault.MaskMode = enumMaskMode.mmCircle;
            elberoDefault.InstanceName = "ivPetImageDefault";
            elberoDefault.Layout.Width = 80;
            elberoDefault.Layout.Height = 80;
            elberoDefault.ResumeLayout(true);
            pnlImages.Children.Add(elberoDefault);

            ImageView elberoPet = new ImageView();
            elberoPet.SuspendLayout();
            elberoPet.Source = new FileReference();
            elberoPet.Source.Path = "Resources\\Default\\default_pet.png";
            elberoPet.RenderBackColor = null;
            elberoPet.ScaleMode = enumScaleMode.smCrop;
            elberoPet.MaskMode = enumMaskMode.mmCircle;
            elberoPet.InstanceName = "ivPetImage";
            elberoPet.Layout.Width = 80;
            elberoPet.Layout.Height = 80;
            elberoPet.ResumeLayout(true);
            pnlImages.Children.Add(elberoPet);

            pnlImages.ResumeLayout(true);
            llContent.Children.Add(pnlImages);

            TextView txtName = new TextView();
            txtName.SuspendLayout();
            // Each text view starts with a single space until UpdateUI sets the pet's values.
            txtName.Text = " ";
            txtName.NoWrap = false;
            txtName.InstanceName = "tvName";
            txtName.Layout.Margin.Top = 10d;
            txtName.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            txtName.Style.ForeColor2 = null;
            txtName.Style.HintColor = null;
            txtName.Style.Opacity = 1d;
            txtName.Style.TextAlignment = TextAlignment.Center;
            txtName.Style.FontSize = 9;
            txtName.ResumeLayout(true);
            llContent.Children.Add(txtName);

            TextView txtBreed = new TextView();
            txtBreed.SuspendLayout();
            txtBreed.Text = " ";
            txtBreed.NoWrap = false;
            txtBreed.InstanceName = "tvBreed";
            txtBreed.Layout.Margin.Top = 5d;
            txtBreed.Layout.Margin.Bottom = 5d;
            txtBreed.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            txtBreed.Style.ForeColor2 = null;
            txtBreed.Style.HintColor = null;
            txtBreed.Style.Opacity = 1d;
            txtBreed.Style.TextAlignment = TextAlignment.Center;
            txtBreed.Style.FontSize = 8;
            txtBreed.ResumeLayout(true);
            llContent.Children.Add(txtBreed);

            TextView txtAge = new TextView();
            txtAge.SuspendLayout();
            txtAge.Text = " ";
            txtAge.AutoSize = false;
            txtAge.InstanceName = "tvAge";
            txtAge.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            txtAge.Style.ForeColor2 = null;
            txtAge.Style.HintColor = null;
            txtAge.Style.Opacity = 1d;
            txtAge.Style.TextAlignment = TextAlignment.Center;
            txtAge.Style.FontSize = 8;
            txtAge.ResumeLayout(true);
            llContent.Children.Add(txtAge);

            llContent.Layout.Margin.Top = 10d;
            llContent.Layout.Margin.Right = 10d;
            llContent.Layout.Margin.Bottom = 10d;
            llContent.Layout.Margin.Left = 10d;
            llContent.Layout.VerticalAlignment = VerticalAlignment.Center;
            llContent.ResumeLayout(true);
            RootView.Children.Add(llContent);

            // RootView repeats the widget's own size, back colour and dynamic-height settings from
            // the top of this method.
            RootView.Layout.Width = 150;
            RootView.Layout.Height = 250;
            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(255, 57, 65, 55);
            RootView.Style.Opacity = 1d;
            RootView.RowDynamicHeight = true;
            CloseKeyboardOnTap = true;
            RootView.ResumeLayout(true);
        }
    }
}
