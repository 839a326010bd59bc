/*
 * A list row that shows one post's square image and, when tapped, opens either a pet-protection
 * service page or a content URL, depending on the bound item's layout. The constructor builds the
 * view tree in code and then looks up the image view and loading indicator by instance name.
 * Assigning DataContext moves the PropertyChanged subscription to the new item, detaches and stops
 * any pending image load, and starts a new one. A load that is already ready is applied at once;
 * otherwise the bitmap is applied from the completion event, in both cases on the UI thread.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class rowVitaOnlyImage : CustomWidget
    {
        /// <summary>
        /// Bound item; null until DataContext is set. The tap handler and the image URL both read
        /// it.
        /// </summary>
        private VitaPostItem pItem;
        private KMClient pKMClient;
        /// <summary>
        /// Current image load, kept so it can be unsubscribed and stopped when the bound item
        /// changes.
        /// </summary>
        private ILResult pILResultPostElbero;

        protected ImageView ivImage;
        protected ActivityIndicator aiLoadingImage;

        public rowVitaOnlyImage()
        {
            // Must run before the lookups, which search for the instance names "ivImage" and
            // "aiLoadingImage" assigned while building the tree.
            CreateViewComponents();
            ivImage = this.FindViewByInstanceName<ImageView>("ivImage");
            aiLoadingImage = this.FindViewByInstanceName<ActivityIndicator>("aiLoadingImage");
        }

        public override void OnCreate()
        {
            // The tap handler dereferences this client, so OnCreate must have run before the row
            // receives taps.
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {
            ivImage.Click += new System.EventHandler(IvImage_Click);
        }

        private void IvImage_Click(object sender, EventArgs e)
        {
            // In a demo workspace a tap does nothing.
            if (pKMClient.WorkSpace.IsDemo)
                return;

            String ServiceSerial = "";
            enumServiceProvider ServiceType = enumServiceProvider.kspRenronix;

            // When the pet has no entry in the collection, the service page is opened with an
            // empty serial and the kspRenronix provider.
            if (pKMClient.KMPetRenronix.PetRenronixColl.ContainsKey(pItem.PetID))
            {
                // Serial and provider come from the same entry, keyed by the item's pet ID.
                ServiceSerial = pKMClient.KMPetRenronix.PetRenronixColl[pItem.PetID, true].RenronixSerial;
                ServiceType = pKMClient.KMPetRenronix.PetRenronixColl[pItem.PetID, true].ServiceProvider;
            }

            // Layouts other than these two cases ignore the tap.
            switch (pItem.ViewLayout)
            {
                case VitaPostViewLayout.VPVLOnlyImage_PetProtection:
                {
                    pKMClient.KMSession.OpenRenronixServicePage(ParentView.Window, ServiceSerial, ServiceType, "pet_protection_info");
                    break;
                }
                case VitaPostViewLayout.VPVLOnlyImage_FaunaLife:
                {
                    pKMClient.WorkSpace.SelectedAppContent = AppContent.FAUNA_LIFE;

                    string t = "";
                    t += "flmail=" + pKMClient.KMSession.UserData.EMail;

                    Window.OpenUrl(AppContentManager.GetURL(t));
                    break;
                }
            }
        }

        public override object DataContext
        {
            get
            {
                return pItem;
            }
            set
            {
                // Reassigning the same item returns early, so there is no reload and no second
                // subscription.
                if(pItem == value)
                    return;

                // Unsubscribing the old item stops its changes from reloading this row.
                if(pItem != null)
                    pItem.PropertyChanged -= PItem_PropertyChanged;

                pItem = (VitaPostItem) value;

                // The previous item's load is detached and stopped so its completion cannot paint
                // the old image onto a row now bound to another item.
                if (pILResultPostElbero != null)
                {
                    pILResultPostElbero.OnCompletationEvent -= pILResultPostElbero_OnCompletationEvent;
                    pILResultPostElbero.OnDownloadError -= PILResultPostElbero_OnDownloadError;
                    pILResultPostElbero.Stop();
                    pILResultPostElbero = null;
                }
                // With a null value nothing reloads, and the row keeps whatever bitmap it last
                // showed.
                if (pItem != null)
                {
                    pItem.PropertyChanged += PItem_PropertyChanged;
                    UpdateUI();
                }
            }
        }

        private void PItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change, whatever its name, triggers a full image reload.
            UpdateUI();
        }

        private void UpdateUI()
        {
            LoadPostImage();
        }

        private void LoadPostImage()
        {
            // Requests the "square" image variant. If the result is null, nothing loads and no
            // handlers are attached.
            pILResultPostElbero = com.zalvono.ui.ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.PostImageUrl(pItem, "square"));
            if (pILResultPostElbero != null)
            {
                // A ready result is applied without subscribing or starting. It is captured in a
                // local so the lambda uses this result even if the field is reassigned before the
                // UI thread runs it.
                if (pILResultPostElbero.State == CurrentState.Ready)
                {
                    ILResult readyResult = pILResultPostElbero;
                    RunOnUIThread(new Action(() =>
                    {
                        aiLoadingImage.Layout.Visibility = Visibility.Invisible;
                        ivImage.SetBitmap(readyResult.Resource);
                    }));
                    return;
                }

                // The handlers are attached before Start so that a completion raised while
                // starting still reaches this row.
                pILResultPostElbero.OnCompletationEvent += pILResultPostElbero_OnCompletationEvent;
                pILResultPostElbero.OnDownloadError += PILResultPostElbero_OnDownloadError;
                pILResultPostElbero.Start();
            }
        }

        private void PILResultPostElbero_OnDownloadError(com.zalvono.ui.ILResult result, Exception ex)
        {
        }

        private void pILResultPostElbero_OnCompletationEvent(com.zalvono.ui.ILResult result)
        {
            // Completion may arrive off the UI thread, so the view updates are marshalled. The
            // handler uses the result it is passed rather than the field.
            RunOnUIThread(new Action(() =>
            {
                aiLoadingImage.Layout.Visibility = Visibility.Invisible;
                ivImage.SetBitmap(result.Resource);
            }));
        }

        private void CreateViewComponents()
        {
            // Layout stays suspended while the tree is built and resumes once at the end.
            RootView.SuspendLayout();

            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";

            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RowInteraction = true;
            RowDynamicHeight = true;
            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new ARGBColor(15, 57, 65, 55);
            Style.Opacity = 1d;

            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            PanelAR pnlImage = new PanelAR();
            pnlImage.SuspendLayout();
            // Factors of 1 make the panel take the row's full width and height.
            pnlImage.FactorWidth = 1f;
            pnlImage.FactorHeight = 1f;
            pnlImage.ClipChildren = true;
            pnlImage.IsLoading = false;
            pnlImage.CloseKeyboardOnTap = true;
            pnlImage.LoadingPerc = 0d;

            ImageView imageView = new ImageView();
            imageView.SuspendLayout();
            imageView.Source = null;
            imageView.RenderBackColor = null;
            // This placeholder resource shows until SetBitmap replaces it with the loaded image,
            // and crop mode fills the panel.
            imageView.SourceID = "news_placeholder";
            imageView.ScaleMode = enumScaleMode.smCrop;
            imageView.InstanceName = "ivImage";
            imageView.RowInteraction = true;
            imageView.ResumeLayout(true);
            pnlImage.Children.Add(imageView);

            ActivityIndicator activityIndicator = new ActivityIndicator();
            activityIndicator.SuspendLayout();
            activityIndicator.InstanceName = "aiLoadingImage";
            activityIndicator.Layout.Width = 80;
            activityIndicator.Layout.Height = 80;
            activityIndicator.Layout.Margin.Top = 20d;
            activityIndicator.Layout.Margin.Right = 20d;
            activityIndicator.Layout.Margin.Bottom = 20d;
            activityIndicator.Layout.Margin.Left = 20d;
            // The indicator starts invisible, and both load paths only ever set it to Invisible.
            activityIndicator.Layout.Visibility = Visibility.Invisible;
            activityIndicator.ResumeLayout(true);
            pnlImage.Children.Add(activityIndicator);

            pnlImage.InstanceName = "";
            pnlImage.Layout.Margin.Bottom = 2d;
            pnlImage.ResumeLayout(true);
            RootView.Children.Add(pnlImage);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            RootView.Style.Opacity = 1d;
            RootView.RowInteraction = true;
            RootView.RowDynamicHeight = true;

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;

            // Resuming with true applies the layout of all children added above.
            RootView.ResumeLayout(true);
        }
    }
}
