/*
 * Shows a user header row with a round avatar, a full name and an "@nickname" line taken from the
 * session's social user. UpdateUI is triggered in two ways: by the bound User's PropertiesChanged
 * event, and by the session SocialUser's PropertyChanged event, which OnCreate hooks once the
 * client is fetched. UpdateUI queues the text changes on the UI thread and then calls
 * LoadUserImage. That method either shows an image request that is already Ready or starts the
 * download and waits for its completion callback. pILResult holds the one request this row listens
 * to, and its handlers are detached at the start of each LoadUserImage call.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.ComponentModel;

namespace com.torverio.mobile
{    
	public class rowUserProfile : CustomWidget 
	{	
        /// <summary>
        /// Set in OnCreate. OnCreate must run before any DataContext is bound, because UpdateUI
        /// reads the session through this field.
        /// </summary>
        private KMClient pKMClient;	
        private com.torverio.mobile.User pItem;
        /// <summary>
        /// The image request currently listened to. It is kept so its handlers can be detached
        /// before a new request replaces it.
        /// </summary>
        private ILResult pILResult;

        #region Controls

        protected com.zalvono.ui.Widgets.ImageView ivUserImage;
        protected com.zalvono.ui.Widgets.TextView tvFullname;
        protected com.zalvono.ui.Widgets.TextView tvSocialUsername;
        protected com.zalvono.ui.Widgets.TextView tvDescription;
        
        #endregion
        
        public override void OnCreate()
		{
            // This must come before AttachEvents, which subscribes through
            // pKMClient.KMSession.SocialUser.
            pKMClient = KMCore.GetClient();
            //Attach Events
            AttachEvents();
		}
		
		private void AttachEvents()
		{
            pKMClient.KMSession.SocialUser.PropertyChanged += SocialUser_PropertyChanged;
        }

        /// <summary>
        /// UpdateUI reads pItem, so a SocialUser change that arrives before any DataContext is
        /// bound is ignored.
        /// </summary>
        private void SocialUser_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (pItem == null)
                return;
            UpdateUI();            
        }

        #region "DataContext handling"

        public override object DataContext 
		{ 
			get => pItem;
			set
			{
                // Null is ignored outright. Once bound, a user cannot be cleared: the row keeps
                // showing it and stays subscribed to it.
                if(value == null)
                    return;

                if(value == pItem)
					return;
                
                // Detaches from the previous user so its later changes no longer refresh this row.
                if (pItem != null)
                {
                    pItem.PropertiesChanged -= PItem_PropertiesChanged;
                }

				// A value that is not a User throws an invalid cast here, after the old handler
				// has already been removed.
				pItem = (com.torverio.mobile.User)value;
				
				if(pItem != null)
				{
                    pItem.PropertiesChanged += PItem_PropertiesChanged;
                    UpdateUI();
                }
            }
		}
        #endregion

        #region "property changed"

        /// <summary>
        /// Any change triggers a full refresh; the property names in the list are not inspected.
        /// </summary>
        private void PItem_PropertiesChanged(object sender, List<string> properties)
        {
            UpdateUI();
        }

        private void UpdateUI()
		{
            RunOnUIThread(() =>
            {
                // The nickname comes from the session's social user, not from the bound User,
                // which is why SocialUser changes also refresh this row.
                var nickName = pKMClient.KMSession.SocialUser.Nickname;                

                // The name falls back in order: Fullname, then Username, then FullName from saved
                // settings. For example, an empty Fullname with Username "user1" shows "user1".
                string userFullName = (string.IsNullOrEmpty(pItem.Fullname)) ? pItem.Username : pItem.Fullname;
                if (string.IsNullOrEmpty(userFullName))
                {
                    // Settings are loaded only when both name fields are null or empty.
                    var settings = SharedFunctions.LoadSettings(ZALVONOApplication.GetInstance().SettingsManager);
                    userFullName = settings.FullName;
                }
                
                tvFullname.Text = userFullName;

                // A null, empty or whitespace-only nickname hides the line and leaves its text
                // untouched. Otherwise the line is shown with an "@" prefix, so nickname "abc"
                // gives "@abc".
                if (string.IsNullOrWhiteSpace(nickName))
                {
                    tvSocialUsername.Layout.Visibility = Visibility.Invisible;
                }
                else
                {
                    tvSocialUsername.Layout.Visibility = Visibility.Visible;
                    tvSocialUsername.Text = $"@{nickName}"; 
                }
            });

            // Called on the caller's thread right after the text update is queued. The image paths
            // marshal their own bitmap updates onto the UI thread.
            LoadUserImage();
        }

		private void LoadUserImage()
		{									
			// Detaching with new delegate instances still removes the earlier subscription,
			// because C# matches handlers by target object and method.
			if(this.pILResult != null)
			{
				this.pILResult.OnCompletationEvent -= new OnCompletationHandler(this.pILResult_OnCompletationEvent);
				this.pILResult.OnDownloadError -= new OnDownloadErrorHandler(this.pILResult_OnDownloadError);
			}
						
            // Without a parent view no request is made. The previous pILResult stays stored with
            // its handlers already detached, so its result is not shown.
            if(this.ParentView != null)
            {
                // The request is obtained from the ImageLoaderManager for the parent view. Its URL
                // comes from ViewHelper.UserImageUrl for the bound user with size "small".
                this.pILResult = ImageLoaderManager.GetInstance(this.ParentView).GetILResult(ViewHelper.UserImageUrl(pItem, "small"));
                
                // A request already in the Ready state is shown at once and is neither subscribed
                // nor started. Otherwise both handlers are attached before Start, so a fast
                // completion cannot fire before anyone is listening.
                if(pILResult.State == CurrentState.Ready)
                {
                       RunOnUIThread(() =>
                       {                            
                            this.ivUserImage.SetBitmap(this.pILResult.Resource);					
						});
                }
                else
                {
                    pILResult.OnCompletationEvent += new OnCompletationHandler(this.pILResult_OnCompletationEvent);
                    pILResult.OnDownloadError += new OnDownloadErrorHandler(this.pILResult_OnDownloadError);
                    pILResult.Start();
                }
            }
        }

		/// <summary>
		/// A failed download only writes to the console. The image view keeps its current bitmap,
		/// which is the default avatar if nothing has loaded yet.
		/// </summary>
		private void pILResult_OnDownloadError(com.zalvono.ui.ILResult result, Exception ex) 
		{
			Console.WriteLine("viewPetRenronix - Error downloading pet image.");
		}

		/// <summary>
		/// Uses the result argument rather than the field, so the bitmap set is the one from the
		/// request that actually completed.
		/// </summary>
		private void pILResult_OnCompletationEvent(com.zalvono.ui.ILResult result) 
		{
            RunOnUIThread(() =>
            {                
                this.ivUserImage.SetBitmap(result.Resource);					
			});
        }

        #endregion
        /// <summary>
        /// CreateViewComponents must run first so that the four instance names exist for the
        /// lookups below.
        /// </summary>
        public rowUserProfile() 
		{
			//Create View Components
			CreateViewComponents();

            //Find Controls
            ivUserImage = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivUserImage" );
            tvFullname = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvFullname" );
            tvSocialUsername = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSocialUsername" );
            tvDescription = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvDescription" );

		}
		
		private void CreateViewComponents() {
			var __rw =  RootView;
            __rw.SuspendLayout();


			DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			DesignOptions.LayoutName = "<Row>";			
			DesignOptions.DesignWidth = 350;			
			DesignOptions.DesignHeight = 0;			
			DesignOptions.DesignOrientation = "Portrait";			
			
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			Style.ForeColor2 = null;			
			Style.HintColor = null;			
			Style.BackColor = new com.zalvono.ui.ARGBColor(A: 255, R: 255, G: 255, B: 255);			
			Style.Opacity = 1.0;			
			__rw.ClipChildren = true;
			__rw.IsLoading = false;
			__rw.CloseKeyboardOnTap = true;
			__rw.LoadingPerc = 0.0;
{
			// Column 0 is a fixed 75 units wide to hold the 75x75 avatar. Column 1 (1 star) takes
			// the rest of the width for the text stack.
			var __c0 = new com.zalvono.ui.Widgets.GridView();
			__c0.SuspendLayout();
			__c0.ShowCellGrid = false;
{
			var __cd0 = new ColDefinition();
			__cd0.Width = new GridLength(75.0, GridLengthType.DependantPixel);
			__c0.ColDefinitions.Add(__cd0);
}
{
			var __cd1 = new ColDefinition();
			__cd1.Width = new GridLength(1.0, GridLengthType.Star);
			__c0.ColDefinitions.Add(__cd1);
}
			__c0.ClipChildren = true;
			__c0.IsLoading = false;
			__c0.CloseKeyboardOnTap = true;
			__c0.LoadingPerc = 0.0;
{
			var __c1 = new com.zalvono.ui.Widgets.ImageView();
			__c1.SuspendLayout();
			// A default avatar file is shown until a downloaded bitmap replaces it. The image is
			// cropped and masked to a circle.
			__c1.Source = new com.zalvono.ui.FileReference();			
			__c1.Source.Path = "Resources\\Default\\default_user.png";			
			__c1.RenderBackColor = null;			
			__c1.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;			
			__c1.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;			
			__c1.InstanceName = "ivUserImage";
			__c1.Layout.Width = 75.0;
			__c1.Layout.Height = 75.0;
			__c1.ResumeLayout(true);
			__c0.Children.Add(__c1);

}
{
			var __c2 = new com.zalvono.ui.Widgets.LinearLayout();
			__c2.SuspendLayout();
			__c2.ClipChildren = true;
			__c2.Orientation = com.zalvono.ui.Orientation.Vertical;
			__c2.IsLoading = false;
			__c2.CloseKeyboardOnTap = true;
			__c2.LoadingPerc = 0.0;
{
			var __c3 = new com.zalvono.ui.Widgets.TextView();
			__c3.SuspendLayout();
			__c3.Text = "Nome Cognome";			
			__c3.InstanceName = "tvFullname";
			__c3.Style.ForeColor = new com.zalvono.ui.ARGBColor(A: 255, R: 57, G: 65, B: 55);			
			__c3.Style.ForeColor2 = null;			
			__c3.Style.HintColor = null;			
			__c3.Style.Opacity = 1.0;			
			__c3.Style.FontSize = 12;
			__c3.ResumeLayout(true);
			__c2.Children.Add(__c3);

}
{
			var __c4 = new com.zalvono.ui.Widgets.TextView();
			__c4.SuspendLayout();
			// Placeholder text that UpdateUI either replaces with "@nickname" or hides.
			__c4.Text = " ";			
			__c4.NoWrap = false;			
			__c4.AutoSize = false;			
			__c4.MultiLanguage = true;			
			__c4.InstanceName = "tvSocialUsername";
			__c4.Style.ForeColor = new com.zalvono.ui.ARGBColor(A: 160, R: 57, G: 65, B: 55);			
			__c4.Style.ForeColor2 = null;			
			__c4.Style.HintColor = null;			
			__c4.Style.Opacity = 1.0;			
			__c4.Style.FontSize = 7;			
			__c4.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
			__c4.ResumeLayout(true);
			__c2.Children.Add(__c4);

}
{
			var __c5 = new com.zalvono.ui.Widgets.TextView();
			__c5.SuspendLayout();
			// A fixed text key that UpdateUI does not change.
			__c5.Text = "evo_view_and_edit_user";			
			__c5.NoWrap = false;			
			__c5.AutoSize = false;			
			__c5.MultiLanguage = true;			
			__c5.InstanceName = "tvDescription";
			__c5.Style.ForeColor = new com.zalvono.ui.ARGBColor(A: 160, R: 57, G: 65, B: 55);			
			__c5.Style.ForeColor2 = null;			
			__c5.Style.HintColor = null;			
			__c5.Style.Opacity = 1.0;			
			__c5.Style.FontSize = 7;
			__c5.ResumeLayout(true);
			__c2.Children.Add(__c5);

}
			__c2.Layout.Col = 1;
			__c2.Layout.Margin.Right = 5.0;
			__c2.Layout.Margin.Left = 5.0;
			__c2.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
			__c2.ResumeLayout(true);
			__c0.Children.Add(__c2);

}
			// A 20-unit margin on every side surrounds the grid.
			__c0.Layout.Margin.Top = 20.0;
			__c0.Layout.Margin.Right = 20.0;
			__c0.Layout.Margin.Bottom = 20.0;
			__c0.Layout.Margin.Left = 20.0;
			__c0.ResumeLayout(true);
			__rw.Children.Add(__c0);

}
			__rw.Style.ForeColor2 = null;			
			__rw.Style.HintColor = null;			
			__rw.Style.BackColor = new com.zalvono.ui.ARGBColor(A: 255, R: 255, G: 255, B: 255);			
			__rw.Style.Opacity = 1.0;			
			CloseKeyboardOnTap = true;			
			IsLoading = false;			
			LoadingPerc = 0.0;			
			__rw.ResumeLayout(true);
		}
	}
}
