/*
 * Displays one VitaPostItem as a status-message row: a circular pet picture on the left, a framed
 * panel with the sender, the message text and the date, and an icon chosen by the item's
 * ViewLayout. The constructor first builds the whole widget tree in code, then finds the widgets
 * it updates again by their InstanceName strings. OnCreate stores the client used to look up pets,
 * and that must happen before a non-null item is bound, because UpdateUI reads it. Binding an item
 * through DataContext subscribes to its PropertyChanged and refreshes the row. Text changes are
 * posted to the UI thread, while the pet picture is loaded through ImageLoaderManager. pItem and
 * pILResultPetImage are the shared state that lets late callbacks tell whether they still belong
 * to the current item and image load.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.ComponentModel;
using Android.Widget;
using Android.Graphics;

namespace com.torverio.mobile {
    public class rowVitaStatusMessageShadow : CustomWidget {

        /// <summary>
        /// Item currently bound through DataContext; null while the row is unbound, which the
        /// UI-thread lambdas check before touching it.
        /// </summary>
        VitaPostItem pItem;
        /// <summary>
        /// Set in OnCreate; UpdateUI reads its PetRenronixColl to decide whether the item's PetID
        /// names a known pet.
        /// </summary>
        KMClient pKMClient;
        /// <summary>
        /// The image load most recently requested by LoadPetImage. Completion callbacks compare
        /// against it, so only this load may set the picture; it is not cleared when the item
        /// changes.
        /// </summary>
        ILResult pILResultPetImage;

        /// <summary>
        /// These fields are filled in the constructor by matching the InstanceName values assigned
        /// in CreateViewComponents, so renaming either side breaks the link.
        /// </summary>
        protected com.zalvono.ui.Widgets.ImageView ivPetImage;
        protected com.zalvono.ui.Widgets.ImageView topBooble;
        protected com.zalvono.ui.Widgets.ImageView leftBooble;
        protected com.zalvono.ui.Widgets.ImageView rightBooble;
        protected com.zalvono.ui.Widgets.ImageView bottomBooble;
        protected com.zalvono.ui.Widgets.Panel panelMessage;
        protected com.zalvono.ui.Widgets.TextView tvSender;
        protected com.zalvono.ui.Widgets.TextView tvMessage;
        protected com.zalvono.ui.Widgets.TextView tvDate;
        protected com.zalvono.ui.Widgets.ImageView ivIcon;

        /// <summary>
        /// Fetches the client before any data is bound; UpdateUI dereferences pKMClient without a
        /// null check.
        /// </summary>
        public override void OnCreate () {

            pKMClient = KMCore.GetClient ();
            AttachEvents ();

        }
        private void AttachEvents () {
        }

        /// <summary>
        /// Getter returns the bound item. The setter moves the PropertyChanged subscription from
        /// the old item to the new one and refreshes the row.
        /// </summary>
        public override object  DataContext {
            get {
                return pItem;
                
            }
            set {

                // Rebinding the same reference returns early; without this the handler would be
                // removed and added again and the whole row redrawn for nothing.
                if (pItem == value) {
                    
                    return;
                }

                // Unsubscribes the previous item so its later changes no longer redraw this row
                // with the new item's data.
                if (pItem != null) {
                    
                    pItem.PropertyChanged -= PItem_PropertyChanged;
                    
                }

                // A reference cast: null passes through, while a value of any other type throws
                // InvalidCastException after the old item was already unsubscribed.
                pItem = (VitaPostItem)value;

                // When null is bound, UpdateUI is not called, so the widgets keep showing the
                // previous item's content.
                if (pItem != null) {
                    
                    pItem.PropertyChanged += PItem_PropertyChanged;

                    UpdateUI ();
                    
                }
            }
        }

        /// <summary>
        /// Any property change redraws the whole row; e.PropertyName is not inspected.
        /// </summary>
        void PItem_PropertyChanged (object sender, PropertyChangedEventArgs e) {

            UpdateUI ();
        }
        /// <summary>
        /// Builds the row from pItem. A pet found in the client's collection gets its name and its
        /// picture; otherwise the sender is hidden and the default pet image is shown. In both
        /// cases the message, the date and the icon are set in the same way.
        /// </summary>
        void UpdateUI () {

            // The culture comes from the app's dictionary rather than the device, and its short
            // date and time patterns are captured here for the lambdas below.
            System.Globalization.CultureInfo myDic = ViewHelper.GetCultureInfoAccordingToDictionary ();
            string patternDate = myDic.DateTimeFormat.ShortDatePattern;
            string patternTime = myDic.DateTimeFormat.ShortTimePattern;

            // The pet entry is read before the UI-thread lambda runs, so the lambda uses that
            // captured _pet even if the collection changes in between.
            if (pKMClient.KMPetRenronix.PetRenronixColl.ContainsKey (pItem.PetID)) {

                PetRenronix _pet = pKMClient.KMPetRenronix.PetRenronixColl [pItem.PetID, true];

                // Work is marshalled because UpdateUI can run from a PropertyChanged raised on any
                // thread. The lambda checks pItem again because DataContext may be set to null
                // before it executes.
                RunOnUIThread (() => {

                    if (pItem == null)
                        return;

                    this.tvSender.Layout.Visibility = Visibility.Visible;
                    this.tvSender.Text = _pet.Name;

                    // Title and Comment go on two lines; a null part becomes an empty string in
                    // the concatenation, leaving just the line break.
                    this.tvMessage.Text = pItem.Title + "\n" + pItem.Comment;

                    // Only the date part is compared with DateTime.Today. An item stamped at 14:05
                    // today shows the lower-cased "today_upcase" translation plus the short time.
                    // An item from an earlier day shows the short date, then the short time.
                    if (pItem.Date.Date.Equals (System.DateTime.Today))
                        this.tvDate.Text = this.CommonGetTText ("today_upcase").ToLowerInvariant () + " " + pItem.Date.ToString (patternTime, myDic);
                    else
                        this.tvDate.Text = pItem.Date.ToString (patternDate, myDic) + " " + pItem.Date.ToString (patternTime, myDic);


                    SetMessageIcon ();

                });

                // Runs on the calling thread, not inside the lambda; LoadPetImage itself posts to
                // the UI thread where it touches the widget.
                LoadPetImage (_pet);

            } else {

                // Stops the load started for a previously shown pet from reporting back. Its
                // result would still equal pILResultPetImage, so the completion handler would
                // otherwise paint that pet over the default image.
                DetachPetImageEvents ();

                RunOnUIThread (() => {

                    if (pItem == null)
                        return;

                    // SourceID is cleared before the default ID is assigned, so that assignment
                    // always follows a different value.
                    ivPetImage.SourceID = "";
                    ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;

                    // Without a pet there is no name to show, so the sender line is hidden.
                    this.tvSender.Layout.Visibility = Visibility.Invisible;

                    this.tvMessage.Text = pItem.Title + "\n" + pItem.Comment;

                    if (pItem.Date.Date.Equals (System.DateTime.Today))
                        this.tvDate.Text = this.CommonGetTText ("today_upcase").ToLowerInvariant () + " " + pItem.Date.ToString (patternTime, myDic);
                    else
                        this.tvDate.Text = pItem.Date.ToString (patternDate, myDic) + " " + pItem.Date.ToString (patternTime, myDic);

                    SetMessageIcon ();

                });
            }

        }

        /// <summary>
        /// Maps five ViewLayout values to icon files. For any other value the switch has no
        /// default, so ivIcon keeps the icon it already had: the play icon from
        /// CreateViewComponents or the one set for an earlier item.
        /// </summary>
        void SetMessageIcon () {

            switch (pItem.ViewLayout) {

                case VitaPostViewLayout.VPVLStatusMessage_SUN:

                    this.ivIcon.Source.Path = @"Resources\Icons\Vita\status_message_sun.png";

                    break;

                case VitaPostViewLayout.VPVLStatusMessage_SLEEP:

                    this.ivIcon.Source.Path = @"Resources\Icons\Vita\status_message_sleep.png";

                    break;

                case VitaPostViewLayout.VPVLStatusMessage_WALK:

                    this.ivIcon.Source.Path = @"Resources\Icons\Vita\status_message_walk.png";

                    break;

                case VitaPostViewLayout.VPVLStatusMessage_RUN:

                    this.ivIcon.Source.Path = @"Resources\Icons\Vita\status_message_run.png";

                    break;

                case VitaPostViewLayout.VPVLStatusMessage_STEPS:

                    this.ivIcon.Source.Path = @"Resources\Icons\Vita\status_message_steps.png";
                    
                    break;
            }
        }


        /// <summary>
        /// Detaches from the previous load, then asks ImageLoaderManager for the "small" image at
        /// the URL that ViewHelper.PetImageUrl2 builds from the pet's image ID and cloud URL. A
        /// result already in the Ready state is shown at once; otherwise the handlers are attached
        /// and the load is started.
        /// </summary>
        void LoadPetImage (PetRenronix _pet) {

            DetachPetImageEvents ();

            pILResultPetImage = com.zalvono.ui.ImageLoaderManager.GetInstance (this.ParentView).GetILResult (ViewHelper.PetImageUrl2 (_pet.ImageID, _pet.ImageCloudURL, "small"));

            // A null result leaves ivPetImage showing whatever it had before, and no handlers are
            // attached.
            if (pILResultPetImage != null) {

                if (pILResultPetImage.State == com.zalvono.ui.CurrentState.Ready) {

                    RunOnUIThread (() => {

                        ivPetImage.SetBitmap (pILResultPetImage.Resource);

                    });

                } else {

                    // The handlers are added before Start, so a completion or error raised by
                    // Start is still delivered to this row.
                    pILResultPetImage.OnCompletationEvent += Result_OnCompletationEvent;
                    pILResultPetImage.OnDownloadError += Result_OnDownloadError;
                    pILResultPetImage.Start ();

                }

            }
        }
        /// <summary>
        /// Removing a delegate that is not subscribed does nothing in C#, so this is harmless to
        /// call when no load was pending. The field itself keeps its value.
        /// </summary>
        void DetachPetImageEvents () {

            if (pILResultPetImage != null) {

                pILResultPetImage.OnCompletationEvent -= Result_OnCompletationEvent;
                pILResultPetImage.OnDownloadError -= Result_OnDownloadError;

            }
        }
        /// <summary>
        /// Falls back to the default pet image on the UI thread, using the same clear-then-set step
        /// as UpdateUI. The failure is only written to the console.
        /// </summary>
        void Result_OnDownloadError (ILResult result, Exception ex) {

            RunOnUIThread (() => {

                ivPetImage.SourceID = "";
                ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;

            });

            Console.WriteLine ("viewPetRenronix - Error downloading pet image.");

        }
        /// <summary>
        /// Posted to the UI thread, where the result is checked against pILResultPetImage at run
        /// time. A row rebound to another pet therefore ignores the earlier pet's finished
        /// download.
        /// </summary>
        void Result_OnCompletationEvent (ILResult result) {

            RunOnUIThread (() => {

                if (result != pILResultPetImage)
                    return;

                ivPetImage.SetBitmap (result.Resource);

            });
        }

        /// <summary>
        /// CreateViewComponents must run first: the lookups below find widgets only by the
        /// InstanceName values it assigns.
        /// </summary>
        public rowVitaStatusMessageShadow () {

            CreateViewComponents ();

            ivPetImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView> ("ivPetImage");
            panelMessage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel> ("panelMessage");
            topBooble = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView> ("topBooble");
            leftBooble = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView> ("leftBooble");
            rightBooble = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView> ("rightBooble");
            bottomBooble = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView> ("bottomBooble");
            tvSender = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView> ("tvSender");
            tvMessage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView> ("tvMessage");
            tvDate = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView> ("tvDate");
            ivIcon = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView> ("ivIcon");

        }

        /// <summary>
        /// Builds the widget tree by hand. Each widget is wrapped in
        /// SuspendLayout/ResumeLayout(true), and RootView stays suspended until every child has
        /// been added at the end. The tree is a main grid holding the pet panel, a spacer and the
        /// message panel, plus a small indicator image placed directly on RootView.
        /// </summary>
        void CreateViewComponents () {

            RootView.SuspendLayout ();

            DesignOptions = new com.zalvono.ui.iViewDesignOptions ();
            DesignOptions.LayoutName = "<Row>";
            // DesignHeight 0 together with RowDynamicHeight set on both this widget and RootView
            // leaves the row height to its content.
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";

            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RowDynamicHeight = true;

            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new com.zalvono.ui.ARGBColor (255, 255, 255, 255);
            Style.Opacity = 1d;

            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            // Main grid: pet image | spacer | message
            com.zalvono.ui.Widgets.GridView gridMain = new com.zalvono.ui.Widgets.GridView ();
            gridMain.SuspendLayout ();
            gridMain.ShowCellGrid = false;

            // Main grid columns: 66 for the pet, 16 for the spacer, and a star column for the
            // message. On the 350 design width minus the 15 margin on each side (320), the star
            // column would get 320 − 66 − 16 = 238 if it takes what remains.
            com.zalvono.ui.ColDefinition colPet = new com.zalvono.ui.ColDefinition ();
            colPet.Width = new com.zalvono.ui.GridLength (66d, com.zalvono.ui.GridLengthType.DependantPixel);
            gridMain.ColDefinitions.Add (colPet);

            com.zalvono.ui.ColDefinition colSpacer = new com.zalvono.ui.ColDefinition ();
            colSpacer.Width = new com.zalvono.ui.GridLength (16d, com.zalvono.ui.GridLengthType.DependantPixel);
            gridMain.ColDefinitions.Add (colSpacer);

            com.zalvono.ui.ColDefinition colMessage = new com.zalvono.ui.ColDefinition ();
            colMessage.Width = new com.zalvono.ui.GridLength (1d, com.zalvono.ui.GridLengthType.Star);
            gridMain.ColDefinitions.Add (colMessage);

            gridMain.ClipChildren = true;
            gridMain.IsLoading = false;
            gridMain.CloseKeyboardOnTap = true;
            gridMain.LoadingPerc = 0d;

            // Pet image panel
            com.zalvono.ui.Widgets.Panel panelPet = new com.zalvono.ui.Widgets.Panel ();
            panelPet.SuspendLayout ();
            panelPet.ClipChildren = true;
            panelPet.IsLoading = false;
            panelPet.CloseKeyboardOnTap = true;
            panelPet.LoadingPerc = 0d;

            // The 68×68 circle and the 50×50 pet image are both children of panelPet and both
            // centred vertically. The pet image is cropped and masked to a circle.
            com.zalvono.ui.Widgets.ImageView circleView = new com.zalvono.ui.Widgets.ImageView ();
            circleView.SuspendLayout ();
            circleView.Source = new com.zalvono.ui.FileReference ();
            circleView.Source.Path = @"Resources\Images\Vita\StatusMessages\circle.png";
            circleView.RenderBackColor = null;
            circleView.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            circleView.Layout.Width = 68;
            circleView.Layout.Height = 68;
            circleView.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            circleView.ResumeLayout (true);
            panelPet.Children.Add (circleView);

            com.zalvono.ui.Widgets.ImageView petImageView = new com.zalvono.ui.Widgets.ImageView ();
            petImageView.SuspendLayout ();
            petImageView.Source = new com.zalvono.ui.FileReference ();
            petImageView.Source.Path = @"Resources\Default\default_pet.png";
            petImageView.RenderBackColor = null;
            petImageView.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
            petImageView.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
            // Must match the name looked up in the constructor and assigned to ivPetImage.
            petImageView.InstanceName = "ivPetImage";
            petImageView.TrackAction = true;
            petImageView.Layout.Width = 50;
            petImageView.Layout.Height = 50;
            petImageView.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            petImageView.ResumeLayout (true);
            panelPet.Children.Add (petImageView);

            panelPet.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            panelPet.ResumeLayout (true);
            gridMain.Children.Add (panelPet);

            // Message panel
            com.zalvono.ui.Widgets.Panel messagePanel = new com.zalvono.ui.Widgets.Panel ();
            messagePanel.SuspendLayout ();
            messagePanel.ClipChildren = true;
            messagePanel.IsLoading = false;
            messagePanel.CloseKeyboardOnTap = true;
            messagePanel.LoadingPerc = 0d;

            // Bubble frame: top / middle / bottom
            com.zalvono.ui.Widgets.GridView gridBubble = new com.zalvono.ui.Widgets.GridView ();
            gridBubble.SuspendLayout ();

            // Bubble frame rows: 20 for the top edge, a star row in the middle, and 20 for the
            // bottom edge. The top and bottom images have the same fixed height of 20.
            com.zalvono.ui.RowDefinition rowTop = new com.zalvono.ui.RowDefinition ();
            rowTop.Height = new com.zalvono.ui.GridLength (20d, com.zalvono.ui.GridLengthType.DependantPixel);
            gridBubble.RowDefinitions.Add (rowTop);

            com.zalvono.ui.RowDefinition rowMiddle = new com.zalvono.ui.RowDefinition ();
            rowMiddle.Height = new com.zalvono.ui.GridLength (1d, com.zalvono.ui.GridLengthType.Star);
            gridBubble.RowDefinitions.Add (rowMiddle);

            com.zalvono.ui.RowDefinition rowBottom = new com.zalvono.ui.RowDefinition ();
            rowBottom.Height = new com.zalvono.ui.GridLength (20d, com.zalvono.ui.GridLengthType.DependantPixel);
            gridBubble.RowDefinitions.Add (rowBottom);

            gridBubble.ShowCellGrid = false;
            gridBubble.ClipChildren = true;
            gridBubble.IsLoading = false;
            gridBubble.CloseKeyboardOnTap = true;
            gridBubble.LoadingPerc = 0d;

            com.zalvono.ui.Widgets.ImageView topBubbleView = new com.zalvono.ui.Widgets.ImageView ();
            topBubbleView.SuspendLayout ();
            topBubbleView.Source = new com.zalvono.ui.FileReference ();
            topBubbleView.Source.Path = @"Resources\Images\Vita\StatusMessages\top.png";
            topBubbleView.RenderBackColor = null;
            topBubbleView.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smStretch;
            topBubbleView.InstanceName = "topBooble";
            topBubbleView.Layout.Height = 20;
            topBubbleView.ResumeLayout (true);
            gridBubble.Children.Add (topBubbleView);

            // The middle row holds a 15 / star / 16 column grid whose side columns carry the
            // stretched left and right edge images.
            com.zalvono.ui.Widgets.GridView gridMiddle = new com.zalvono.ui.Widgets.GridView ();
            gridMiddle.SuspendLayout ();
            gridMiddle.ShowCellGrid = false;

            com.zalvono.ui.ColDefinition colLeft = new com.zalvono.ui.ColDefinition ();
            colLeft.Width = new com.zalvono.ui.GridLength (15d, com.zalvono.ui.GridLengthType.DependantPixel);
            gridMiddle.ColDefinitions.Add (colLeft);

            com.zalvono.ui.ColDefinition colCenter = new com.zalvono.ui.ColDefinition ();
            colCenter.Width = new com.zalvono.ui.GridLength (1d, com.zalvono.ui.GridLengthType.Star);
            gridMiddle.ColDefinitions.Add (colCenter);

            com.zalvono.ui.ColDefinition colRight = new com.zalvono.ui.ColDefinition ();
            colRight.Width = new com.zalvono.ui.GridLength (16d, com.zalvono.ui.GridLengthType.DependantPixel);
            gridMiddle.ColDefinitions.Add (colRight);

            gridMiddle.ClipChildren = true;
            gridMiddle.IsLoading = false;
            gridMiddle.CloseKeyboardOnTap = true;
            gridMiddle.LoadingPerc = 0d;

            com.zalvono.ui.Widgets.ImageView leftBubbleView = new com.zalvono.ui.Widgets.ImageView ();
            leftBubbleView.SuspendLayout ();
            leftBubbleView.Source = new com.zalvono.ui.FileReference ();
            leftBubbleView.Source.Path = @"Resources\Images\Vita\StatusMessages\left.png";
            leftBubbleView.RenderBackColor = null;
            leftBubbleView.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smStretch;
            leftBubbleView.InstanceName = "leftBooble";
            // No Col is set, so the left edge image stays in the first column.
            leftBubbleView.ResumeLayout (true);
            gridMiddle.Children.Add (leftBubbleView);

            com.zalvono.ui.Widgets.ImageView rightBubbleView = new com.zalvono.ui.Widgets.ImageView ();
            rightBubbleView.SuspendLayout ();
            rightBubbleView.Source = new com.zalvono.ui.FileReference ();
            rightBubbleView.Source.Path = @"Resources\Images\Vita\StatusMessages\right.png";
            rightBubbleView.RenderBackColor = null;
            rightBubbleView.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smStretch;
            rightBubbleView.InstanceName = "rightBooble";
            // Col 2 places the right edge image in the 16-wide last column of gridMiddle.
            rightBubbleView.Layout.Col = 2;
            rightBubbleView.ResumeLayout (true);
            gridMiddle.Children.Add (rightBubbleView);

            // Row 1 is the star row of gridBubble, between the two fixed edges.
            gridMiddle.Layout.Row = 1;
            gridMiddle.ResumeLayout (true);
            gridBubble.Children.Add (gridMiddle);

            com.zalvono.ui.Widgets.ImageView bottomBubbleView = new com.zalvono.ui.Widgets.ImageView ();
            bottomBubbleView.SuspendLayout ();
            bottomBubbleView.Source = new com.zalvono.ui.FileReference ();
            bottomBubbleView.Source.Path = @"Resources\Images\Vita\StatusMessages\bottom.png";
            bottomBubbleView.RenderBackColor = null;
            bottomBubbleView.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smStretch;
            bottomBubbleView.InstanceName = "bottomBooble";
            // Row 2 is the bottom 20-high row of gridBubble.
            bottomBubbleView.Layout.Row = 2;
            bottomBubbleView.Layout.Height = 20;
            bottomBubbleView.ResumeLayout (true);
            gridBubble.Children.Add (bottomBubbleView);

            gridBubble.ResumeLayout (true);
            messagePanel.Children.Add (gridBubble);

            // Texts
            com.zalvono.ui.Widgets.LinearLayout layoutText = new com.zalvono.ui.Widgets.LinearLayout ();
            layoutText.SuspendLayout ();
            layoutText.ClipChildren = true;
            layoutText.Orientation = com.zalvono.ui.Orientation.Vertical;
            layoutText.IsLoading = false;
            layoutText.CloseKeyboardOnTap = true;
            layoutText.LoadingPerc = 0d;

            com.zalvono.ui.Widgets.TextView senderView = new com.zalvono.ui.Widgets.TextView ();
            senderView.SuspendLayout ();
            senderView.Text = "Pet name";
            senderView.AutoSize = false;
            senderView.InstanceName = "tvSender";
            senderView.Layout.Row = 1;
            senderView.Layout.Margin.Top = 5d;
            senderView.Layout.Margin.Right = 5d;
            senderView.Layout.Margin.Left = 5d;
            // The three texts use the same last three colour components (57, 65, 55) and differ
            // only in the first: 255 for the sender, 160 for the message, 120 for the date.
            senderView.Style.ForeColor = new com.zalvono.ui.ARGBColor (255, 57, 65, 55);
            senderView.Style.ForeColor2 = null;
            senderView.Style.HintColor = null;
            senderView.Style.Opacity = 1d;
            senderView.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
            senderView.Style.FontSize = 9;
            senderView.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            senderView.ResumeLayout (true);
            layoutText.Children.Add (senderView);

            com.zalvono.ui.Widgets.TextView messageView = new com.zalvono.ui.Widgets.TextView ();
            messageView.SuspendLayout ();
            messageView.Text = "Message";
            // NoWrap false lets the two-line Title/Comment text wrap inside the star column.
            messageView.NoWrap = false;
            messageView.InstanceName = "tvMessage";
            messageView.Layout.Margin.Top = 3d;
            messageView.Layout.Margin.Right = 5d;
            messageView.Layout.Margin.Left = 5d;
            messageView.Style.ForeColor = new com.zalvono.ui.ARGBColor (160, 57, 65, 55);
            messageView.Style.ForeColor2 = null;
            messageView.Style.HintColor = null;
            messageView.Style.BackColor = new com.zalvono.ui.ARGBColor (0, 255, 255, 255);
            messageView.Style.Opacity = 1d;
            messageView.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
            messageView.Style.FontSize = 7;
            messageView.ResumeLayout (true);
            layoutText.Children.Add (messageView);

            com.zalvono.ui.Widgets.TextView dateView = new com.zalvono.ui.Widgets.TextView ();
            dateView.SuspendLayout ();
            dateView.Text = "Text";
            dateView.InstanceName = "tvDate";
            dateView.Layout.Margin.Top = 2d;
            dateView.Layout.Margin.Right = 5d;
            dateView.Layout.Margin.Bottom = 5d;
            dateView.Layout.Margin.Left = 5d;
            dateView.Style.ForeColor = new com.zalvono.ui.ARGBColor (120, 57, 65, 55);
            dateView.Style.ForeColor2 = null;
            dateView.Style.HintColor = null;
            dateView.Style.Opacity = 1d;
            // The date is right-aligned, unlike the left-aligned sender and message.
            dateView.Style.TextAlignment = com.zalvono.ui.TextAlignment.Right;
            dateView.Style.FontSize = 6;
            dateView.ResumeLayout (true);
            layoutText.Children.Add (dateView);

            layoutText.Layout.Margin.Top = 10d;
            layoutText.Layout.Margin.Right = 10d;
            layoutText.Layout.Margin.Bottom = 10d;
            layoutText.Layout.Margin.Left = 10d;
            layoutText.Style.ForeColor2 = null;
            layoutText.Style.HintColor = null;
            layoutText.Style.BackColor = new com.zalvono.ui.ARGBColor (255, 255, 255, 255);
            layoutText.Style.Opacity = 1d;
            layoutText.ResumeLayout (true);
            messagePanel.Children.Add (layoutText);

            // Message icon
            com.zalvono.ui.Widgets.ImageView iconView = new com.zalvono.ui.Widgets.ImageView ();
            iconView.SuspendLayout ();
            iconView.Source = new com.zalvono.ui.FileReference ();
            // Placeholder icon; SetMessageIcon replaces it only for the five status-message
            // layouts it knows.
            iconView.Source.Path = @"Resources\Icons\Activity\play_icon.png";
            iconView.RenderBackColor = null;
            iconView.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            iconView.InstanceName = "ivIcon";
            iconView.Layout.Width = 18;
            iconView.Layout.Height = 18;
            iconView.Layout.Margin.Top = 15d;
            iconView.Layout.Margin.Right = 10d;
            iconView.Layout.Margin.Bottom = 15d;
            iconView.Layout.Margin.Left = 10d;
            iconView.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
            iconView.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            iconView.ResumeLayout (true);
            messagePanel.Children.Add (iconView);

            // Col 2 puts the message panel in the star column of gridMain, after the pet and
            // spacer columns.
            messagePanel.InstanceName = "panelMessage";
            messagePanel.Layout.Col = 2;
            messagePanel.Style.BorderColor = new com.zalvono.ui.ARGBColor (0, 255, 255, 255);
            messagePanel.Style.ForeColor2 = null;
            messagePanel.Style.HintColor = null;
            messagePanel.Style.BackColor = new com.zalvono.ui.ARGBColor (255, 255, 255, 255);
            messagePanel.Style.Opacity = 1d;
            // A new Thickness is created before its four sides are set to 1.
            messagePanel.Style.BorderWidth = new com.zalvono.ui.Thickness ();
            messagePanel.Style.BorderWidth.Top = 1d;
            messagePanel.Style.BorderWidth.Right = 1d;
            messagePanel.Style.BorderWidth.Bottom = 1d;
            messagePanel.Style.BorderWidth.Left = 1d;
            messagePanel.ResumeLayout (true);
            gridMain.Children.Add (messagePanel);

            gridMain.Layout.Margin.Top = 15d;
            gridMain.Layout.Margin.Right = 15d;
            gridMain.Layout.Margin.Bottom = 15d;
            gridMain.Layout.Margin.Left = 15d;
            gridMain.ResumeLayout (true);
            RootView.Children.Add (gridMain);

            // Bubble indicator
            com.zalvono.ui.Widgets.ImageView indicatorView = new com.zalvono.ui.Widgets.ImageView ();
            indicatorView.SuspendLayout ();
            indicatorView.Source = new com.zalvono.ui.FileReference ();
            indicatorView.Source.Path = @"Resources\Images\Vita\StatusMessages\indicator.png";
            indicatorView.RenderBackColor = null;
            indicatorView.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            // Empty name: the constructor never looks this view up.
            indicatorView.InstanceName = "";
            indicatorView.Layout.Col = 1;
            indicatorView.Layout.Width = 20;
            indicatorView.Layout.Height = 20;
            indicatorView.Layout.Margin.Top = 35d;
            indicatorView.Layout.Margin.Left = 80d;
            indicatorView.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
            indicatorView.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            indicatorView.ResumeLayout (true);
            RootView.Children.Add (indicatorView);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new com.zalvono.ui.ARGBColor (255, 255, 255, 255);
            RootView.Style.Opacity = 1d;
            RootView.RowDynamicHeight = true;

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;

            // Resumed last so RootView lays out once with the complete tree.
            RootView.ResumeLayout (true);

        }
            
    }
}
