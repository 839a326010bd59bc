/*
 * Shows the stories strip: a horizontal scroller bound to the client's shared stories collection,
 * with one bubble per user. The current user's entry uses rowMyStory and every other entry uses
 * rowStory, chosen per item when the scroller asks for a template. Bubbles report taps back
 * through OnDoAction as a selection. SelectedItemChanged turns that selection into a dialog, a
 * permission request or a new page, then clears it. Setting DataContext or editing the stories
 * list rebinds and refreshes the scroller, and OnResume can reorder the list before it refreshes.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public class rowStoriesList : CustomWidget
	{
		/// <summary>
		/// Only the identity of this item is checked; the scroller is bound to the client's stories
		/// collection, not to this item.
		/// </summary>
		VitaPostItem pItem;
		/// <summary>
		/// Fetched in OnCreate; AttachEvents and every later handler read it, so OnCreate must run
		/// before them.
		/// </summary>
		KMClient pKMClient;
        /// <summary>
        /// When true, OnResume re-sorts the shared list and moves the current user's entry to the
        /// front before refreshing.
        /// </summary>
        bool pOrderAndRefreshOnResume = false;

        protected HorizontalScroller hsStories; //Auto generated (don't change)

		#region Event handlers
		
		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
            AttachEvents();
		}

        private void AttachEvents()
        {
            // Both bubble types are registered here so the template-selection handler can return
            // either one as a control type.
            hsStories.Register(typeof(rowStory));
            hsStories.Register(typeof(rowMyStory));

            hsStories.OnItemTemplateSelection += HsStories_OnItemTemplateSelection;
            hsStories.SelectedItemChanged += HsStories_SelectedItemChanged;
            hsStories.OnDoAction += HsStories_OnDoAction;

            pKMClient.KMStories.OnStoriesListEdited += KMStories_OnStoriesListEdited;
        }

        private void HsStories_OnDoAction(object sender, object DataContext, string Action, OnDoActionEventArgs e)
        {
            // Taps inside a bubble arrive here as "Select" ("" from the user's own bubble) and
            // select its item, so opening goes through SelectedItemChanged. "RefreshData" comes
            // from a bubble whose viewed state changed.
            if (Action == "Select" || Action == "")
            {
                hsStories.SelectedItem = DataContext;
            }
            else if (Action == "RefreshData")
            {
                hsStories.RefreshData();
            }
        }
        
		void KMStories_OnStoriesListEdited(object sender, EventArgs e)
        {
            UpdateUI();
        }

        void HsStories_SelectedItemChanged(object sender, EventArgs e)
        {
            if (ViewHelper.IsDemoOrMaintenance(ParentView, true, true, false, false, false, false))
                return;

            if (hsStories.SelectedItem is UserStories)
            {
                UserStories aUserStories = (UserStories)hsStories.SelectedItem;
                // The user's own bubble during an upload shows a dialog instead of opening
                // anything: after an error it offers publish (RetryUpload) or delete
                // (AbortUpload), otherwise a one-button notice with no callback.
                if (aUserStories.IsActualUser && aUserStories.IsUploadingStory)
                {
                    if (aUserStories.IsUploadInError)
                    {
                        DialogManager.Instance.ShowDialogDoubleButton(ParentView, "", this.CommonGetTText("stories_publish_error_title"), this.CommonGetTText("stories_publish_error_text"), this.CommonGetTText("publish"), aUserStories.RetryUpload, this.CommonGetTText("evo_delete"), aUserStories.AbortUpload);
                    }
                    else
                    {
                        DialogManager.Instance.ShowDialogSingleButton(ParentView, "", this.CommonGetTText("stories_uploading_title"), this.CommonGetTText("stories_uploading_text"), this.CommonGetTText("publish"), (Action)null);
                    }
                }
                else
                {
                    enumZALVONOPermissionStatus aReadWriteStatus = ParentView.Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.ReadWriteStorage);

                    // The user's own bubble with no stories opens the story maker. Each tap asks
                    // for at most one missing permission, camera/audio first: with neither
                    // granted, the first tap asks for camera, the second for storage, and the
                    // third opens the page.
                    if (aUserStories.IsActualUser && aUserStories.Stories.Count == 0)
                    {
                        if (ParentView.Window.PermissionsManager.PermissionStatus(enumZALVONOPermissions.CameraRecordAudio) != enumZALVONOPermissionStatus.Granted)
                        {
                            ParentView.Window.PermissionsManager.AskPermission(enumZALVONOPermissions.CameraRecordAudio);
                        }
                        else if (aReadWriteStatus != enumZALVONOPermissionStatus.Granted)
                            ParentView.Window.PermissionsManager.AskPermission(enumZALVONOPermissions.ReadWriteStorage);
                        else
                        {
                            // The selected entry is handed to the page through a static property
                            // that is assigned before the page opens.
                            vcMakeStory.SelectedUserStories = aUserStories;
                            this.OpenPageInNewWindow(typeof(vcMakeStory));
                        }
                    }
                    else
                    {
                        // Any other bubble, including the user's own bubble when it has stories,
                        // needs only storage permission before the viewer window opens.
                        if (aReadWriteStatus != enumZALVONOPermissionStatus.Granted)
                            ParentView.Window.PermissionsManager.AskPermission(enumZALVONOPermissions.ReadWriteStorage);
                        else
                        {
                            vcViewStories.SelectedUserStories = aUserStories;
                            ParentView.OpenWindow(typeof(wndViewStories));
                        }
                    }
                }
            }

            // Clearing the selection lets a later tap on the same bubble set SelectedItem again.
            // The null assignment re-enters this handler, where both the type test and this check
            // fail, so the handler stops.
            if (hsStories.SelectedItem != null)
                hsStories.SelectedItem = null;
        }
		
		void HsStories_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
			if(e.DataContext is UserStories)
			{
                if (((UserStories)e.DataContext).IsActualUser)
                {
                    e.ControlType = typeof(rowMyStory);
                }
                else
                {
                    e.ControlType = typeof(rowStory);
                }
			}
			
			// Items that are not UserStories keep whatever ControlType the event carried, and the
			// event is marked handled either way.
			e.Handled = true;
		}

        public override void OnStart()
        {
        }
		
		public override void OnResume()
		{
            if(pOrderAndRefreshOnResume)
            {
                // Sorting and moving run between BeginEdit and EndEdit as one edit. MoveItem after
                // Sort puts the current user's entry, found by MergeableKey, at index 0 ahead of
                // the sorted rest.
                pKMClient.KMStories.Stories.BeginEdit(false);
                pKMClient.KMStories.Stories.Sort();
                pKMClient.KMStories.Stories.MoveItem(pKMClient.KMSession.SocialUser.UserStories.MergeableKey, 0);
                pKMClient.KMStories.Stories.EndEdit();
            }
            hsStories.RefreshData();
        }

        #endregion

        #region ViewModel properties

        public override object DataContext
		{
			get { return pItem; }
			set
			{
				// The same instance returns early. A null value is stored but leaves the scroller
				// bound as it was.
				if((object)pItem == value)
					return;
				
				pItem = (VitaPostItem)value;
				
				if(pItem != null)
				{
					UpdateUI();
				}
			}
		}

        #endregion

        private void UpdateUI()
        {
            // Both callers, the list-edited event and the setter, take this path. Assigning
            // ItemsSource and then refreshing rebuilds the bubbles from the current list.
            RunOnUIThread(() =>
            {
                hsStories.ItemsSource = pKMClient.KMStories.Stories;
                hsStories.RefreshData();
            });
        }

        #region Auto generated code (don't touch)
        public rowStoriesList() : base()
		{
			//Auto generated (don't change)
			CreateViewComponents();
            // CreateViewComponents builds the scroller as a local, so the field is found by
            // instance name afterwards. AttachEvents in OnCreate depends on this field.
            hsStories = this.FindViewByInstanceName<HorizontalScroller>("hsStories");
        }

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
            RowInteraction = true;
            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new ARGBColor(15, 57, 65, 55);
            Style.Opacity = 1f;

            HorizontalScroller hsStories = new HorizontalScroller();
            hsStories.SuspendLayout();
            hsStories.InstanceName = "hsStories";
            // The height of 100 matches the height of 100 that each rowStory bubble lays out.
            hsStories.Layout.Height = 100;
            hsStories.Layout.Margin.Bottom = 2f;
            hsStories.Style.ForeColor2 = null;
            hsStories.Style.HintColor = null;
            hsStories.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            hsStories.Style.Opacity = 1f;
            hsStories.RowInteraction = true;
            hsStories.ResumeLayout(true);
            RootView.Children.Add(hsStories);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            RootView.Style.Opacity = 1f;
            RootView.RowInteraction = true;

            RootView.ResumeLayout(true);
        }
        #endregion

    }
}
