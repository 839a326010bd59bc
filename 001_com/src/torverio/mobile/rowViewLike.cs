/*
 * Builds one list row for a story's likes, showing the liker's avatar with a smaller pet avatar
 * over it, a three-part caption and a liked or not-liked icon. The constructor builds the widget
 * tree in code and then finds the named children again by instance name. OnCreate prepares a
 * reusable styled text. Setting DataContext swaps the bound item, detaches the old image loaders
 * and calls UpdateUI, which fills the caption on the UI thread and loads the user and pet images.
 * Each loader either paints a cached bitmap at once or paints it later through its completion or
 * error handler.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;

namespace com.torverio.mobile
{
    public class rowViewLike : CustomWidget
    {
        /// <summary>
        /// The bound item; null until DataContext is first set, and the reference compared by the
        /// DataContext setter to skip rebinding the same item.
        /// </summary>
        StoryViewLikeItem pItem = null;

        /// <summary>
        /// Loader for the user avatar that this row is subscribed to; the DataContext setter
        /// unsubscribes from it and clears it before binding a new item.
        /// </summary>
        ILResult pILResult = null;
        ILResult pILResultPet = null;

        /// <summary>
        /// Styled text created in OnCreate; its three parts are overwritten by UpdateUI on each
        /// bind, then assigned to ftvInfo.
        /// </summary>
        FText measureText = null;

        protected ImageView ivUserImageDefault;
        protected ImageView ivUserImage;
        protected ImageView ivPetImageDefault;
        protected ImageView ivPetImage;
        protected FormattedTextView ftvInfo;

        protected ImageView ivLiked;

        /// <summary>
        /// CreateViewComponents has to run first because the lookups below find children by the
        /// InstanceName strings it assigns.
        /// </summary>
        public rowViewLike() : base()
        {
            CreateViewComponents();
            ivUserImageDefault = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivUserImageDefault");
            ivUserImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivUserImage");
            ivPetImageDefault = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivPetImageDefault");
            ivPetImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivPetImage");
            ftvInfo = this.FindViewByInstanceName<com.zalvono.ui.Widgets.FormattedTextView>("ftvInfo");
            ivLiked = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivLiked");
        }

        /// <summary>
        /// Each widget is set up between SuspendLayout and ResumeLayout(true), so its property
        /// changes are applied together when layout resumes.
        /// </summary>
        void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions
            {
                LayoutName = "<Row>",
                DesignWidth = 350,
                DesignHeight = 0,
                DesignOrientation = "Portrait"
            };
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RootView.CloseKeyboardOnTap = true;

            // Four columns: 80 for the avatars, a 10 gap, a star column that takes the remaining
            // width for the caption, and 18 for the like icon.
            GridView gridRow = new GridView();
            gridRow.SuspendLayout();
            gridRow.ShowCellGrid = false;
            gridRow.ColDefinitions.Add(new ColDefinition { Width = new GridLength(80d, GridLengthType.DependantPixel) });
            gridRow.ColDefinitions.Add(new ColDefinition { Width = new GridLength(10d, GridLengthType.DependantPixel) });
            gridRow.ColDefinitions.Add(new ColDefinition { Width = new GridLength(1d, GridLengthType.Star) });
            gridRow.ColDefinitions.Add(new ColDefinition { Width = new GridLength(18d, GridLengthType.DependantPixel) });
            gridRow.CloseKeyboardOnTap = true;

            // Ring drawn around the user avatar: 54 across, while the user images inside it are
            // 50.
            Circle circleUser = new Circle();
            circleUser.SuspendLayout();
            circleUser.ShowShadow = false;
            circleUser.OuterRay = 100;
            circleUser.InnerRay = 98;
            circleUser.InstanceName = "";
            circleUser.Layout.Width = 54d;
            circleUser.Layout.Height = 54d;
            circleUser.Style.ForeColor = new ARGBColor(255, 189, 209, 45);
            circleUser.Style.ForeColor2 = null;
            circleUser.Style.HintColor = null;
            circleUser.Style.Opacity = 1d;
            circleUser.ResumeLayout(true);
            gridRow.Children.Add(circleUser);

            // The default and loaded user images occupy the same cell at the same size; the
            // loaders switch which one is visible instead of swapping sources.
            ImageView elberoUserDefault = new ImageView();
            elberoUserDefault.SuspendLayout();
            elberoUserDefault.Source = new FileReference { Path = "Resources\\Default\\default_user.png" };
            elberoUserDefault.RenderBackColor = null;
            elberoUserDefault.ScaleMode = enumScaleMode.smCrop;
            elberoUserDefault.MaskMode = enumMaskMode.mmCircle;
            elberoUserDefault.InstanceName = "ivUserImageDefault";
            elberoUserDefault.Layout.Width = 50d;
            elberoUserDefault.Layout.Height = 50d;
            elberoUserDefault.ResumeLayout(true);
            gridRow.Children.Add(elberoUserDefault);

            ImageView elberoUser = new ImageView();
            elberoUser.SuspendLayout();
            elberoUser.Source = new FileReference { Path = "Resources\\Default\\default_user.png" };
            elberoUser.RenderBackColor = null;
            elberoUser.ScaleMode = enumScaleMode.smCrop;
            elberoUser.MaskMode = enumMaskMode.mmCircle;
            elberoUser.InstanceName = "ivUserImage";
            elberoUser.Layout.Width = 50d;
            elberoUser.Layout.Height = 50d;
            elberoUser.ResumeLayout(true);
            gridRow.Children.Add(elberoUser);

            // Pet images are offset 20 from the top and left, so they sit over the lower-right
            // part of the user avatar; the default is 36 and the loaded one 34.
            ImageView elberoPetDefault = new ImageView();
            elberoPetDefault.SuspendLayout();
            elberoPetDefault.Source = new FileReference { Path = "Resources\\Default\\default_pet.png" };
            elberoPetDefault.RenderBackColor = null;
            elberoPetDefault.ScaleMode = enumScaleMode.smCrop;
            elberoPetDefault.MaskMode = enumMaskMode.mmCircle;
            elberoPetDefault.InstanceName = "ivPetImageDefault";
            elberoPetDefault.Layout.Width = 36d;
            elberoPetDefault.Layout.Height = 36d;
            elberoPetDefault.Layout.Margin.Top = 20d;
            elberoPetDefault.Layout.Margin.Left = 20d;
            elberoPetDefault.ResumeLayout(true);
            gridRow.Children.Add(elberoPetDefault);

            ImageView elberoPet = new ImageView();
            elberoPet.SuspendLayout();
            elberoPet.Source = new FileReference { Path = "Resources\\Default\\default_pet.png" };
            elberoPet.RenderBackColor = null;
            elberoPet.ScaleMode = enumScaleMode.smCrop;
            elberoPet.MaskMode = enumMaskMode.mmCircle;
            elberoPet.InstanceName = "ivPetImage";
            elberoPet.Layout.Width = 34d;
            elberoPet.Layout.Height = 34d;
            elberoPet.Layout.Margin.Top = 20d;
            elberoPet.Layout.Margin.Left = 20d;
            elberoPet.ResumeLayout(true);
            gridRow.Children.Add(elberoPet);

            // NoWrap is false so long nicknames or pet lists wrap inside the star column instead
            // of being clipped.
            FormattedTextView textInfo = new FormattedTextView();
            textInfo.SuspendLayout();
            textInfo.NoWrap = false;
            textInfo.InstanceName = "ftvInfo";
            textInfo.Layout.Col = 2;
            textInfo.Layout.VerticalAlignment = VerticalAlignment.Center;
            textInfo.ResumeLayout(true);
            gridRow.Children.Add(textInfo);

            ImageView elberoLiked = new ImageView();
            elberoLiked.SuspendLayout();
            elberoLiked.Source = new FileReference { Path = "Resources\\Stories\\like_no.png" };
            elberoLiked.RenderBackColor = null;
            elberoLiked.ScaleMode = enumScaleMode.smScale;
            elberoLiked.InstanceName = "ivLiked";
            elberoLiked.Layout.Col = 3;
            elberoLiked.Layout.Width = 16d;
            elberoLiked.Layout.Height = 16d;
            elberoLiked.ResumeLayout(true);
            gridRow.Children.Add(elberoLiked);

            // The row is at least 80 high and keeps 5 above and below and 10 on each side.
            gridRow.Layout.MinHeight = 80d;
            gridRow.Layout.Margin.Top = 5d;
            gridRow.Layout.Margin.Right = 10d;
            gridRow.Layout.Margin.Bottom = 5d;
            gridRow.Layout.Margin.Left = 10d;
            gridRow.ResumeLayout(true);
            RootView.Children.Add(gridRow);

            CloseKeyboardOnTap = true;
            RootView.ResumeLayout(true);
        }

        /// <summary>
        /// OnCreate has to run before the first UpdateUI lambda executes, because that lambda
        /// writes into measureText.Parts.
        /// </summary>
        public override void OnCreate()
        {
            AttachEvents();

            measureText = new FText
            {
                FontName = "OpenSans",
                FontSize = 10.0d
            };
            // Three styles: nickname at 10, label at 8 in a lighter colour, pet names bold at 8.
            measureText.AddStyle("userName", "OpenSans", enumFontWeights.fwNormal, 10, ColorsUtils.Primary_220);
            measureText.AddStyle("normal", "OpenSans", enumFontWeights.fwNormal, 8, ColorsUtils.Primary_120);
            measureText.AddStyle("petName", "OpenSans", enumFontWeights.fwBold, 8, ColorsUtils.Primary_220);

            // The three empty parts become Parts[0], Parts[1] and Parts[2] in this order; UpdateUI
            // relies on these indexes matching the nickname, label and pet-name styles.
            measureText.AddText("", "userName");
            measureText.AddText("", "normal");
            measureText.AddText("", "petName");
        }

        void AttachEvents()
        {
        }

        public override object DataContext
        {
            get { return pItem; }
            set
            {
                // Rebinding the same instance does nothing, so loaders and UI are not reset.
                if (pItem == value)
                    return;

                // Detaching from the previous item's loaders stops a download that finishes late
                // from painting the old person's or pet's picture into this row after it shows
                // another item.
                if (pItem != null)
                {
                    if (pILResult != null)
                    {
                        pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
                        pILResult.OnDownloadError -= pILResult_OnDownloadError;
                        pILResult = null;
                    }

                    if (pILResultPet != null)
                    {
                        pILResultPet.OnCompletationEvent -= pILResultPet_OnCompletationEvent;
                        pILResultPet.OnDownloadError -= pILResultPet_OnDownloadError;
                        pILResultPet = null;
                    }
                }

                // A non-null value that is not a StoryViewLikeItem throws InvalidCastException
                // here. Setting null unbinds the loaders but leaves the last drawn content in
                // place.
                pItem = (StoryViewLikeItem)value;
                if (pItem != null)
                {
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// The caption and like icon are changed on the UI thread. The avatar choice runs on the
        /// calling thread: it loads an image when there is an ID or a non-empty cloud URL,
        /// otherwise it shows the default picture.
        /// </summary>
        void UpdateUI()
        {
            // The lambda captures this local copy, so a queued update still draws the item it was
            // made for even if pItem changes before it runs.
            StoryViewLikeItem item = pItem;
            RunOnUIThread(() =>
            {
                if (item.Liked)
                {
                    ivLiked.Source.Path = "Resources\\Stories\\like_yes.png";
                }
                else
                {
                    ivLiked.Source.Path = "Resources\\Stories\\like_no.png";
                }

                // The trailing newlines put the nickname on one line and the label with the pet
                // names on the next; the label has no newline so the pet names follow it on the
                // same line.
                measureText.Parts[0].Text = item.SocialUser.Nickname + "\n";
                measureText.Parts[1].Text = "Padrone di ";
                measureText.Parts[2].Text = item.SocialUser.PetsNames + "\n";

                ftvInfo.FormattedText = measureText;
                ftvInfo.NotifyLayoutChanges();
            });

            // Example: ImageID null and ImageCloudURL empty shows the default picture with no
            // loader; ImageID null but a cloud URL set still loads from that URL.
            if (pItem.SocialUser.ImageID != null || !string.IsNullOrEmpty(pItem.SocialUser.ImageCloudURL))
            {
                LoadUserImage();
            }
            else
            {
                ivUserImageDefault.Layout.Visibility = Visibility.Visible;
                ivUserImage.Layout.Visibility = Visibility.Invisible;
            }

            if (pItem.SocialUser.PetImageID != null || !string.IsNullOrEmpty(pItem.SocialUser.PetImageCloudURL))
            {
                LoadPetImage();
            }
            else
            {
                ivPetImageDefault.Layout.Visibility = Visibility.Visible;
                ivPetImage.Layout.Visibility = Visibility.Invisible;
            }
        }

        /// <summary>
        /// Requests the small size of the avatar. Without a ParentView nothing is requested and the
        /// visibility of both user images stays as it was.
        /// </summary>
        void LoadUserImage()
        {
            if (ParentView != null)
            {
                pILResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.ImageUrl(pItem.SocialUser.ImageID, pItem.SocialUser.ImageCloudURL, "small"));

                // A loader that is already Ready is drawn at once. The result is copied to a local
                // so that the DataContext setter clearing pILResult does not affect the queued
                // lambda.
                if (pILResult.State == CurrentState.Ready)
                {
                    ILResult readyResult = pILResult;
                    RunOnUIThread(() =>
                    {
                        ivUserImage.SetBitmap(readyResult.Resource);
                        ivUserImageDefault.Layout.Visibility = Visibility.Invisible;
                        ivUserImage.Layout.Visibility = Visibility.Visible;
                    });
                }
                else
                {
                    // The handlers are attached before Start so that a completion raised during
                    // Start still reaches them.
                    pILResult.OnCompletationEvent += pILResult_OnCompletationEvent;
                    pILResult.OnDownloadError += pILResult_OnDownloadError;
                    pILResult.Start();
                }
            }
        }

        /// <summary>
        /// When the download fails the default picture is shown again, so the row never stays with
        /// an empty avatar slot.
        /// </summary>
        private void pILResult_OnDownloadError(ILResult result, Exception ex)
        {
            RunOnUIThread(() =>
            {
                ivUserImageDefault.Layout.Visibility = Visibility.Visible;
                ivUserImage.Layout.Visibility = Visibility.Invisible;
            });
            Console.WriteLine("viewPetRenronix - Error downloading user image.");
        }

        /// <summary>
        /// Uses the result passed in rather than pILResult, which the DataContext setter may
        /// already have cleared.
        /// </summary>
        private void pILResult_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(() =>
            {
                ivUserImage.SetBitmap(result.Resource);
                ivUserImageDefault.Layout.Visibility = Visibility.Invisible;
                ivUserImage.Layout.Visibility = Visibility.Visible;
            });
        }

        /// <summary>
        /// Same flow as LoadUserImage, using the pet's ID and cloud URL and the pet image pair;
        /// pILResultPet is kept separate so each image can be unbound on its own.
        /// </summary>
        void LoadPetImage()
        {
            if (ParentView != null)
            {
                pILResultPet = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.ImageUrl(pItem.SocialUser.PetImageID, pItem.SocialUser.PetImageCloudURL, "small"));

                if (pILResultPet.State == CurrentState.Ready)
                {
                    ILResult readyResult = pILResultPet;
                    RunOnUIThread(() =>
                    {
                        ivPetImage.SetBitmap(readyResult.Resource);
                        ivPetImageDefault.Layout.Visibility = Visibility.Invisible;
                        ivPetImage.Layout.Visibility = Visibility.Visible;
                    });
                }
                else
                {
                    pILResultPet.OnCompletationEvent += pILResultPet_OnCompletationEvent;
                    pILResultPet.OnDownloadError += pILResultPet_OnDownloadError;
                    pILResultPet.Start();
                }
            }
        }

        /// <summary>
        /// Restores the default pet picture when the download fails and writes a line to the
        /// console.
        /// </summary>
        private void pILResultPet_OnDownloadError(ILResult result, Exception ex)
        {
            RunOnUIThread(() =>
            {
                ivPetImageDefault.Layout.Visibility = Visibility.Visible;
                ivPetImage.Layout.Visibility = Visibility.Invisible;
            });
            Console.WriteLine("viewPetRenronix - Error downloading pet image.");
        }

        /// <summary>
        /// Shows the downloaded pet bitmap, using the result passed in, and hides the default pet
        /// picture.
        /// </summary>
        private void pILResultPet_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(() =>
            {
                ivPetImage.SetBitmap(result.Resource);
                ivPetImageDefault.Layout.Visibility = Visibility.Invisible;
                ivPetImage.Layout.Visibility = Visibility.Visible;
            });
        }
    }
}
