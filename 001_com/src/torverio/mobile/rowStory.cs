/*
 * Draws one bubble in the stories strip for a user's stories: a ring whose colour shows whether
 * all stories were viewed, the user's picture, a smaller pet picture and the nickname. A tap on
 * any part reports "Select" to the parent list, which handles the opening. The bound UserStories
 * is watched through PropertyChanged. Any change redraws the bubble, and a change to
 * ViewedAllStories also asks the parent to refresh. Both pictures come from ImageLoaderManager
 * results: a ready result is applied at once, and a pending one is started with completion and
 * error handlers that switch between the loaded view and its default placeholder.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class rowStory : CustomWidget
    {
        /// <summary>
        /// The bound entry; this row stays subscribed to its PropertyChanged only while the entry
        /// is held here.
        /// </summary>
        UserStories pItem;
        /// <summary>
        /// Loader result for the user picture. Its handlers are attached only while a download is
        /// pending.
        /// </summary>
        ILResult pILResult;
        /// <summary>
        /// Loader result for the pet picture, handled the same way as the user picture.
        /// </summary>
        ILResult pILResultPet;

        protected Circle circleViewState; //Auto generated (don't change)
		protected ImageView ivUserImageDefault; //Auto generated (don't change)
		protected ImageView ivUserImage; //Auto generated (don't change)
		protected ImageView ivPetImageDefault; //Auto generated (don't change)
		protected ImageView ivPetImage; //Auto generated (don't change)
		protected TextView tvPetName; //Auto generated (don't change)

		#region Event handlers
		
		public override void OnCreate()
		{
            AttachEvents();
		}

        /// <summary>
        /// Every visible part of the bubble goes to one handler, so a tap anywhere on the bubble
        /// selects it.
        /// </summary>
        private void AttachEvents()
        {
            circleViewState.Click += OpenAction_Click;
            ivUserImage.Click += OpenAction_Click;
            ivUserImageDefault.Click += OpenAction_Click;
            ivPetImage.Click += OpenAction_Click;
            ivPetImageDefault.Click += OpenAction_Click;
            tvPetName.Click += OpenAction_Click;
        }

        private void OpenAction_Click(object sender, EventArgs e)
        {
            // The parent list's OnDoAction turns "Select" into a selection of this entry.
            DoActionOnParent(pItem, "Select");
        }

        #endregion

        #region ViewModel properties

        public override object DataContext
		{
			get { return pItem; }
			set
			{
				// The same object returns early, so its handlers are not attached twice.
				if((object)pItem == value)
					return;

                // Before switching entries, the row detaches from the old entry and from its
                // pending loads. After that, their events no longer reach this row.
                if (pItem != null)
                {
                    pItem.PropertyChanged -= PItem_PropertyChanged;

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
                    }
                }

                // A value that is not UserStories and not null throws InvalidCastException here.
                pItem = (UserStories)value;

                if (pItem != null)
                {
                    pItem.PropertyChanged += PItem_PropertyChanged;
                    UpdateUI();
                }
			}
        }

        private void PItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A change in viewed state asks the parent scroller to refresh its data. UpdateUI then
            // runs for this property and for every other property.
            if(e.PropertyName == "ViewedAllStories")
            {
                DoActionOnParent(pItem, "RefreshData");
            }
            UpdateUI();
        }

        #endregion

        private void UpdateUI()
        {
            // The ring colour and the nickname are set on the UI thread. pItem is checked again
            // inside because the lambda may run after the entry changed.
            RunOnUIThread(()=>
            {
                if (pItem == null) return;
                if (pItem.ViewedAllStories)
                {
                    circleViewState.Style.ForeColor = ColorsUtils.Platinum;
                }
                else
                {
                    circleViewState.Style.ForeColor = ColorsUtils.Secondary;
                }

                tvPetName.Text = pItem.ParentSocialUser.Nickname;
            });

            // A picture is loaded when either an image ID or a cloud URL is present. With both
            // missing, the default view is shown instead.
            if (pItem.ParentSocialUser.ImageID != null || !String.IsNullOrEmpty(pItem.ParentSocialUser.ImageCloudURL))
            {
                LoadUserImage();
            }
            else
            {
                // Both views share the same grid cell. Only one is made visible, and the
                // placeholder covers the missing picture.
                ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
            }

            if (pItem.ParentSocialUser.PetImageID != null || !String.IsNullOrEmpty(pItem.ParentSocialUser.PetImageCloudURL))
            {
                LoadPetImage();
            }
            else
            {
                ivPetImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                ivPetImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
            }
        }

        private void LoadUserImage()
        {
            // Without a ParentView there is no loader instance, so nothing is requested and the
            // views keep their current state.
            if (this.ParentView != null)
            {
                // Detaching from the previous result keeps a late completion for an older picture
                // from overwriting this one.
                if (pILResult != null)
                {
                    pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
                    pILResult.OnDownloadError -= pILResult_OnDownloadError;
                }
                // The URL is built from the image ID and the cloud URL with the "small" size.
                pILResult = ImageLoaderManager.GetInstance(this.ParentView).GetILResult(ViewHelper.ImageUrl(pItem.ParentSocialUser.ImageID, pItem.ParentSocialUser.ImageCloudURL, "small"));

                // A result that is already Ready is applied at once. Its copy in readyResult keeps
                // the lambda on this result even if pILResult is replaced before the lambda runs.
                if (pILResult.State == CurrentState.Ready)
                {
                    ILResult readyResult = pILResult;
                    RunOnUIThread(()=>
                    {
                        ivUserImage.SetBitmap(readyResult.Resource);
                        ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                        ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                    });
                }
                else
                {
                    // Handlers are attached before Start is called, so the result has them from
                    // the moment loading begins.
                    pILResult.OnCompletationEvent += pILResult_OnCompletationEvent;
                    pILResult.OnDownloadError += pILResult_OnDownloadError;
                    pILResult.Start();
                }
            }
        }

        /// <summary>
        /// A failed download shows the default user picture again and writes a line to the console.
        /// </summary>
        void pILResult_OnDownloadError(ILResult result, Exception ex)
        {
            RunOnUIThread(() =>
            {
                ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
            });

            Console.WriteLine("viewPetRenronix - Error downloading user image.");
        }

        /// <summary>
        /// Shows the bitmap of the result passed in and hides the placeholder.
        /// </summary>
        void pILResult_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(()=>
            {
                ivUserImage.SetBitmap(result.Resource);
                ivUserImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                ivUserImage.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
            });
        }

        /// <summary>
        /// Follows the same steps as LoadUserImage, using the pet ID, the pet URL and the pet
        /// views.
        /// </summary>
        private void LoadPetImage()
        {
            if (this.ParentView != null)
            {
                if (pILResultPet != null)
                {
                    pILResultPet.OnCompletationEvent -= pILResultPet_OnCompletationEvent;
                    pILResultPet.OnDownloadError -= pILResultPet_OnDownloadError;
                }
                pILResultPet = ImageLoaderManager.GetInstance(this.ParentView).GetILResult(ViewHelper.ImageUrl(pItem.ParentSocialUser.PetImageID, pItem.ParentSocialUser.PetImageCloudURL, "small"));

                if (pILResultPet.State == CurrentState.Ready)
                {
                    RunOnUIThread(()=>
                    {
                        ivPetImage.SetBitmap(pILResultPet.Resource);
                        ivPetImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                        ivPetImage.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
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
        /// A failed pet download shows the default pet picture and logs the failure.
        /// </summary>
        void pILResultPet_OnDownloadError(ILResult result, Exception ex)
        {
            RunOnUIThread(() =>
            {
                ivPetImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
                ivPetImage.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
            });

            Console.WriteLine("viewPetRenronix - Error downloading pet image.");
        }

        /// <summary>
        /// Shows the loaded pet bitmap and hides the pet placeholder.
        /// </summary>
        void pILResultPet_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(()=>
            {
                ivPetImage.SetBitmap(result.Resource);
                ivPetImageDefault.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
                ivPetImage.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
            });
        }

        #region Auto generated code (don't touch)
        /// <summary>
        /// CreateViewComponents builds every view as a local, so each field is found by instance
        /// name afterwards. AttachEvents in OnCreate depends on all six fields being set.
        /// </summary>
        public rowStory() : base()
		{
			//Auto generated (don't change)
			CreateViewComponents();
            circleViewState = this.FindViewByInstanceName<Circle>("circleViewState");
            ivUserImageDefault = this.FindViewByInstanceName<ImageView>("ivUserImageDefault");
            ivUserImage = this.FindViewByInstanceName<ImageView>("ivUserImage");
            ivPetImageDefault = this.FindViewByInstanceName<ImageView>("ivPetImageDefault");
            ivPetImage = this.FindViewByInstanceName<ImageView>("ivPetImage");
            tvPetName = this.FindViewByInstanceName<TextView>("tvPetName");
        }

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
            // The size of 84 by 100 matches the scroller height of 100 in the list row.
            Layout.Width = 84;
            Layout.Height = 100;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;

            GridView GridView1 = new GridView();
            GridView1.SuspendLayout();
            // Row 0 (70 units) holds the ring and both pictures, and row 1 (22 units) holds the
            // nickname.
            GridView1.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(70, GridLengthType.DependantPixel) });
            GridView1.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(22, GridLengthType.DependantPixel) });
            GridView1.ShowCellGrid = false;
            GridView1.ClipChildren = true;
            GridView1.IsLoading = false;
            GridView1.CloseKeyboardOnTap = true;
            GridView1.LoadingPerc = 0;
            // Outer ring; UpdateUI later replaces this starting colour depending on viewed state.
            Circle circleViewState = new Circle();
            circleViewState.SuspendLayout();
            circleViewState.ShowShadow = false;
            circleViewState.OuterRay = 100;
            circleViewState.InnerRay = 90;
            circleViewState.InstanceName = "circleViewState";
            circleViewState.Layout.Width = 58;
            circleViewState.Layout.Height = 58;
            circleViewState.Style.ForeColor = new ARGBColor(255, 189, 209, 45);
            circleViewState.Style.ForeColor2 = null;
            circleViewState.Style.HintColor = null;
            circleViewState.Style.Opacity = 1f;
            circleViewState.ResumeLayout(true);
            GridView1.Children.Add(circleViewState);
            // White filled disc (InnerRay 0) placed inside the ring; widths step down 58, 54 and
            // 50 from the ring to the disc to the picture.
            Circle Circle2 = new Circle();
            Circle2.SuspendLayout();
            Circle2.ShowShadow = false;
            Circle2.OuterRay = 100;
            Circle2.InnerRay = 0;
            Circle2.InstanceName = "";
            Circle2.Layout.Width = 54;
            Circle2.Layout.Height = 54;
            Circle2.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            Circle2.Style.ForeColor2 = null;
            Circle2.Style.HintColor = null;
            Circle2.Style.Opacity = 1f;
            Circle2.ResumeLayout(true);
            GridView1.Children.Add(Circle2);
            ImageView ivUserImageDefault = new ImageView();
            ivUserImageDefault.SuspendLayout();
            ivUserImageDefault.Source = new FileReference();
            ivUserImageDefault.Source.Path = "Resources\\Default\\default_user.png";
            ivUserImageDefault.RenderBackColor = null;
            ivUserImageDefault.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
            ivUserImageDefault.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
            ivUserImageDefault.InstanceName = "ivUserImageDefault";
            ivUserImageDefault.Layout.Width = 50;
            ivUserImageDefault.Layout.Height = 50;
            ivUserImageDefault.ResumeLayout(true);
            GridView1.Children.Add(ivUserImageDefault);
            ImageView ivUserImage = new ImageView();
            ivUserImage.SuspendLayout();
            ivUserImage.Source = new FileReference();
            ivUserImage.Source.Path = "Resources\\Default\\default_user.png";
            ivUserImage.RenderBackColor = null;
            ivUserImage.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
            ivUserImage.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
            ivUserImage.InstanceName = "ivUserImage";
            ivUserImage.Layout.Width = 50;
            ivUserImage.Layout.Height = 50;
            ivUserImage.ResumeLayout(true);
            GridView1.Children.Add(ivUserImage);
            ImageView ivPetImageDefault = new ImageView();
            ivPetImageDefault.SuspendLayout();
            ivPetImageDefault.Source = new FileReference();
            ivPetImageDefault.Source.Path = "Resources\\Default\\default_pet.png";
            ivPetImageDefault.RenderBackColor = null;
            ivPetImageDefault.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
            ivPetImageDefault.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
            ivPetImageDefault.InstanceName = "ivPetImageDefault";
            ivPetImageDefault.Layout.Width = 36;
            ivPetImageDefault.Layout.Height = 36;
            // The top and left margins of 20 offset the smaller pet picture within the same cell
            // as the user picture.
            ivPetImageDefault.Layout.Margin.Top = 20f;
            ivPetImageDefault.Layout.Margin.Left = 20f;
            ivPetImageDefault.ResumeLayout(true);
            GridView1.Children.Add(ivPetImageDefault);
            ImageView ivPetImage = new ImageView();
            ivPetImage.SuspendLayout();
            ivPetImage.Source = new FileReference();
            ivPetImage.Source.Path = "Resources\\Default\\default_pet.png";
            ivPetImage.RenderBackColor = null;
            ivPetImage.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
            ivPetImage.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
            ivPetImage.InstanceName = "ivPetImage";
            ivPetImage.Layout.Width = 36;
            ivPetImage.Layout.Height = 36;
            ivPetImage.Layout.Margin.Top = 20f;
            ivPetImage.Layout.Margin.Left = 20f;
            ivPetImage.ResumeLayout(true);
            GridView1.Children.Add(ivPetImage);
            TextView tvPetName = new TextView();
            tvPetName.SuspendLayout();
            tvPetName.Text = "Text";
            tvPetName.AutoSize = false;
            tvPetName.InstanceName = "tvPetName";
            // The nickname is the only view placed in row 1.
            tvPetName.Layout.Row = 1;
            tvPetName.Layout.Margin.Right = 2f;
            tvPetName.Layout.Margin.Left = 2f;
            tvPetName.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            tvPetName.Style.ForeColor2 = null;
            tvPetName.Style.HintColor = null;
            tvPetName.Style.Opacity = 1f;
            tvPetName.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            tvPetName.Style.FontSize = 7;
            tvPetName.ResumeLayout(true);
            GridView1.Children.Add(tvPetName);
            GridView1.Layout.Width = 84;
            GridView1.Layout.Height = 90;
            GridView1.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Center;
            GridView1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            GridView1.ResumeLayout(true);
            RootView.Children.Add(GridView1);
            RootView.Layout.Width = 84;
            RootView.Layout.Height = 100;
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            RootView.ResumeLayout(true);
        }
        #endregion

    }
}
