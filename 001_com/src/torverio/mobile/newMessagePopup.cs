/*
 * Shows a single new-message notice as a list row: a rounded card with the sender's circular
 * photo, a smaller pet photo beside it, the nickname, a preview of the text and the local send
 * time. The constructor builds the whole view tree in code and then looks up the named child
 * views. Assigning DataContext stores a NewMessagePopup_DT and calls UpdateUI, which writes the
 * texts and decides for each photo whether to show the cached picture or the bundled default.
 * Pictures come only from the on-disk cache, so a picture that is not cached yet stays on the
 * default image.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.Globalization;
using System.IO;

namespace com.torverio.mobile
{
    public class newMessagePopup : CustomWidget
    {
        /// <summary>
        /// The row's current item; it is both what the DataContext getter returns and the source
        /// UpdateUI and the image loaders read from.
        /// </summary>
        private NewMessagePopup_DT pItem;
        /// <summary>
        /// Fetched once, on the first non-null item, and reused afterwards, so UpdateUI can rely on
        /// it being set.
        /// </summary>
        private CultureInfo pCultureInfo;
        private ILResult pILResult;
        private ILResult pILResultPet;

        #region View Components

        /// <summary>
        /// Each photo has two stacked views, a default and a real one, and the code shows exactly
        /// one of each pair by switching Visibility.
        /// </summary>
        protected ImageView ivUserImageDefault;
        protected ImageView ivUserImage;
        protected ImageView ivPetImageDefault;
        protected ImageView ivPetImage;
        protected TextView tvNickname;
        protected TextView tvMessagePreview;
        protected TextView tvDate;

        #endregion

        #region Events and Attach Methods

        public newMessagePopup() : base()
        {
            // Must run before the lookups below, because FindViewByInstanceName finds views by the
            // InstanceName strings assigned in CreateViewComponents; renaming one there without
            // renaming it here leaves the field unresolved.
            CreateViewComponents();

            ivUserImageDefault = this.FindViewByInstanceName<ImageView>("ivUserImageDefault");
            ivUserImage = this.FindViewByInstanceName<ImageView>("ivUserImage");
            ivPetImageDefault = this.FindViewByInstanceName<ImageView>("ivPetImageDefault");
            ivPetImage = this.FindViewByInstanceName<ImageView>("ivPetImage");
            tvNickname = this.FindViewByInstanceName<TextView>("tvNickname");
            tvMessagePreview = this.FindViewByInstanceName<TextView>("tvMessagePreview");
            tvDate = this.FindViewByInstanceName<TextView>("tvDate");
        }

        /// <summary>
        /// AttachEvents is empty here, so creating the widget hooks up no handlers.
        /// </summary>
        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
        }

        #endregion

        #region Gets and Sets
        public override object DataContext
        {
            get
            {
                return pItem;
            }
            set
            {
                // Comparison is by reference, so assigning the same object again skips the
                // refresh, while a different object with equal contents still redraws.
                if (pItem == value)
                    return;

                // A value of any other type throws InvalidCastException here. Null is stored, but
                // the UI is left showing the previous item.
                pItem = (NewMessagePopup_DT)value;
                if (pItem != null)
                {
                    if (pCultureInfo == null)
                    {
                        pCultureInfo = ViewHelper.GetCultureInfoAccordingToDictionary();
                    }
                    UpdateUI();
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Texts are always written. Photos are only touched when both Conversation and its User
        /// are present; otherwise both photo pairs keep whatever visibility they had before.
        /// </summary>
        private void UpdateUI()
        {
            tvNickname.Text = pItem.Nickname;
            tvMessagePreview.Text = pItem.MessagePreview;
            // Converts the UTC value to device local time and formats it with the culture's short
            // time pattern only, so no date part appears. For example, 14:05 UTC on a device at
            // UTC+2 with pattern "HH:mm" shows "16:05". If the DateTime's Kind is Local,
            // ToLocalTime leaves it unchanged.
            tvDate.Text = pItem.DateTimeUTC.ToLocalTime().ToString(pCultureInfo.DateTimeFormat.ShortTimePattern);

            if (pItem.Conversation != null && pItem.Conversation.User != null)
            {
                // A photo is attempted if there is either an image ID or a non-empty cloud URL;
                // ViewHelper.ImageUrl gets both and works out the "small" image address from them.
                if ((pItem.Conversation.User.ImageID != null)
                     || (!String.IsNullOrEmpty(pItem.Conversation.User.ImageCloudURL)))
                {
                    LoadUserImage();
                }
                else
                {
                    // No photo source at all: show the default silhouette and hide the real view.
                    ivUserImageDefault.Layout.Visibility = Visibility.Visible;
                    ivUserImage.Layout.Visibility = Visibility.Invisible;
                }

                if ((pItem.Conversation.User.PetImageID != null)
                     || (!String.IsNullOrEmpty(pItem.Conversation.User.PetImageCloudURL)))
                {
                    LoadPetImage();
                }
                else
                {
                    ivPetImageDefault.Layout.Visibility = Visibility.Visible;
                    ivPetImage.Layout.Visibility = Visibility.Invisible;
                }
            }
        }

        /// <summary>
        /// Reads the "small" user photo only from DiskCache; it downloads nothing. A null stream
        /// means the photo is not cached, and the default view is shown instead.
        /// </summary>
        private void LoadUserImage()
        {
            System.IO.FileStream oFileStream = DiskCache.GetFileStream(ViewHelper.ImageUrl(pItem.Conversation.User.ImageID, pItem.Conversation.User.ImageCloudURL, "small"));
            if (oFileStream != null)
            {
                // The same URL is passed again, along with the stream, to SetBitmapFromStream.
                ivUserImage.SetBitmapFromStream(ViewHelper.ImageUrl(pItem.Conversation.User.ImageID, pItem.Conversation.User.ImageCloudURL, "small"), oFileStream);
                // The stream comes from the cache and is closed and disposed here right after the
                // bitmap is set, so this method is responsible for releasing it.
                oFileStream.Close();
                oFileStream.Dispose();
                oFileStream = null;
                // The real view is revealed only after its bitmap is set, so the old default never
                // hides before a picture is in place.
                ivUserImageDefault.Layout.Visibility = Visibility.Invisible;
                ivUserImage.Layout.Visibility = Visibility.Visible;
            }
            else
            {
                ivUserImageDefault.Layout.Visibility = Visibility.Visible;
                ivUserImage.Layout.Visibility = Visibility.Invisible;
            }
        }

        /// <summary>
        /// Does the same as LoadUserImage for the pet photo, using PetImageID and PetImageCloudURL.
        /// </summary>
        private void LoadPetImage()
        {
            System.IO.FileStream oFileStream = DiskCache.GetFileStream(ViewHelper.ImageUrl(pItem.Conversation.User.PetImageID, pItem.Conversation.User.PetImageCloudURL, "small"));
            if (oFileStream != null)
            {
                ivPetImage.SetBitmapFromStream(ViewHelper.ImageUrl(pItem.Conversation.User.PetImageID, pItem.Conversation.User.PetImageCloudURL, "small"), oFileStream);
                oFileStream.Close();
                oFileStream.Dispose();
                oFileStream = null;
                ivPetImageDefault.Layout.Visibility = Visibility.Invisible;
                ivPetImage.Layout.Visibility = Visibility.Visible;
            }
            else
            {
                ivPetImageDefault.Layout.Visibility = Visibility.Visible;
                ivPetImage.Layout.Visibility = Visibility.Invisible;
            }
        }

        /// <summary>
        /// Builds the view tree: outer Panel &gt; GridView (image column, spacer, text column) &gt;
        /// ring, two user image views, two pet image views, and a vertical LinearLayout with the
        /// three texts. Each widget is set up between its own SuspendLayout and ResumeLayout and
        /// only then added to its parent. RootView is resumed last.
        /// </summary>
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
            RootView.CloseKeyboardOnTap = true;

            Panel panelOuter = new Panel();
            panelOuter.SuspendLayout();
            panelOuter.CloseKeyboardOnTap = true;

            GridView gridContent = new GridView();
            gridContent.SuspendLayout();
            gridContent.ShowCellGrid = false;
            ColDefinition colImages = new ColDefinition();
            // Three columns: 70 dependent pixels for the photos, a 5-pixel gap, and a star column
            // that takes the rest. At the 350 design width, after the 10 and 2 margins on each
            // side (24 in total), the text column gets roughly 350 - 24 - 75 = 251.
            colImages.Width = new GridLength(70d, GridLengthType.DependantPixel);
            gridContent.ColDefinitions.Add(colImages);
            ColDefinition colSpacer = new ColDefinition();
            colSpacer.Width = new GridLength(5d, GridLengthType.DependantPixel);
            gridContent.ColDefinitions.Add(colSpacer);
            ColDefinition colText = new ColDefinition();
            colText.Width = new GridLength(1d, GridLengthType.Star);
            gridContent.ColDefinitions.Add(colText);
            gridContent.CloseKeyboardOnTap = true;

            // The ring, both user image views and both pet image views set no Layout.Col, so they
            // share one grid cell and overlap. Only layoutText is placed explicitly, in column 2.
            Circle circleBorder = new Circle();
            circleBorder.SuspendLayout();
            circleBorder.ShowShadow = false;
            circleBorder.OuterRay = 100;
            circleBorder.InnerRay = 98;
            circleBorder.InstanceName = "";
            circleBorder.Layout.Width = 54;
            circleBorder.Layout.Height = 54;
            circleBorder.Style.ForeColor = new ARGBColor(255, 255, 213, 66);
            circleBorder.Style.ForeColor2 = null;
            circleBorder.Style.HintColor = null;
            circleBorder.Style.Opacity = 1d;
            circleBorder.ResumeLayout(true);
            gridContent.Children.Add(circleBorder);

            ImageView elberoUserDefault = new ImageView();
            elberoUserDefault.SuspendLayout();
            // Both the default and the real view start with the same bundled picture, so the row
            // looks right before any cached photo is loaded.
            elberoUserDefault.Source = new FileReference();
            elberoUserDefault.Source.Path = "Resources\\Default\\default_user.png";
            elberoUserDefault.RenderBackColor = null;
            elberoUserDefault.ScaleMode = enumScaleMode.smCrop;
            elberoUserDefault.MaskMode = enumMaskMode.mmCircle;
            // These InstanceName strings are the keys the constructor's lookups use.
            elberoUserDefault.InstanceName = "ivUserImageDefault";
            elberoUserDefault.Layout.Width = 50;
            elberoUserDefault.Layout.Height = 50;
            elberoUserDefault.ResumeLayout(true);
            gridContent.Children.Add(elberoUserDefault);

            ImageView elberoUser = new ImageView();
            elberoUser.SuspendLayout();
            elberoUser.Source = new FileReference();
            elberoUser.Source.Path = "Resources\\Default\\default_user.png";
            elberoUser.RenderBackColor = null;
            elberoUser.ScaleMode = enumScaleMode.smCrop;
            elberoUser.MaskMode = enumMaskMode.mmCircle;
            elberoUser.InstanceName = "ivUserImage";
            elberoUser.Layout.Width = 50;
            elberoUser.Layout.Height = 50;
            elberoUser.ResumeLayout(true);
            gridContent.Children.Add(elberoUser);

            ImageView elberoPetDefault = new ImageView();
            elberoPetDefault.SuspendLayout();
            elberoPetDefault.Source = new FileReference();
            elberoPetDefault.Source.Path = "Resources\\Default\\default_pet.png";
            elberoPetDefault.RenderBackColor = null;
            elberoPetDefault.ScaleMode = enumScaleMode.smCrop;
            elberoPetDefault.MaskMode = enumMaskMode.mmCircle;
            elberoPetDefault.InstanceName = "ivPetImageDefault";
            elberoPetDefault.Layout.Width = 28;
            elberoPetDefault.Layout.Height = 28;
            // The 15 top and left margins shift the smaller 28x28 pet picture away from the cell's
            // origin, so it sits over part of the 50x50 user picture area instead of covering it
            // fully.
            elberoPetDefault.Layout.Margin.Top = 15d;
            elberoPetDefault.Layout.Margin.Left = 15d;
            elberoPetDefault.ResumeLayout(true);
            gridContent.Children.Add(elberoPetDefault);

            ImageView elberoPet = new ImageView();
            elberoPet.SuspendLayout();
            elberoPet.Source = new FileReference();
            elberoPet.Source.Path = "Resources\\Default\\default_pet.png";
            elberoPet.RenderBackColor = null;
            elberoPet.ScaleMode = enumScaleMode.smCrop;
            elberoPet.MaskMode = enumMaskMode.mmCircle;
            elberoPet.InstanceName = "ivPetImage";
            elberoPet.Layout.Width = 28;
            elberoPet.Layout.Height = 28;
            elberoPet.Layout.Margin.Top = 15d;
            elberoPet.Layout.Margin.Left = 15d;
            elberoPet.ResumeLayout(true);
            gridContent.Children.Add(elberoPet);

            LinearLayout layoutText = new LinearLayout();
            layoutText.SuspendLayout();
            layoutText.Orientation = Orientation.Vertical;
            layoutText.CloseKeyboardOnTap = true;

            TextView textNickname = new TextView();
            textNickname.SuspendLayout();
            // "Text" is only placeholder content; UpdateUI replaces it with the item's values.
            textNickname.Text = "Text";
            textNickname.InstanceName = "tvNickname";
            textNickname.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            textNickname.Style.ForeColor2 = null;
            textNickname.Style.HintColor = null;
            textNickname.Style.Opacity = 1d;
            textNickname.Style.FontWeight = enumFontWeights.fwBold;
            textNickname.ResumeLayout(true);
            layoutText.Children.Add(textNickname);

            TextView textPreview = new TextView();
            textPreview.SuspendLayout();
            textPreview.Text = "Text";
            // Wrapping is turned on only for the preview, so a long message can take several lines
            // while the nickname and time do not wrap.
            textPreview.NoWrap = false;
            textPreview.InstanceName = "tvMessagePreview";
            textPreview.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            textPreview.Style.ForeColor2 = null;
            textPreview.Style.HintColor = null;
            textPreview.Style.Opacity = 1d;
            textPreview.ResumeLayout(true);
            layoutText.Children.Add(textPreview);

            TextView textDate = new TextView();
            textDate.SuspendLayout();
            textDate.Text = "Text";
            textDate.InstanceName = "tvDate";
            // Same RGB as the other two texts, but with alpha 160 instead of 255, so the time is
            // drawn partly transparent.
            textDate.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            textDate.Style.ForeColor2 = null;
            textDate.Style.HintColor = null;
            textDate.Style.Opacity = 1d;
            textDate.Style.TextAlignment = TextAlignment.Right;
            textDate.Style.FontSize = 7;
            textDate.ResumeLayout(true);
            layoutText.Children.Add(textDate);

            layoutText.Layout.Col = 2;
            layoutText.Layout.Margin.Top = 5d;
            layoutText.Layout.Margin.Right = 10d;
            layoutText.Layout.Margin.Bottom = 5d;
            layoutText.Layout.Margin.Left = 10d;
            layoutText.Layout.VerticalAlignment = VerticalAlignment.Top;
            layoutText.ResumeLayout(true);
            gridContent.Children.Add(layoutText);

            // The minimum height keeps the card at least 75 tall even when the text is short. 75
            // covers the 70 + 5 of the fixed columns.
            gridContent.Layout.MinHeight = 75;
            gridContent.Layout.Margin.Top = 2d;
            gridContent.Layout.Margin.Right = 2d;
            gridContent.Layout.Margin.Bottom = 2d;
            gridContent.Layout.Margin.Left = 2d;
            gridContent.Style.ForeColor2 = null;
            gridContent.Style.HintColor = null;
            gridContent.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            gridContent.Style.Opacity = 1d;
            gridContent.Style.CornerRadius = 12;
            gridContent.ResumeLayout(true);
            panelOuter.Children.Add(gridContent);

            panelOuter.Layout.Margin.Top = 10d;
            panelOuter.Layout.Margin.Right = 10d;
            panelOuter.Layout.Margin.Bottom = 10d;
            panelOuter.Layout.Margin.Left = 10d;
            panelOuter.Style.ForeColor2 = null;
            panelOuter.Style.HintColor = null;
            panelOuter.Style.BackColor = new ARGBColor(255, 229, 225, 220);
            panelOuter.Style.Opacity = 1d;
            panelOuter.Style.CornerRadius = 12;
            panelOuter.ResumeLayout(true);
            RootView.Children.Add(panelOuter);

            CloseKeyboardOnTap = true;
            RootView.ResumeLayout(true);
        }

        #endregion
    }
}
