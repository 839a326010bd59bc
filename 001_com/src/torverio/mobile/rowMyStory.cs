/*
 * Shows one story row: a user picture inside a state ring, with either a pet picture or an
 * add-story icon over it, and a nickname below. Assigning DataContext moves event subscriptions
 * from the old UserStories item to the new one, then UpdateUI picks which views are visible and
 * starts image loads through ImageLoaderManager. Upload events from the item's TaskUploadStory set
 * the ring's colour and sweep while an upload runs. Each view change is posted through
 * RunOnUIThread. The constructor builds the view tree and looks views up by InstanceName before
 * OnCreate wires the clicks.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;
using System.ComponentModel;

namespace com.torverio.mobile
{
	public class rowMyStory : CustomWidget
	{
		/// <summary>
		/// The bound item, set only by the DataContext setter; its events stay subscribed for as
		/// long as it is bound.
		/// </summary>
		UserStories pItem;
		/// <summary>
		/// Loader result for the current user picture, kept so its handlers can be detached when a
		/// new load replaces it or the item changes.
		/// </summary>
		ILResult pILResult;
		/// <summary>
		/// Loader result for the current pet picture, kept for the same detaching as pILResult.
		/// </summary>
		ILResult pILResultPet;

		protected Arc arcViewState;
		protected ImageView ivUserImage;
		protected ImageView ivAddStory;
		protected ImageView ivPetImage;
		protected TextView tvPetName;

		/// <summary>
		/// Runs after the constructor has filled the view fields, so AttachEvents can subscribe to
		/// them.
		/// </summary>
		public override void OnCreate()
		{
			AttachEvents();
		}

		private void AttachEvents()
		{
			// The ring, user picture, pet picture and name all share one handler, so a tap on any
			// of them reports the same item.
			arcViewState.Click += new EventHandler(CallSelectedItem);
			ivUserImage.Click += new EventHandler(CallSelectedItem);
			ivPetImage.Click += new EventHandler(CallSelectedItem);
			tvPetName.Click += new EventHandler(CallSelectedItem);
		}

		/// <summary>
		/// Hands the bound item and an empty string to the parent; with nothing bound, the item
		/// passed is null.
		/// </summary>
		void CallSelectedItem(object sender, EventArgs e)
		{
			DoActionOnParent(pItem, "");
		}

		public override object DataContext
		{
			set
			{
				// Setting the same item again returns early, so its handlers are not attached a
				// second time, which would run UpdateUI twice for each property change.
				if (pItem == value) return;
				// Every handler added for the old item and its image loads is removed first, so
				// events from an item no longer shown cannot change this row.
				if (pItem != null)
				{
					pItem.PropertyChanged -= PItem_PropertyChanged;
					pItem.OnStoryUploadAborted -= PItem_OnStoryUploadAborted;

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

					if (pItem.TaskUploadStory != null)
					{
						pItem.TaskUploadStory.OnUploadStarted -= TaskUploadStory_OnUploadStarted;
						pItem.TaskUploadStory.OnUploadProgressChanged -= TaskUploadStory_OnUploadProgressChanged;
						pItem.TaskUploadStory.OnUploadError -= TaskUploadStory_OnUploadError;
						pItem.TaskUploadStory.OnUploadSuccess -= TaskUploadStory_OnUploadSuccess;
					}
				}

				// A non-null value that is not a UserStories throws InvalidCastException here;
				// null passes the cast.
				pItem = (UserStories)value;

				// With null assigned the views keep whatever they last showed, because UpdateUI is
				// not called.
				if (pItem != null)
				{
					pItem.PropertyChanged += PItem_PropertyChanged;
					pItem.OnStoryUploadAborted += PItem_OnStoryUploadAborted;

					// Upload handlers attach only to the task present at the moment of assignment.
					if(pItem.TaskUploadStory != null)
                    {
						pItem.TaskUploadStory.OnUploadStarted += TaskUploadStory_OnUploadStarted;
						pItem.TaskUploadStory.OnUploadProgressChanged += TaskUploadStory_OnUploadProgressChanged;
						pItem.TaskUploadStory.OnUploadError += TaskUploadStory_OnUploadError;
						pItem.TaskUploadStory.OnUploadSuccess += TaskUploadStory_OnUploadSuccess;
					}

					UpdateUI();
				}
			}
			get
			{
				return pItem;
			}
		}

        /// <summary>
        /// An aborted upload paints the ring in the secondary colour at 359, like a success, but
        /// leaves the pet picture's visibility as it is.
        /// </summary>
        private void PItem_OnStoryUploadAborted(object sender, EventArgs e)
        {
			RunOnUIThread(() =>
			{
				arcViewState.Style.ForeColor = ColorsUtils.Secondary;
				arcViewState.Angle = 359;
			});
		}

        /// <summary>
        /// On success the ring returns to the secondary colour and the pet picture, hidden when the
        /// upload started, is shown again.
        /// </summary>
        private void TaskUploadStory_OnUploadSuccess(string imageCloudURL)
        {
			RunOnUIThread(() =>
			{
				arcViewState.Style.ForeColor = ColorsUtils.Secondary;
				arcViewState.Angle = 359;
				ivPetImage.Layout.Visibility = Visibility.Visible;
			});
		}

		/// <summary>
		/// A failed upload leaves the ring full in red, and the pet and add icons stay as the start
		/// handler left them.
		/// </summary>
		private void TaskUploadStory_OnUploadError(object sender, EventArgs e)
        {
			RunOnUIThread(() =>
			{
				arcViewState.Style.ForeColor = ColorsUtils.Red;
				arcViewState.Angle = 359;
			});
		}

		/// <summary>
		/// Maps a 0 to 100 percentage onto the ring's sweep; for 50, 50 / 100 * 359 gives 179.5,
		/// which the cast truncates to 179, and 100 gives 359.
		/// </summary>
		private void TaskUploadStory_OnUploadProgressChanged(float percentage)
		{
			RunOnUIThread(() =>
			{
				int angle = 0;
				angle = (int)((percentage / 100) * 359);
				Console.WriteLine("Angle: " + angle);
				arcViewState.Angle = angle;
			});
		}

		/// <summary>
		/// Starting an upload shows the ring in orange and hides both the pet picture and the add
		/// icon; the sweep is left to the progress events.
		/// </summary>
		private void TaskUploadStory_OnUploadStarted(object sender, EventArgs e)
		{
			RunOnUIThread(() =>
			{
				arcViewState.Style.ForeColor = ColorsUtils.Orange;
				arcViewState.Layout.Visibility = Visibility.Visible;
				ivPetImage.Layout.Visibility = Visibility.Invisible;
				ivAddStory.Layout.Visibility = Visibility.Invisible;
			});
		}

		private void PItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			UpdateUI();
		}

		/// <summary>
		/// Chooses the ring, pet picture and add icon from the item's upload and story state, sets
		/// the nickname, and starts the user picture load.
		/// </summary>
		void UpdateUI()
		{
			RunOnUIThread(() =>
			{
				if (pItem == null) return;
				// While an upload runs the ring and icons are left to the upload handlers, and
				// only the nickname is refreshed.
				if (!pItem.IsUploadingStory)
				{
					arcViewState.Angle = 359;

					// With no stories the ring and pet picture are hidden and the add-story icon
					// takes their place.
					if (pItem.Stories.Count == 0)
					{
						arcViewState.Layout.Visibility = Visibility.Invisible;
						ivPetImage.Layout.Visibility = Visibility.Invisible;
						ivAddStory.Layout.Visibility = Visibility.Visible;
					}
					else
					{
						// The pet image loads only if an image ID or a cloud URL exists; otherwise
						// the bundled default pet picture is shown.
						if (pItem.ParentSocialUser.PetImageID != null || !string.IsNullOrEmpty(pItem.ParentSocialUser.PetImageCloudURL))
						{
							LoadPetImage();
						}
						else
						{
							ivPetImage.Source.Path = "Resources/Default/default_pet.png";
						}

						arcViewState.Style.ForeColor = ColorsUtils.Secondary;
						arcViewState.Layout.Visibility = Visibility.Visible;
						ivPetImage.Layout.Visibility = Visibility.Visible;
						ivAddStory.Layout.Visibility = Visibility.Invisible;
					}
				}

				tvPetName.Text = pItem.ParentSocialUser.Nickname;
			});

			// This check and the load run on the calling thread; LoadUserImage posts its own view
			// changes.
			if (pItem.ParentSocialUser.ImageID != null || !string.IsNullOrEmpty(pItem.ParentSocialUser.ImageCloudURL))
			{
				LoadUserImage();
			}
		}

		/// <summary>
		/// Fetches the small user picture and shows it at once when the loader already has it,
		/// otherwise waits for the loader's events.
		/// </summary>
		private void LoadUserImage()
		{
			// Without a ParentView no load is made and ivUserImage keeps its current picture.
			if (ParentView != null)
			{
				// The previous result's handlers come off first, so a late completion of an older
				// load cannot overwrite the new picture.
				if (pILResult != null)
				{
					pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
					pILResult.OnDownloadError -= pILResult_OnDownloadError;
				}
				// The URL is built from the image ID and cloud URL with the "small" size argument.
				pILResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.ImageUrl(pItem.ParentSocialUser.ImageID, pItem.ParentSocialUser.ImageCloudURL, "small"));
				if (pILResult.State == CurrentState.Ready)
				{
					// The lambda captures this local, so it shows this result even if another load
					// replaces the field before the UI thread runs it.
					ILResult readyResult = pILResult;
					RunOnUIThread(() =>
					{
						ivUserImage.SetBitmap(readyResult.Resource);
						ivUserImage.Layout.Visibility = Visibility.Visible;
					});
				}
				else
				{
					// Handlers are attached before Start so a completion raised by Start itself is
					// not missed.
					pILResult.OnCompletationEvent += pILResult_OnCompletationEvent;
					pILResult.OnDownloadError += pILResult_OnDownloadError;
					pILResult.Start();
				}
			}
		}

		/// <summary>
		/// A failed user picture load falls back to the bundled default user picture.
		/// </summary>
		private void pILResult_OnDownloadError(ILResult result, Exception ex)
		{
			RunOnUIThread(() =>
			{
				ivUserImage.Source.Path = "Resources/Default/default_user.png";
			});

			Console.WriteLine("viewPetRenronix - Error downloading user image.");
		}

		private void pILResult_OnCompletationEvent(ILResult result)
		{
			RunOnUIThread(() =>
			{
				ivUserImage.SetBitmap(result.Resource);
				ivUserImage.Layout.Visibility = Visibility.Visible;
			});
		}

		/// <summary>
		/// Same flow as LoadUserImage, using the pet image ID and cloud URL and the pet loader
		/// field.
		/// </summary>
		private void LoadPetImage()
		{
			if (ParentView != null)
			{
				if (pILResultPet != null)
				{
					pILResultPet.OnCompletationEvent -= pILResultPet_OnCompletationEvent;
					pILResultPet.OnDownloadError -= pILResultPet_OnDownloadError;
				}
				pILResultPet = ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.ImageUrl(pItem.ParentSocialUser.PetImageID, pItem.ParentSocialUser.PetImageCloudURL, "small"));

				if (pILResultPet.State == CurrentState.Ready)
				{
					ILResult readyResult = pILResultPet;
					RunOnUIThread(() => {
						ivPetImage.SetBitmap(readyResult.Resource);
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
		/// A failed pet picture load falls back to the bundled default pet picture.
		/// </summary>
		private void pILResultPet_OnDownloadError(ILResult result, Exception ex)
		{
			RunOnUIThread(() =>
			{
				ivPetImage.Source.Path = "Resources/Default/default_pet.png";
			});
			
			Console.WriteLine("viewPetRenronix - Error downloading pet image.");
		}

		private void pILResultPet_OnCompletationEvent(ILResult result)
		{
			RunOnUIThread(() =>
			{
				ivPetImage.SetBitmap(result.Resource);
				ivPetImage.Layout.Visibility = Visibility.Visible;
			});
		}

		/// <summary>
		/// CreateViewComponents has to run first, because the lookups below find views by the
		/// InstanceName values it assigns.
		/// </summary>
		public rowMyStory()
		{
			CreateViewComponents();

			// Each name must match an InstanceName set in CreateViewComponents for the field to
			// refer to that view.
			arcViewState = FindViewByInstanceName<Arc>("arcViewState");
			ivUserImage = FindViewByInstanceName<ImageView>("ivUserImage");
			ivAddStory = FindViewByInstanceName<ImageView>("ivAddStory");
			ivPetImage = FindViewByInstanceName<ImageView>("ivPetImage");
			tvPetName = FindViewByInstanceName<TextView>("tvPetName");
		}

		/// <summary>
		/// Builds the 84 by 100 row: a two-row grid whose first row holds the stacked ring, circle
		/// and pictures, and whose second row holds the name.
		/// </summary>
		private void CreateViewComponents()
		{
			// Each widget is configured between SuspendLayout and ResumeLayout(true), and the root
			// is resumed last, once all children are added.
			RootView.SuspendLayout();

			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "<Auto>";
			DesignOptions.DesignWidth = 0;
			DesignOptions.DesignHeight = 0;
			DesignOptions.DesignOrientation = "Portrait";
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			Layout.Width = 84d;
			Layout.Height = 100d;
			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0d;

			// The grid has two rows of 70 and 22 dependant pixels, for the pictures and the name.
			GridView grid = new GridView();
			grid.SuspendLayout();

			RowDefinition imageRow = new RowDefinition();
			imageRow.Height = new GridLength(70d, GridLengthType.DependantPixel);
			grid.RowDefinitions.Add(imageRow);

			RowDefinition nameRow = new RowDefinition();
			nameRow.Height = new GridLength(22d, GridLengthType.DependantPixel);
			grid.RowDefinitions.Add(nameRow);

			grid.ShowCellGrid = false;
			grid.ClipChildren = true;
			grid.IsLoading = false;
			grid.CloseKeyboardOnTap = true;
			grid.LoadingPerc = 0d;

			// The ring starts full, sweeping 360 degrees from StartAngle 270; the upload handlers
			// change its Angle and colour later.
			Arc stateArc = new Arc();
			stateArc.SuspendLayout();
			stateArc.CaptionAngle = 0;
			stateArc.CaptionWidth = 0;
			stateArc.LabelStyle = new Style();
			stateArc.LabelStyle.ForeColor2 = null;
			stateArc.LabelStyle.HintColor = null;
			stateArc.LabelStyle.Opacity = 1d;
			stateArc.GradientSweepAngle = 0;
			stateArc.MiddleGradientColor = null;
			stateArc.InnerRay = 0;
			stateArc.OuterRay = 100;
			stateArc.StartAngle = 270;
			stateArc.RenderedAngle = 360;
			stateArc.Angle = 360;
			stateArc.Animated = false;
			stateArc.ShowShadow = false;
			stateArc.InstanceName = "arcViewState";
			stateArc.Layout.Width = 58d;
			stateArc.Layout.Height = 58d;
			stateArc.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
			stateArc.Style.ForeColor2 = null;
			stateArc.Style.HintColor = null;
			stateArc.Style.Opacity = 1d;
			stateArc.ResumeLayout(true);
			grid.Children.Add(stateArc);

			// The circle has an empty InstanceName, so the constructor never looks it up; its size
			// of 54 sits between the ring's 58 and the user picture's 50.
			Circle backgroundCircle = new Circle();
			backgroundCircle.SuspendLayout();
			backgroundCircle.ShowShadow = false;
			backgroundCircle.OuterRay = 100;
			backgroundCircle.InnerRay = 0;
			backgroundCircle.InstanceName = "";
			backgroundCircle.Layout.Width = 54d;
			backgroundCircle.Layout.Height = 54d;
			backgroundCircle.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
			backgroundCircle.Style.ForeColor2 = null;
			backgroundCircle.Style.HintColor = null;
			backgroundCircle.Style.Opacity = 1d;
			backgroundCircle.ResumeLayout(true);
			grid.Children.Add(backgroundCircle);

			ImageView userImage = new ImageView();
			userImage.SuspendLayout();
			userImage.Source = new FileReference();
			userImage.Source.Path = "Resources\\Default\\default_user.png";
			userImage.RenderBackColor = null;
			userImage.ScaleMode = enumScaleMode.smCrop;
			userImage.MaskMode = enumMaskMode.mmCircle;
			userImage.InstanceName = "ivUserImage";
			userImage.Layout.Width = 50d;
			userImage.Layout.Height = 50d;
			userImage.ResumeLayout(true);
			grid.Children.Add(userImage);

			ImageView addStoryImage = new ImageView();
			addStoryImage.SuspendLayout();
			// The add icon is drawn from SourceID rather than a file path.
			addStoryImage.Source = null;
			addStoryImage.RenderBackColor = null;
			addStoryImage.SourceID = "add_icon";
			addStoryImage.ScaleMode = enumScaleMode.smScale;
			addStoryImage.InstanceName = "ivAddStory";
			addStoryImage.Layout.Width = 20d;
			addStoryImage.Layout.Height = 20d;
			addStoryImage.Layout.Margin.Top = 20d;
			addStoryImage.Layout.Margin.Left = 20d;
			addStoryImage.ResumeLayout(true);
			grid.Children.Add(addStoryImage);

			ImageView petImage = new ImageView();
			petImage.SuspendLayout();
			petImage.Source = new FileReference();
			petImage.Source.Path = "Resources\\Default\\default_pet.png";
			petImage.RenderBackColor = null;
			petImage.ScaleMode = enumScaleMode.smCrop;
			petImage.MaskMode = enumMaskMode.mmCircle;
			petImage.InstanceName = "ivPetImage";
			petImage.Layout.Width = 36d;
			petImage.Layout.Height = 36d;
			petImage.Layout.Margin.Top = 20d;
			petImage.Layout.Margin.Left = 20d;
			// The pet picture starts invisible; UpdateUI and the upload success handler make it
			// visible.
			petImage.Layout.Visibility = Visibility.Invisible;
			petImage.ResumeLayout(true);
			grid.Children.Add(petImage);

			TextView petNameText = new TextView();
			petNameText.SuspendLayout();
			petNameText.Text = "Text";
			petNameText.AutoSize = false;
			petNameText.InstanceName = "tvPetName";
			// Only the name view sets Layout.Row, placing it in the second, 22 dependant pixel
			// row.
			petNameText.Layout.Row = 1;
			petNameText.Layout.Margin.Right = 2d;
			petNameText.Layout.Margin.Left = 2d;
			petNameText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			petNameText.Style.ForeColor2 = null;
			petNameText.Style.HintColor = null;
			petNameText.Style.Opacity = 1d;
			petNameText.Style.TextAlignment = TextAlignment.Center;
			petNameText.Style.FontSize = 7;
			petNameText.ResumeLayout(true);
			grid.Children.Add(petNameText);

			grid.Layout.Width = 84d;
			grid.Layout.Height = 90d;
			grid.Layout.HorizontalAlignment = HorizontalAlignment.Center;
			grid.Layout.VerticalAlignment = VerticalAlignment.Center;
			grid.ResumeLayout(true);
			RootView.Children.Add(grid);

			RootView.Layout.Width = 84d;
			RootView.Layout.Height = 100d;
			CloseKeyboardOnTap = true;
			IsLoading = false;
			LoadingPerc = 0d;
			RootView.ResumeLayout(true);
		}
	}
}
