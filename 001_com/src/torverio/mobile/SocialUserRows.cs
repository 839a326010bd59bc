#pragma warning disable 1591

using System;

namespace com.torverio.mobile {
	public class rowSearchNear : com.zalvono.ui.Widgets.CustomWidget {
		
		private KMClient pKMClient;
		private SocialUserItem pItem;
		private com.zalvono.ui.ILResult pILResult;
		private com.zalvono.ui.ILResult pILResultPet;
		private com.zalvono.ui.Widgets.FText measureText;
		
		protected com.zalvono.ui.Widgets.ImageView ivUserImageDefault;
		protected com.zalvono.ui.Widgets.ImageView ivUserImage;
		protected com.zalvono.ui.Widgets.ImageView ivPetImageDefault;
		protected com.zalvono.ui.Widgets.ImageView ivPetImage;
		protected com.zalvono.ui.Widgets.FormattedTextView ftvInfo;
		protected com.zalvono.ui.Widgets.TextView tvDistance;
		protected com.zalvono.ui.Widgets.Button btnChat;
		
		public override void OnCreate() {
			pKMClient =  KMCore.GetClient();
			AttachEvents();
			
			// The five parts added below are addressed by index in SetText, so their order here
			// (name, label, pets, spacer, distance) must stay in step with Parts[0] to Parts[4].
			measureText = new com.zalvono.ui.Widgets.FText();
			measureText.FontName = "OpenSans";
			measureText.FontSize = 10;
			measureText.AddStyle("userName", "OpenSans", com.zalvono.ui.enumFontWeights.fwNormal, 10, ColorsUtils.Primary_220);
			measureText.AddStyle("normal", "OpenSans", com.zalvono.ui.enumFontWeights.fwNormal, 8, ColorsUtils.Primary_120);
			measureText.AddStyle("petName", "OpenSans", com.zalvono.ui.enumFontWeights.fwBold, 8, ColorsUtils.Primary_220);
			// The 2-point "space" style makes the blank line between the pets and the distance a
			// narrow gap rather than a full text line.
			measureText.AddStyle("space", "OpenSans", com.zalvono.ui.enumFontWeights.fwNormal, 2, ColorsUtils.Primary_120);
			measureText.AddStyle("distance", "OpenSans", com.zalvono.ui.enumFontWeights.fwNormal, 8, ColorsUtils.Primary_220);
			
			measureText.AddText("", "userName");
			measureText.AddText("", "normal");
			measureText.AddText("", "petName");
			measureText.AddText("", "space");
			measureText.AddText("", "distance");
		}
		/// <summary>
		/// Every visible part of the row except the chat button opens the profile, so a tap
		/// anywhere on the row behaves the same.
		/// </summary>
		private void AttachEvents()  {
			btnChat.Click +=  BtnChat_Click;
			ivUserImage.Click +=  IvUserImage_Click;
			ivUserImageDefault.Click +=  IvUserImage_Click;
			ivPetImage.Click +=  IvUserImage_Click;
			ivPetImageDefault.Click +=  IvUserImage_Click;
			ftvInfo.Click +=  IvUserImage_Click;
			tvDistance.Click +=  IvUserImage_Click;
		}
		/// <summary>
		/// The selected user is handed over through a static property, so it must be set before the
		/// page is opened.
		/// </summary>
		private void IvUserImage_Click(object sender, EventArgs e)  {
			vcUserSocialProfile.SelectedUser = pItem;
			ParentView.OpenPageInNewWindow(typeof(vcUserSocialProfile));
		}
		/// <summary>
		/// The other user is set on vcConversation before wndConversation opens, again through a
		/// static property.
		/// </summary>
		private void BtnChat_Click(object sender, EventArgs e)  {
			vcConversation.OtherUser = pItem;
			ParentView.OpenWindow(typeof(wndConversation));
		}
		private void IvChat_Click(object sender, EventArgs e)  {
		}
		public override object DataContext {
			get { return pItem; }
			set { 
				// The same item assigned again is ignored, so rebinding does not restart downloads
				// or rebuild the text.
				if ((object)pItem == value)
					return;
				// Handlers from the previous item's downloads are detached before the new item is
				// taken, so a late completion for a recycled row cannot draw the old user's
				// picture over the new one.
				if (pItem != null) {
					if (pILResult != null) {
						pILResult.OnCompletationEvent -=  pILResult_OnCompletationEvent;
						pILResult.OnDownloadError -=  pILResult_OnDownloadError;
						pILResult = null;
					}
					if (pILResultPet != null) {
						pILResultPet.OnCompletationEvent -=  pILResultPet_OnCompletationEvent;
						pILResultPet.OnDownloadError -=  pILResultPet_OnDownloadError;
						pILResultPet = null;
					}
				}
				pItem = (SocialUserItem)value;
				// A null item clears the reference but leaves the last texts and pictures on
				// screen; nothing is reset here.
				if (pItem != null)
					UpdateUI();
			}
		}
		private void UpdateUI() {
			SetText();
			
			// A row gets a remote image when either an ID or a cloud URL is present; with neither,
			// the default picture stays visible and no download starts.
			if (pItem.ImageID.HasValue || !string.IsNullOrEmpty(pItem.ImageCloudURL)) {
				LoadUserImage();
			}
			else {
				ivUserImageDefault.Layout.Visibility =  com.zalvono.ui.Visibility.Visible;
				ivUserImage.Layout.Visibility =  com.zalvono.ui.Visibility.Invisible;
			}
			if (pItem.PetImageID.HasValue || !string.IsNullOrEmpty(pItem.PetImageCloudURL)) {
				LoadPetImage();
			}
			else {
				ivPetImageDefault.Layout.Visibility =  com.zalvono.ui.Visibility.Visible;
				ivPetImage.Layout.Visibility =  com.zalvono.ui.Visibility.Invisible;
			}
		}
		/// <summary>
		/// Builds the info block, for example "Rex's owner\n", the owner label, "Fido, Luna\n",
		/// "\n" and the distance text. The same FText instance is reused for every item bound to
		/// this row.
		/// </summary>
		private void SetText()  {
			RunOnUIThread(() => {
				measureText.Parts[0].Text = pItem.Nickname + "\n";
				measureText.Parts[1].Text = CommonGetTText("owner_of", "");
				measureText.Parts[2].Text = pItem.PetsNames + "\n";
				measureText.Parts[3].Text = "\n";
				// DistanceMeters is read with .Value, so an item without a distance throws here;
				// the value is formatted with 0 decimals in the session's length unit.
				measureText.Parts[4].Text = CommonGetTText("distance_from_you", ViewHelper.DistanceToDescription((double)pItem.DistanceMeters.Value, 0, pKMClient.KMSession.AppSettings.LengthUnit));
				ftvInfo.FormattedText = measureText;
				// The row uses dynamic height, so the layout is notified after the text changes to
				// let the row resize to the new line count.
				ftvInfo.NotifyLayoutChanges();
			});
		}
		private void LoadUserImage()  {
			// Without a ParentView no loader is obtained, pILResult stays null and the user
			// picture keeps whatever visibility it had.
			if (ParentView != null) {
				pILResult = com.zalvono.ui.ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.ImageUrl(pItem.ImageID, pItem.ImageCloudURL, "small"));
				
				// A result that is already Ready is shown straight away without subscribing or
				// calling Start, so its completion event is never relied on.
				if (pILResult.State == com.zalvono.ui.CurrentState.Ready) {
					RunOnUIThread(() => {
						ivUserImage.SetBitmap(pILResult.Resource);
						ivUserImageDefault.Layout.Visibility =  com.zalvono.ui.Visibility.Invisible;
						ivUserImage.Layout.Visibility =  com.zalvono.ui.Visibility.Visible;
					});
				}
				else {
					RunOnUIThread(() => {
						ivUserImageDefault.Layout.Visibility =  com.zalvono.ui.Visibility.Visible;
						ivUserImage.Layout.Visibility =  com.zalvono.ui.Visibility.Invisible;
					});
					// Handlers are attached before Start so a download finishing quickly still
					// raises into this row.
					pILResult.OnCompletationEvent +=  pILResult_OnCompletationEvent;
					pILResult.OnDownloadError +=  pILResult_OnDownloadError;
					pILResult.Start();
				}
			}
		}
		/// <summary>
		/// On failure the default picture is shown again so the row never stays blank.
		/// </summary>
		private void pILResult_OnDownloadError(com.zalvono.ui.ILResult result, Exception ex)  {
			RunOnUIThread(() => {
					ivUserImageDefault.Layout.Visibility =  com.zalvono.ui.Visibility.Visible;
					ivUserImage.Layout.Visibility =  com.zalvono.ui.Visibility.Invisible;
			});
			System.Console.WriteLine("viewPetRenronix - Error downloading user image.");
		}
		/// <summary>
		/// Uses the result passed in rather than the field, since the field may already have been
		/// cleared by a rebind.
		/// </summary>
		private void pILResult_OnCompletationEvent(com.zalvono.ui.ILResult result)  {
			RunOnUIThread(() => {
					ivUserImage.SetBitmap(result.Resource);
					ivUserImageDefault.Layout.Visibility =  com.zalvono.ui.Visibility.Invisible;
					ivUserImage.Layout.Visibility =  com.zalvono.ui.Visibility.Visible;
			});
		}
		private void LoadPetImage()  {
			// Without a ParentView no loader is obtained, pILResultPet stays null and the pet
			// picture keeps whatever visibility it had.
			if (ParentView != null) {
				pILResultPet = com.zalvono.ui.ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.ImageUrl(pItem.PetImageID, pItem.PetImageCloudURL, "small"));
				
				// Same pattern as the user image: a Ready result is drawn at once, otherwise the
				// default picture is shown, events are wired and the download started.
				if (pILResultPet.State == com.zalvono.ui.CurrentState.Ready) {
					RunOnUIThread(() => {
						ivPetImage.SetBitmap(pILResultPet.Resource);
						ivPetImageDefault.Layout.Visibility =  com.zalvono.ui.Visibility.Invisible;
						ivPetImage.Layout.Visibility =  com.zalvono.ui.Visibility.Visible;
					});
				}
				else {
					RunOnUIThread(() => {
						ivPetImageDefault.Layout.Visibility =  com.zalvono.ui.Visibility.Visible;
						ivPetImage.Layout.Visibility =  com.zalvono.ui.Visibility.Invisible;
					});
					pILResultPet.OnCompletationEvent +=  pILResultPet_OnCompletationEvent;
					pILResultPet.OnDownloadError +=  pILResultPet_OnDownloadError;
					pILResultPet.Start();
				}
			}
		}
		/// <summary>
		/// On failure the default pet picture is shown again so the slot never stays blank.
		/// </summary>
		private void pILResultPet_OnDownloadError(com.zalvono.ui.ILResult result, Exception ex)  {
			RunOnUIThread(() => {
					ivPetImageDefault.Layout.Visibility =  com.zalvono.ui.Visibility.Visible;
					ivPetImage.Layout.Visibility =  com.zalvono.ui.Visibility.Invisible;
			});
			System.Console.WriteLine("viewPetRenronix - Error downloading pet image.");
		}
		/// <summary>
		/// Uses the result passed in rather than the field, since the field may already have been
		/// cleared by a rebind.
		/// </summary>
		private void pILResultPet_OnCompletationEvent(com.zalvono.ui.ILResult result)  {
			RunOnUIThread(() => {
					ivPetImage.SetBitmap(result.Resource);
					ivPetImageDefault.Layout.Visibility =  com.zalvono.ui.Visibility.Invisible;
					ivPetImage.Layout.Visibility =  com.zalvono.ui.Visibility.Visible;
			});
		}
		public rowSearchNear() {
			CreateViewComponents();
			ivUserImageDefault = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivUserImageDefault");
			ivUserImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivUserImage");
			ivPetImageDefault = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivPetImageDefault");
			ivPetImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivPetImage");
			ftvInfo = this.FindViewByInstanceName<com.zalvono.ui.Widgets.FormattedTextView>("ftvInfo");
			tvDistance = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvDistance");
			btnChat = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnChat");
		}
		private void CreateViewComponents() {
			RootView.SuspendLayout();
			DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			DesignOptions.LayoutName = "<Row>";
			DesignOptions.DesignWidth = 350;
			DesignOptions.DesignHeight = 0;
			DesignOptions.DesignOrientation = "Portrait";
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			RowInteraction = true;
			{
				RowDynamicHeight = true;
				RootView.ClipChildren = true;
				RootView.IsLoading = false;
				RootView.CloseKeyboardOnTap = true;
				RootView.LoadingPerc = 0;
				{
					// Three columns: 80 for the stacked pictures, a 10 gap, and the rest for the
					// text and chat button.
					global::com.zalvono.ui.Widgets.GridView o9_0_1;
					var o9_0_1_n = new  com.zalvono.ui.Widgets.GridView();
					o9_0_1_n.SuspendLayout();
					o9_0_1_n.ShowCellGrid = false;
					{
						com.zalvono.ui.ColDefinition o11_0_2;
						var o11_0_2_n = new  com.zalvono.ui.ColDefinition();
						o11_0_2_n.Width = new  com.zalvono.ui.GridLength(80, com.zalvono.ui.GridLengthType.DependantPixel);
						o11_0_2 = o11_0_2_n;
						o9_0_1 = o9_0_1_n;
						o9_0_1.ColDefinitions.Add(o11_0_2);
					}
					{
						com.zalvono.ui.ColDefinition o11_0_2;
						var o11_0_2_n = new  com.zalvono.ui.ColDefinition();
						o11_0_2_n.Width = new  com.zalvono.ui.GridLength(10, com.zalvono.ui.GridLengthType.DependantPixel);
						o11_0_2 = o11_0_2_n;
						o9_0_1 = o9_0_1_n;
						o9_0_1.ColDefinitions.Add(o11_0_2);
					}
					{
						com.zalvono.ui.ColDefinition o11_0_2;
						var o11_0_2_n = new  com.zalvono.ui.ColDefinition();
						o11_0_2_n.Width = new  com.zalvono.ui.GridLength(1.0, com.zalvono.ui.GridLengthType.Star);
						o11_0_2 = o11_0_2_n;
						o9_0_1 = o9_0_1_n;
						o9_0_1.ColDefinitions.Add(o11_0_2);
					}
					o9_0_1.ClipChildren = true;
					o9_0_1.IsLoading = false;
					o9_0_1.CloseKeyboardOnTap = true;
					o9_0_1.LoadingPerc = 0;
					{
						// Circle of 54 behind the 50 user picture leaves a 2 ring on each side.
						global::com.zalvono.ui.Widgets.Circle o10_0_1;
						var o10_0_1_n = new  com.zalvono.ui.Widgets.Circle();
						o10_0_1_n.SuspendLayout();
						o10_0_1_n.ShowShadow = false;
						o10_0_1_n.OuterRay = 100;
						o10_0_1_n.InnerRay = 0;
						o10_0_1_n.Layout.Width = 54;
						o10_0_1_n.Layout.Height = 54;
						o10_0_1_n.Style.ForeColor2 = null;
						o10_0_1_n.Style.HintColor = null;
						o10_0_1_n.Style.Opacity = 1.0;
						o10_0_1_n.Style.TextAlignment =  com.zalvono.ui.TextAlignment.Left;
						o10_0_1_n.Style.ClassName = "secondary_255_fore";
						o10_0_1_n.ResumeLayout(true);
						o10_0_1 = o10_0_1_n;
						o9_0_1.Children.Add(o10_0_1);
					}
					{
						// Each picture is a pair: a default view and a loaded view in the same
						// cell, and the code switches between them by visibility rather than
						// replacing the bitmap of one view.
						global::com.zalvono.ui.Widgets.ImageView o10_0_1;
						var o10_0_1_n = new  com.zalvono.ui.Widgets.ImageView();
						o10_0_1_n.SuspendLayout();
						o10_0_1_n.Source = new  com.zalvono.ui.FileReference();
						o10_0_1_n.Source.Path = "Resources\\Default\\default_user.png";
						o10_0_1_n.RenderBackColor = null;
						o10_0_1_n.ScaleMode =  com.zalvono.ui.Widgets.enumScaleMode.smCrop;
						o10_0_1_n.MaskMode =  com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
						o10_0_1_n.InstanceName = "ivUserImageDefault";
						o10_0_1_n.Layout.Width = 50;
						o10_0_1_n.Layout.Height = 50;
						o10_0_1_n.ResumeLayout(true);
						o10_0_1 = o10_0_1_n;
						o9_0_1.Children.Add(o10_0_1);
					}
					{
						global::com.zalvono.ui.Widgets.ImageView o10_0_1;
						var o10_0_1_n = new  com.zalvono.ui.Widgets.ImageView();
						o10_0_1_n.SuspendLayout();
						o10_0_1_n.Source = new  com.zalvono.ui.FileReference();
						o10_0_1_n.Source.Path = "Resources\\Default\\default_user.png";
						o10_0_1_n.RenderBackColor = null;
						o10_0_1_n.ScaleMode =  com.zalvono.ui.Widgets.enumScaleMode.smCrop;
						o10_0_1_n.MaskMode =  com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
						o10_0_1_n.InstanceName = "ivUserImage";
						o10_0_1_n.Layout.Width = 50;
						o10_0_1_n.Layout.Height = 50;
						o10_0_1_n.ResumeLayout(true);
						o10_0_1 = o10_0_1_n;
						o9_0_1.Children.Add(o10_0_1);
					}
					{
						global::com.zalvono.ui.Widgets.ImageView o10_0_1;
						var o10_0_1_n = new  com.zalvono.ui.Widgets.ImageView();
						o10_0_1_n.SuspendLayout();
						o10_0_1_n.Source = new  com.zalvono.ui.FileReference();
						o10_0_1_n.Source.Path = "Resources\\Default\\default_pet.png";
						o10_0_1_n.RenderBackColor = null;
						o10_0_1_n.ScaleMode =  com.zalvono.ui.Widgets.enumScaleMode.smCrop;
						o10_0_1_n.MaskMode =  com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
						o10_0_1_n.InstanceName = "ivPetImageDefault";
						o10_0_1_n.Layout.Width = 36;
						o10_0_1_n.Layout.Height = 36;
						// The 20 top and left margins place the 36 pet picture overlapping the
						// lower right of the 50 user picture.
						o10_0_1_n.Layout.Margin.Top = 20;
						o10_0_1_n.Layout.Margin.Left = 20;
						o10_0_1_n.ResumeLayout(true);
						o10_0_1 = o10_0_1_n;
						o9_0_1.Children.Add(o10_0_1);
					}
					{
						global::com.zalvono.ui.Widgets.ImageView o10_0_1;
						var o10_0_1_n = new  com.zalvono.ui.Widgets.ImageView();
						o10_0_1_n.SuspendLayout();
						o10_0_1_n.Source = new  com.zalvono.ui.FileReference();
						o10_0_1_n.Source.Path = "Resources\\Default\\default_pet.png";
						o10_0_1_n.RenderBackColor = null;
						o10_0_1_n.ScaleMode =  com.zalvono.ui.Widgets.enumScaleMode.smCrop;
						o10_0_1_n.MaskMode =  com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
						o10_0_1_n.InstanceName = "ivPetImage";
						o10_0_1_n.Layout.Width = 36;
						o10_0_1_n.Layout.Height = 36;
						o10_0_1_n.Layout.Margin.Top = 20;
						o10_0_1_n.Layout.Margin.Left = 20;
						o10_0_1_n.ResumeLayout(true);
						o10_0_1 = o10_0_1_n;
						o9_0_1.Children.Add(o10_0_1);
					}
					{
						global::com.zalvono.ui.Widgets.FormattedTextView o10_0_1;
						var o10_0_1_n = new  com.zalvono.ui.Widgets.FormattedTextView();
						o10_0_1_n.SuspendLayout();
						o10_0_1_n.NoWrap = false;
						o10_0_1_n.InstanceName = "ftvInfo";
						o10_0_1_n.Layout.Col = 2;
						o10_0_1_n.Layout.VerticalAlignment =  com.zalvono.ui.VerticalAlignment.Center;
						o10_0_1_n.Style.ForeColor2 = null;
						o10_0_1_n.Style.HintColor = null;
						o10_0_1_n.Style.Opacity = 1.0;
						o10_0_1_n.Style.FontSize = 10;
						o10_0_1_n.ResumeLayout(true);
						o10_0_1 = o10_0_1_n;
						o9_0_1.Children.Add(o10_0_1);
					}
					{
						global::com.zalvono.ui.Widgets.TextView o10_0_1;
						var o10_0_1_n = new  com.zalvono.ui.Widgets.TextView();
						o10_0_1_n.SuspendLayout();
						o10_0_1_n.Text = "km";
						o10_0_1_n.AutoSize = false;
						o10_0_1_n.InstanceName = "tvDistance";
						o10_0_1_n.Layout.Col = 2;
						// This distance label starts collapsed and is never filled in; the
						// distance is shown inside ftvInfo instead, though the label still opens
						// the profile when tapped.
						o10_0_1_n.Layout.Visibility =  com.zalvono.ui.Visibility.Collapse;
						o10_0_1_n.Layout.VerticalAlignment =  com.zalvono.ui.VerticalAlignment.Bottom;
						o10_0_1_n.Style.ForeColor =  new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
						o10_0_1_n.Style.ForeColor2 = null;
						o10_0_1_n.Style.HintColor = null;
						o10_0_1_n.Style.Opacity = 1.0;
						o10_0_1_n.Style.TextAlignment =  com.zalvono.ui.TextAlignment.Right;
						o10_0_1_n.Style.FontSize = 7;
						o10_0_1_n.ResumeLayout(true);
						o10_0_1 = o10_0_1_n;
						o9_0_1.Children.Add(o10_0_1);
					}
					{
						global::com.zalvono.ui.Widgets.Button o10_0_1;
						var o10_0_1_n = new  com.zalvono.ui.Widgets.Button();
						o10_0_1_n.SuspendLayout();
						o10_0_1_n.Title = "Button";
						o10_0_1_n.IconMargin.Top = 4;
						o10_0_1_n.IconMargin.Right = 4;
						o10_0_1_n.IconMargin.Bottom = 4;
						o10_0_1_n.IconMargin.Left = 4;
						o10_0_1_n.ContentHorizontalAlignment =  com.zalvono.ui.HorizontalAlignment.Stretch;
						o10_0_1_n.ContentVerticalAlignment =  com.zalvono.ui.VerticalAlignment.Stretch;
						o10_0_1_n.State =  com.zalvono.ui.Widgets.enumCurrentState.csNormal;
						o10_0_1_n.LoadingAnimationBehavior =  com.zalvono.ui.enumLoadingAnimationBehavior.respect;
						o10_0_1_n.NormalState.Title = "Button";
						o10_0_1_n.NormalState.Icon =  new com.zalvono.ui.FileReference();
						o10_0_1_n.NormalState.Icon.Path = "Resources\\Social\\message.png";
						o10_0_1_n.NormalState.SourceID = "";
						o10_0_1_n.NormalState.Style.ForeColor2 = null;
						o10_0_1_n.NormalState.Style.HintColor = null;
						o10_0_1_n.NormalState.Style.Opacity = 1.0;
						o10_0_1_n.NormalState.Style.TextAlignment =  com.zalvono.ui.TextAlignment.Center;
						o10_0_1_n.DisabledState.Icon = null;
						o10_0_1_n.DisabledState.Style.ForeColor2 = null;
						o10_0_1_n.DisabledState.Style.HintColor = null;
						o10_0_1_n.DisabledState.Style.Opacity = 1.0;
						o10_0_1_n.HighlightedState.Icon = null;
						o10_0_1_n.HighlightedState.Style.ForeColor2 = null;
						o10_0_1_n.HighlightedState.Style.HintColor = null;
						o10_0_1_n.HighlightedState.Style.Opacity = 1.0;
						o10_0_1_n.SelectedState.Icon = null;
						o10_0_1_n.SelectedState.Style.ForeColor2 = null;
						o10_0_1_n.SelectedState.Style.HintColor = null;
						o10_0_1_n.SelectedState.Style.Opacity = 1.0;
						o10_0_1_n.ImagePosition =  com.zalvono.ui.Widgets.enumImagePosition.ipTop;
						o10_0_1_n.IconScale =  com.zalvono.ui.Widgets.enumScaleMode.smScale;
						o10_0_1_n.ImageSize = 40;
						o10_0_1_n.ButtonStyle =  com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
						o10_0_1_n.CloseKeyboardOnTap = true;
						o10_0_1_n.IsLoading = false;
						o10_0_1_n.LoadingPerc = 0;
						o10_0_1_n.InstanceName = "btnChat";
						// The chat button shares column 2 with the text, aligned right, so it sits
						// over the end of the text area.
						o10_0_1_n.Layout.Col = 2;
						o10_0_1_n.Layout.Width = 50;
						o10_0_1_n.Layout.Height = 50;
						o10_0_1_n.Layout.HorizontalAlignment =  com.zalvono.ui.HorizontalAlignment.Right;
						o10_0_1_n.Layout.VerticalAlignment =  com.zalvono.ui.VerticalAlignment.Center;
						o10_0_1_n.ResumeLayout(true);
						o10_0_1 = o10_0_1_n;
						o9_0_1.Children.Add(o10_0_1);
					}
					// MinHeight 80 keeps the row at least as tall as the picture stack even when
					// the text is short.
					o9_0_1.Layout.MinHeight = 80;
					o9_0_1.Layout.Margin.Top = 5;
					o9_0_1.Layout.Margin.Right = 10;
					o9_0_1.Layout.Margin.Bottom = 5;
					o9_0_1.Layout.Margin.Left = 10;
					o9_0_1.RowInteraction = true;
					o9_0_1.ResumeLayout(true);
					o9_0_1 = null;
					RootView.Children.Add(o9_0_1_n);
				}
				RootView.RowInteraction = true;
				RootView.RowDynamicHeight = true;
				CloseKeyboardOnTap = true;
				IsLoading = false;
				LoadingPerc = 0;
			}
			RootView.ResumeLayout(true);
		}
	}
	public class rowUserSocialProfileDescription : com.zalvono.ui.Widgets.CustomWidget {
		
		private string pItem;
		
		protected com.zalvono.ui.Widgets.TextView tvDescription;
		
		public override void OnCreate() {
			AttachEvents();
		}
		private void AttachEvents()  {
		}
		/// <summary>
		/// Unlike the search row, a null value keeps the previous description on screen.
		/// </summary>
		public override object DataContext {
			get { return pItem; }
			set { 
				pItem = (string)value;
				if (pItem != null) {
					tvDescription.Text = pItem;
				}
			}
		}
		public rowUserSocialProfileDescription() {
			CreateViewComponents();
			tvDescription = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvDescription");
		}
		private void CreateViewComponents() {
			RootView.SuspendLayout();
			DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			DesignOptions.LayoutName = "<Row>";
			DesignOptions.DesignWidth = 350;
			DesignOptions.DesignHeight = 0;
			DesignOptions.DesignOrientation = "Portrait";
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			RowInteraction = true;
			{
				global::com.zalvono.ui.Widgets.ImageView o5_0_1;
				var o5_0_1_n = new  com.zalvono.ui.Widgets.ImageView();
				o5_0_1_n.SuspendLayout();
				o5_0_1_n.Source = new  com.zalvono.ui.FileReference();
				o5_0_1_n.Source.Path = "Resources\\Social\\quotation.png";
				o5_0_1_n.RenderBackColor = null;
				o5_0_1_n.ScaleMode =  com.zalvono.ui.Widgets.enumScaleMode.smScale;
				o5_0_1_n.Layout.Width = 50;
				o5_0_1_n.Layout.Height = 50;
				o5_0_1_n.Layout.Margin.Top = 10;
				o5_0_1_n.Layout.Margin.Right = 10;
				o5_0_1_n.Layout.Margin.Bottom = 10;
				o5_0_1_n.Layout.Margin.Left = 10;
				o5_0_1_n.Layout.HorizontalAlignment =  com.zalvono.ui.HorizontalAlignment.Left;
				o5_0_1_n.Layout.VerticalAlignment =  com.zalvono.ui.VerticalAlignment.Top;
				o5_0_1_n.ResumeLayout(true);
				o5_0_1 = o5_0_1_n;
				RootView.Children.Add(o5_0_1);
			}
			{
				global::com.zalvono.ui.Widgets.TextView o5_0_1;
				var o5_0_1_n = new  com.zalvono.ui.Widgets.TextView();
				o5_0_1_n.SuspendLayout();
				o5_0_1_n.Text = "Text";
				o5_0_1_n.NoWrap = false;
				o5_0_1_n.InstanceName = "tvDescription";
				// The 50 top margin places the text below the 50 quotation image plus its 10
				// margin would suggest a 60 start, so the text can overlap the bottom edge of the
				// image.
				o5_0_1_n.Layout.Margin.Top = 50;
				o5_0_1_n.Layout.Margin.Right = 20;
				o5_0_1_n.Layout.Margin.Bottom = 50;
				o5_0_1_n.Layout.Margin.Left = 20;
				o5_0_1_n.Style.ForeColor =  new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
				o5_0_1_n.Style.ForeColor2 = null;
				o5_0_1_n.Style.HintColor = null;
				o5_0_1_n.Style.Opacity = 1.0;
				o5_0_1_n.Style.FontSize = 9;
				o5_0_1_n.ResumeLayout(true);
				o5_0_1 = o5_0_1_n;
				RootView.Children.Add(o5_0_1);
			}
			RootView.RowInteraction = true;
			RootView.ResumeLayout(true);
		}
	}
}
#pragma warning restore 1591
