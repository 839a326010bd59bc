/*
 * Shows one conversation as a list row: a round user avatar with a smaller pet avatar over it, a
 * three-line text block (nickname, pet names, last message), a date label and an unread dot. The
 * constructor builds the view tree and looks up the named widgets, OnCreate prepares the reusable
 * styled text, and only then may DataContext be given a SocialConversationItem. Setting it
 * subscribes to the item's PropertiesChanged event and calls UpdateUI, which redraws the text on
 * the UI thread and asks ImageLoaderManager for both avatars. Download results come back through
 * four handlers that show either the loaded picture or the default one. Replacing the item
 * detaches the old item and loader events first.
 */
using System;
using System.Collections.Generic;

namespace com.torverio.mobile {
    
    public class rowConversation : com.zalvono.ui.Widgets.CustomWidget {
        /// <summary>
        /// The bound conversation, null until DataContext is first set; UpdateUI and the load
        /// methods are only reached while it is non-null.
        /// </summary>
        private SocialConversationItem pItem;
        /// <summary>
        /// Loader result for the user avatar whose events this row is subscribed to, kept so the
        /// DataContext setter can detach them; null when no load is pending for the current item.
        /// </summary>
        private com.zalvono.ui.ILResult pILResult;
        /// <summary>
        /// Same role as pILResult, for the pet avatar.
        /// </summary>
        private com.zalvono.ui.ILResult pILResultPet;
        /// <summary>
        /// One formatted text reused for every redraw; its four parts are addressed by index 0 to 3
        /// in UpdateUI, in the order OnCreate adds them.
        /// </summary>
        private com.zalvono.ui.Widgets.FText measureText;
        protected com.zalvono.ui.Widgets.ImageView ivUserImageDefault;
        protected com.zalvono.ui.Widgets.ImageView ivUserImage;
        protected com.zalvono.ui.Widgets.ImageView ivPetImageDefault;
        protected com.zalvono.ui.Widgets.ImageView ivPetImage;
        protected com.zalvono.ui.Widgets.FormattedTextView ftvInfo;
        protected com.zalvono.ui.Widgets.TextView tvDate;
        protected com.zalvono.ui.Widgets.Circle circleMessageToRead;

        /// <summary>
        /// Builds measureText here, not in the constructor, so UpdateUI throws on a null
        /// measureText if DataContext is set before OnCreate has run.
        /// </summary>
        public override void OnCreate() {
            AttachEvents();
            measureText = new com.zalvono.ui.Widgets.FText();
            measureText.FontName = "OpenSans";
            measureText.FontSize = 10;
            measureText.AddStyle("userName", "OpenSans", com.zalvono.ui.enumFontWeights.fwNormal, 10, ColorsUtils.Primary_220);
            measureText.AddStyle("normal", "OpenSans", com.zalvono.ui.enumFontWeights.fwNormal, 8, ColorsUtils.Primary_120);
            measureText.AddStyle("petName", "OpenSans", com.zalvono.ui.enumFontWeights.fwBold, 8, ColorsUtils.Primary_220);
            measureText.AddStyle("lastMessageTxt", "OpenSans", com.zalvono.ui.enumFontWeights.fwNormal, 9, ColorsUtils.Primary_120);
            // The AddText order fixes the part indexes: 0 userName (size 10), 1 normal (8), 2
            // petName (bold 8), 3 lastMessageTxt (9). Reordering these lines makes UpdateUI write
            // each text into the wrong style.
            measureText.AddText("", "userName");
            measureText.AddText("", "normal");
            measureText.AddText("", "petName");
            measureText.AddText("", "lastMessageTxt");
        }

        private void AttachEvents() {
        }

        public override object DataContext {
            get {
                return this.pItem;
            }
            set {
                // Reference check: assigning the same item again neither subscribes a second time
                // nor redraws.
                if (this.pItem == value) return;
                // Detaches everything tied to the old item, so later PropertiesChanged or download
                // events from it are no longer handled by this row once it shows another item.
                if (this.pItem != null) {
                    this.pItem.PropertiesChanged -= this.PItem_PropertiesChanged;
                    if (pILResult != null) {
                        pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
                        pILResult.OnDownloadError -= pILResult_OnDownloadError;
                        pILResult = null;
                    }
                    if (pILResultPet != null) {
                        pILResultPet.OnCompletationEvent -= pILResultPet_OnCompletationEvent;
                        pILResultPet.OnDownloadError -= pILResultPet_OnDownloadError;
                        pILResultPet = null;
                    }
                }
                // A value of any other type throws InvalidCastException here, after the old item
                // was already detached; null clears the binding but leaves the last drawn content
                // on screen.
                this.pItem = (SocialConversationItem)value;
                if (this.pItem != null) {
                    this.pItem.PropertiesChanged += PItem_PropertiesChanged;
                    this.UpdateUI();
                }
            }
        }

        /// <summary>
        /// Any change, whatever names are listed in properties, redraws the whole row.
        /// </summary>
        private void PItem_PropertiesChanged(object sender, List<string> properties) {
            this.UpdateUI();
        }

        /// <summary>
        /// Redraws the row from pItem: unread state, date and text on the UI thread, then decides
        /// for each avatar whether to load a picture or show the default.
        /// </summary>
        private void UpdateUI() {
            RunOnUIThread(() => {

                // An unread last message shows the dot and turns the date orange; otherwise the
                // dot is hidden but keeps its space (Invisible) and the date goes back to the
                // muted colour.
                if (pItem.LastMessageIsToRead) {
                    circleMessageToRead.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                    tvDate.Style.ForeColor =ColorsUtils.Orange;
                }
                else {
                    circleMessageToRead.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                    tvDate.Style.ForeColor = ColorsUtils.Primary_120;
                }

                // Compares calendar days in local time. A message at 23:50 on the previous local
                // day shows the Yesterday text even if it is only minutes old; one from two days
                // ago shows the short date; one from today shows only the time.
                DateTime _local = pItem.LastMessageDate.ToLocalTime();
                if (_local.Date == DateTime.Today) {
                    tvDate.Text = _local.ToShortTimeString();
                }
                else if (_local.Date == DateTime.Today.AddDays(-1)) {
                    tvDate.Text = CommonGetTText("Yesterday");
                }
                else {
                    tvDate.Text = _local.ToShortDateString();
                }

                // Builds three lines: with nickname "abc" and pet names "xyz" the text reads
                // "abc", then the fixed literal followed by "xyz", then the last message, each in
                // its part's style.
                measureText.Parts[0].Text = this.pItem.User.Nickname + "\n";
                measureText.Parts[1].Text = "Padrone di ";
                measureText.Parts[2].Text = this.pItem.User.PetsNames + "\n";
                measureText.Parts[3].Text = this.pItem.LastMessageText;
                this.ftvInfo.FormattedText = measureText;
                // The line count of the text can change with each item, so the view is told to lay
                // itself out again after the new text is assigned.
                this.ftvInfo.NotifyLayoutChanges();
            });

            // A picture is requested when there is either a stored image ID or a non-empty cloud
            // URL; ViewHelper.ImageUrl receives both and the "small" size. With neither, the
            // default picture is shown and the loaded one hidden.
            if (pItem.User.ImageID != null || !string.IsNullOrEmpty(pItem.User.ImageCloudURL)) {
                this.LoadUserImage();
            }
            else {
                ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
            }

            if (pItem.User.PetImageID != null || !string.IsNullOrEmpty(pItem.User.PetImageCloudURL)) {
                this.LoadPetImage();
            }
            else {
                ivPetImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                ivPetImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
            }
        }

        /// <summary>
        /// Gets the loader result for the user avatar from the manager of the parent view and
        /// either shows it at once, when already Ready, or subscribes and starts the download.
        /// </summary>
        private void LoadUserImage() {
            // Without a parent view there is no manager to ask, so nothing is loaded and the
            // avatars keep whatever visibility they had.
            if (ParentView == null) return;
            pILResult = com.zalvono.ui.ImageLoaderManager.GetInstance(this.ParentView).GetILResult(ViewHelper.ImageUrl(pItem.User.ImageID, pItem.User.ImageCloudURL, "small"));
            if (pILResult.State == com.zalvono.ui.CurrentState.Ready) {
                // The lambda captures this local instead of the field, so it still shows this
                // result if DataContext is changed and pILResult is reset before the UI thread
                // runs it.
                com.zalvono.ui.ILResult readyResult = pILResult;
                RunOnUIThread(() => {
                    ivUserImage.SetBitmap(readyResult.Resource);
                    ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                    ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                });
            }
            else {
                // Handlers are attached before Start so a download that finishes quickly still
                // reaches them; they stay attached until DataContext changes.
                pILResult.OnCompletationEvent += pILResult_OnCompletationEvent;
                pILResult.OnDownloadError += pILResult_OnDownloadError;
                pILResult.Start();
            }
        }

        /// <summary>
        /// Falls back to the default avatar on the UI thread and writes a line to the console; the
        /// exception is not used.
        /// </summary>
        private void pILResult_OnDownloadError(com.zalvono.ui.ILResult result, Exception ex) {
            RunOnUIThread(() => {
                ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
            });
            Console.WriteLine("viewPetRenronix - Error downloading user image.");
        }

        /// <summary>
        /// Shows the downloaded bitmap and hides the default picture, on the UI thread.
        /// </summary>
        private void pILResult_OnCompletationEvent(com.zalvono.ui.ILResult result) {
            RunOnUIThread(() => {
                ivUserImage.SetBitmap(result.Resource);
                ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
            });
        }

        /// <summary>
        /// Same flow as LoadUserImage but with the pet ID, pet cloud URL, pet views and
        /// pILResultPet; the two loads share no state and finish independently.
        /// </summary>
        private void LoadPetImage() {
            if (ParentView == null) return;
            pILResultPet = com.zalvono.ui.ImageLoaderManager.GetInstance(this.ParentView).GetILResult(ViewHelper.ImageUrl(pItem.User.PetImageID, pItem.User.PetImageCloudURL, "small"));
            if (pILResultPet.State == com.zalvono.ui.CurrentState.Ready) {
                com.zalvono.ui.ILResult readyResult = pILResultPet;
                RunOnUIThread(() => {
                    ivPetImage.SetBitmap(readyResult.Resource);
                    ivPetImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                    ivPetImage.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                });
            }
            else {
                pILResultPet.OnCompletationEvent += pILResultPet_OnCompletationEvent;
                pILResultPet.OnDownloadError += pILResultPet_OnDownloadError;
                pILResultPet.Start();
            }
        }

        private void pILResultPet_OnDownloadError(com.zalvono.ui.ILResult result, Exception ex) {
            RunOnUIThread(() => {
                ivPetImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                ivPetImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
            });
            Console.WriteLine("viewPetRenronix - Error downloading pet image.");
        }

        private void pILResultPet_OnCompletationEvent(com.zalvono.ui.ILResult result) {
            RunOnUIThread(() => {
                ivPetImage.SetBitmap(result.Resource);
                ivPetImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                ivPetImage.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
            });
        }


        /// <summary>
        /// CreateViewComponents must come first: it creates the widgets whose InstanceName values
        /// the lookups below search for, so each string here has to match one set there.
        /// </summary>
        public rowConversation() {
            this.CreateViewComponents();
            this.ivUserImageDefault = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivUserImageDefault");
            this.ivUserImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivUserImage");
            this.ivPetImageDefault = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivPetImageDefault");
            this.ivPetImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivPetImage");
            this.ftvInfo = this.FindViewByInstanceName<com.zalvono.ui.Widgets.FormattedTextView>("ftvInfo");
            this.tvDate = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvDate");
            this.circleMessageToRead = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("circleMessageToRead");
        }

        /// <summary>
        /// Builds the row inside SuspendLayout and ResumeLayout pairs so each widget is configured
        /// fully before layout runs. RowDynamicHeight lets the row height follow its content, with
        /// the grid's MinHeight as the lower bound.
        /// </summary>
        private void CreateViewComponents() {
            RootView.SuspendLayout();
            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            this.IsOnMeasureRunning = false;
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            RowDynamicHeight = true;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;
            // Four columns: 80 for the avatars, a 10 gap, a star column taking the remaining width
            // for the text and date, and 18 for the unread dot. With 330 units available, for
            // example, the star column gets 330 − 80 − 10 − 18 = 222.
            com.zalvono.ui.Widgets.GridView CustomWidgetView_0 = new com.zalvono.ui.Widgets.GridView();
            CustomWidgetView_0.SuspendLayout();
            CustomWidgetView_0.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition CustomWidgetView_1 = new com.zalvono.ui.ColDefinition();
            CustomWidgetView_1.Width = new com.zalvono.ui.GridLength(80, com.zalvono.ui.GridLengthType.DependantPixel);
            CustomWidgetView_0.ColDefinitions.Add(CustomWidgetView_1);
            com.zalvono.ui.ColDefinition CustomWidgetView_2 = new com.zalvono.ui.ColDefinition();
            CustomWidgetView_2.Width = new com.zalvono.ui.GridLength(10, com.zalvono.ui.GridLengthType.DependantPixel);
            CustomWidgetView_0.ColDefinitions.Add(CustomWidgetView_2);
            com.zalvono.ui.ColDefinition CustomWidgetView_3 = new com.zalvono.ui.ColDefinition();
            CustomWidgetView_3.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            CustomWidgetView_0.ColDefinitions.Add(CustomWidgetView_3);
            com.zalvono.ui.ColDefinition CustomWidgetView_4 = new com.zalvono.ui.ColDefinition();
            CustomWidgetView_4.Width = new com.zalvono.ui.GridLength(18, com.zalvono.ui.GridLengthType.DependantPixel);
            CustomWidgetView_0.ColDefinitions.Add(CustomWidgetView_4);
            CustomWidgetView_0.ClipChildren = true;
            CustomWidgetView_0.IsLoading = false;
            CustomWidgetView_0.CloseKeyboardOnTap = true;
            CustomWidgetView_0.LoadingPerc = 0;
            // Unnamed circle added before the avatar views, 54 across, 4 units larger than the
            // 50-unit user images.
            com.zalvono.ui.Widgets.Circle CustomWidgetView_5 = new com.zalvono.ui.Widgets.Circle();
            CustomWidgetView_5.SuspendLayout();
            CustomWidgetView_5.ShowShadow = false;
            CustomWidgetView_5.OuterRay = 100;
            CustomWidgetView_5.InnerRay = 0;
            CustomWidgetView_5.InstanceName = "";
            CustomWidgetView_5.Layout.Width = 54;
            CustomWidgetView_5.Layout.Height = 54;
            CustomWidgetView_5.Style.ForeColor2 = null;
            CustomWidgetView_5.Style.HintColor = null;
            CustomWidgetView_5.Style.Opacity = 1;
            CustomWidgetView_5.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
            CustomWidgetView_5.Style.ClassName = "secondary_255_fore";
            CustomWidgetView_5.ResumeLayout(true);
            CustomWidgetView_0.Children.Add(CustomWidgetView_5);
            // The default and loaded user images have the same source and size; UpdateUI and the
            // handlers keep exactly one of them visible.
            com.zalvono.ui.Widgets.ImageView CustomWidgetView_6 = new com.zalvono.ui.Widgets.ImageView();
            CustomWidgetView_6.SuspendLayout();
            CustomWidgetView_6.Source = new com.zalvono.ui.FileReference();
            CustomWidgetView_6.Source.Path = "Resources\\Default\\default_user.png";
            CustomWidgetView_6.RenderBackColor = null;
            CustomWidgetView_6.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
            CustomWidgetView_6.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
            CustomWidgetView_6.InstanceName = "ivUserImageDefault";
            CustomWidgetView_6.Layout.Width = 50;
            CustomWidgetView_6.Layout.Height = 50;
            CustomWidgetView_6.ResumeLayout(true);
            CustomWidgetView_0.Children.Add(CustomWidgetView_6);
            com.zalvono.ui.Widgets.ImageView CustomWidgetView_7 = new com.zalvono.ui.Widgets.ImageView();
            CustomWidgetView_7.SuspendLayout();
            CustomWidgetView_7.Source = new com.zalvono.ui.FileReference();
            CustomWidgetView_7.Source.Path = "Resources\\Default\\default_user.png";
            CustomWidgetView_7.RenderBackColor = null;
            CustomWidgetView_7.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
            CustomWidgetView_7.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
            CustomWidgetView_7.InstanceName = "ivUserImage";
            CustomWidgetView_7.Layout.Width = 50;
            CustomWidgetView_7.Layout.Height = 50;
            CustomWidgetView_7.ResumeLayout(true);
            CustomWidgetView_0.Children.Add(CustomWidgetView_7);
            // Pet images sit 20 units down and to the right, overlapping the 50-unit user avatar;
            // the default pet picture is 36 across, the loaded one 34.
            com.zalvono.ui.Widgets.ImageView CustomWidgetView_8 = new com.zalvono.ui.Widgets.ImageView();
            CustomWidgetView_8.SuspendLayout();
            CustomWidgetView_8.Source = new com.zalvono.ui.FileReference();
            CustomWidgetView_8.Source.Path = "Resources\\Default\\default_pet.png";
            CustomWidgetView_8.RenderBackColor = null;
            CustomWidgetView_8.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
            CustomWidgetView_8.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
            CustomWidgetView_8.InstanceName = "ivPetImageDefault";
            CustomWidgetView_8.Layout.Width = 36;
            CustomWidgetView_8.Layout.Height = 36;
            CustomWidgetView_8.Layout.Margin.Top = 20;
            CustomWidgetView_8.Layout.Margin.Left = 20;
            CustomWidgetView_8.ResumeLayout(true);
            CustomWidgetView_0.Children.Add(CustomWidgetView_8);
            com.zalvono.ui.Widgets.ImageView CustomWidgetView_9 = new com.zalvono.ui.Widgets.ImageView();
            CustomWidgetView_9.SuspendLayout();
            CustomWidgetView_9.Source = new com.zalvono.ui.FileReference();
            CustomWidgetView_9.Source.Path = "Resources\\Default\\default_pet.png";
            CustomWidgetView_9.RenderBackColor = null;
            CustomWidgetView_9.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
            CustomWidgetView_9.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
            CustomWidgetView_9.InstanceName = "ivPetImage";
            CustomWidgetView_9.Layout.Width = 34;
            CustomWidgetView_9.Layout.Height = 34;
            CustomWidgetView_9.Layout.Margin.Top = 20;
            CustomWidgetView_9.Layout.Margin.Left = 20;
            CustomWidgetView_9.ResumeLayout(true);
            CustomWidgetView_0.Children.Add(CustomWidgetView_9);
            // Text block in the star column, centred vertically and wrapping.
            com.zalvono.ui.Widgets.FormattedTextView CustomWidgetView_10 = new com.zalvono.ui.Widgets.FormattedTextView();
            CustomWidgetView_10.SuspendLayout();
            CustomWidgetView_10.NoWrap = false;
            CustomWidgetView_10.InstanceName = "ftvInfo";
            CustomWidgetView_10.Layout.Col = 2;
            CustomWidgetView_10.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            CustomWidgetView_10.Style.ForeColor2 = null;
            CustomWidgetView_10.Style.HintColor = null;
            CustomWidgetView_10.Style.Opacity = 1;
            CustomWidgetView_10.Style.FontSize = (int?)10;
            CustomWidgetView_10.ResumeLayout(true);
            CustomWidgetView_0.Children.Add(CustomWidgetView_10);
            // Date label in the same column, aligned to the bottom and right so it sits in the
            // lower right corner of the text area; its initial text is replaced on the first
            // UpdateUI.
            com.zalvono.ui.Widgets.TextView CustomWidgetView_11 = new com.zalvono.ui.Widgets.TextView();
            CustomWidgetView_11.SuspendLayout();
            CustomWidgetView_11.Text = "Today";
            CustomWidgetView_11.AutoSize = false;
            CustomWidgetView_11.InstanceName = "tvDate";
            CustomWidgetView_11.Layout.Col = 2;
            CustomWidgetView_11.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
            CustomWidgetView_11.Style.ForeColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
            CustomWidgetView_11.Style.ForeColor2 = null;
            CustomWidgetView_11.Style.HintColor = null;
            CustomWidgetView_11.Style.Opacity = 1;
            CustomWidgetView_11.Style.TextAlignment = com.zalvono.ui.TextAlignment.Right;
            CustomWidgetView_11.Style.FontSize = (int?)7;
            CustomWidgetView_11.ResumeLayout(true);
            CustomWidgetView_0.Children.Add(CustomWidgetView_11);
            // Unread dot, 12 across, right-aligned inside the 18-wide last column; UpdateUI shows
            // or hides it.
            com.zalvono.ui.Widgets.Circle CustomWidgetView_12 = new com.zalvono.ui.Widgets.Circle();
            CustomWidgetView_12.SuspendLayout();
            CustomWidgetView_12.ShowShadow = false;
            CustomWidgetView_12.OuterRay = 100;
            CustomWidgetView_12.InnerRay = 0;
            CustomWidgetView_12.InstanceName = "circleMessageToRead";
            CustomWidgetView_12.Layout.Col = 3;
            CustomWidgetView_12.Layout.Width = 12;
            CustomWidgetView_12.Layout.Height = 12;
            CustomWidgetView_12.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
            CustomWidgetView_12.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 213, 66);
            CustomWidgetView_12.Style.ForeColor2 = null;
            CustomWidgetView_12.Style.HintColor = null;
            CustomWidgetView_12.Style.Opacity = 1;
            CustomWidgetView_12.ResumeLayout(true);
            CustomWidgetView_0.Children.Add(CustomWidgetView_12);
            // A minimum height of 80 matches the 80-wide avatar column, so a row with short text
            // keeps a square avatar cell.
            CustomWidgetView_0.Layout.MinHeight = 80;
            CustomWidgetView_0.Layout.Margin.Top = 5;
            CustomWidgetView_0.Layout.Margin.Right = 10;
            CustomWidgetView_0.Layout.Margin.Bottom = 5;
            CustomWidgetView_0.Layout.Margin.Left = 10;
            CustomWidgetView_0.ResumeLayout(true);
            RootView.Children.Add(CustomWidgetView_0);
            RootView.RowDynamicHeight = true;
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            RootView.ResumeLayout(true);
        }
    }
}
