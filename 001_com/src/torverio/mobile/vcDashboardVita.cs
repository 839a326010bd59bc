/*
 * Builds the community feed: a header with a title and two buttons, above a list whose rows are
 * the stories strip, the stored Vita posts and a bottom spacer. On start the list is filled from
 * KMVita and a server load begins. Each resume fetches the stories again, and a refresh request
 * reloads the posts. A successful load merges the returned posts into KMVita and rebuilds the
 * whole items list. The template selector then picks a row control for each item from its
 * ViewLayout.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	/// <summary>
	/// Community layer of the dashboard: the stories strip, then the Vita feed, one row type per
	/// post layout; the header opens the chats and the search for owners nearby.
	/// </summary>
	public class vcDashboardVita : BaseView
	{
		private KMClient pKMClient;
		/// <summary>
		/// Created on the first load and reused afterwards; its completion handler is attached
		/// once, at creation, and detached in OnDestroy.
		/// </summary>
		private httpLoadVitaPostList HTTPLoadVitaPostList;
		private httpDowloadStoriesList HTTPDowloadStoriesList;

		protected Button btnConversations;
		protected Button btnSearchNear;
		protected ListView lvVita;

		public vcDashboardVita()
		{
			CreateViewComponents();
			btnConversations = this.FindViewByInstanceName<Button>("btnConversations");
			btnSearchNear = this.FindViewByInstanceName<Button>("btnSearchNear");
			lvVita = this.FindViewByInstanceName<ListView>("lvVita");
		}

		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			AttachEvents();
		}

		private void AttachEvents()
		{
			btnConversations.Click += BtnConversations_Click;
			btnSearchNear.Click += BtnSearchNear_Click;
			// Every row type the template selector can return is registered here, so a new layout
			// needs both a registration and a case in LvVita_OnItemTemplateSelection.
			lvVita.Register(typeof(rowStoriesList));
			lvVita.Register(typeof(rowVitaPost));
			lvVita.Register(typeof(rowVitaPostText));
			lvVita.Register(typeof(rowVitaPostWeeklyReport));
			lvVita.Register(typeof(rowVitaPostGoal));
			lvVita.Register(typeof(rowVitaPostPetRegistration));
			lvVita.Register(typeof(rowVitaImageChanged));
			lvVita.Register(typeof(rowVitaStatusMessageShadow));
			lvVita.Register(typeof(rowVitaOnlyImage));
			lvVita.Register(typeof(rowBlankSpace));
			lvVita.OnItemTemplateSelection += LvVita_OnItemTemplateSelection;
			lvVita.OnRefreshRequest += LvVita_OnRefreshRequest;
		}

		/// <summary>
		/// The feed shown at once is the one stored on the device; the server then adds the posts
		/// after the last one held.
		/// </summary>
		public override void OnStart()
		{
			UpdateUI();
			LoadPosts();
		}

		public override void OnResume()
		{
			LoadStories();
		}

		public override void OnDestroy()
		{
			if (HTTPLoadVitaPostList != null)
				HTTPLoadVitaPostList.OnComplete -= HTTPLoadVitaPostList_OnComplete;
		}

		private void LvVita_OnRefreshRequest(object sender, EventArgs e)
		{
			LoadPosts();
		}

		private void LoadPosts()
		{
			if (HTTPLoadVitaPostList == null)
			{
				HTTPLoadVitaPostList = new httpLoadVitaPostList();
				HTTPLoadVitaPostList.OnComplete += HTTPLoadVitaPostList_OnComplete;
			}
			// A repeated refresh restarts the same task object rather than creating a second one.
			StartTask(HTTPLoadVitaPostList, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());
		}

		private void HTTPLoadVitaPostList_OnComplete(object sender)
		{
			// Both the transport state and the server's returnValue must report success; otherwise
			// the feed on screen is left as it was.
			if (HTTPLoadVitaPostList.Result.State == EXAHTTPResultState.Success && HTTPLoadVitaPostList.Result.Data.returnValue == enumBaseResults.RETURN_SUCCESS)
			{
				pKMClient.KMVita.MergeServerData(HTTPLoadVitaPostList.Result.Data.postList);
				// After the merge the items list is rebuilt from KMVita, so stored and new posts
				// appear together; the rebuild is posted to the UI thread.
				RunOnUIThread(UpdateUI);
			}
		}

		/// <summary>
		/// The stories strip redraws itself when the stories list is merged.
		/// </summary>
		private void LoadStories()
		{
			if (HTTPDowloadStoriesList == null)
				HTTPDowloadStoriesList = new httpDowloadStoriesList();
			// One task instance is kept and started again on each resume; no completion handler is
			// attached to it here.
			HTTPDowloadStoriesList.Start();
		}

		private void UpdateUI()
		{
			// Two placeholder items frame the posts. For example, three stored posts give five
			// items, with the stories strip at index 0 and the spacer at index 4. An empty KMVita
			// still yields the strip and the spacer.
			List<VitaPostItem> items = new List<VitaPostItem>();
			items.Add(new VitaPostItem() { ViewLayout = VitaPostViewLayout.VPVLStoriesList });
			foreach (VitaPostItem post in pKMClient.KMVita.VitaPostItems)
				items.Add(post);
			items.Add(new VitaPostItem() { ViewLayout = VitaPostViewLayout.VPVLBlankSpaceBottom });
			lvVita.ItemsSource = items;
		}

		private void LvVita_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
		{
			// Only VitaPostItem data gets a ControlType, but the event is marked handled for any
			// data.
			if (e.DataContext is VitaPostItem)
			{
				switch (((VitaPostItem)e.DataContext).ViewLayout)
				{
					case VitaPostViewLayout.VPVLStoriesList:
						e.ControlType = typeof(rowStoriesList);
						break;
					case VitaPostViewLayout.VPVLNormalText:
						e.ControlType = typeof(rowVitaPostText);
						break;
					case VitaPostViewLayout.VPVLWeeklyReport:
						e.ControlType = typeof(rowVitaPostWeeklyReport);
						break;
					// The four weekly goal layouts share one row control, as do the five status
					// message layouts and the two image-only layouts below.
					case VitaPostViewLayout.WEEKLY_GOAL_0:
					case VitaPostViewLayout.WEEKLY_GOAL_1:
					case VitaPostViewLayout.WEEKLY_GOAL_2:
					case VitaPostViewLayout.WEEKLY_GOAL_3:
						e.ControlType = typeof(rowVitaPostGoal);
						break;
					case VitaPostViewLayout.VPVLPetRegistration:
						e.ControlType = typeof(rowVitaPostPetRegistration);
						break;
					case VitaPostViewLayout.VPVLImageChanged:
						e.ControlType = typeof(rowVitaImageChanged);
						break;
					case VitaPostViewLayout.VPVLStatusMessage_SUN:
					case VitaPostViewLayout.VPVLStatusMessage_SLEEP:
					case VitaPostViewLayout.VPVLStatusMessage_WALK:
					case VitaPostViewLayout.VPVLStatusMessage_RUN:
					case VitaPostViewLayout.VPVLStatusMessage_STEPS:
						e.ControlType = typeof(rowVitaStatusMessageShadow);
						break;
					case VitaPostViewLayout.VPVLOnlyImage_PetProtection:
					case VitaPostViewLayout.VPVLOnlyImage_FaunaLife:
						e.ControlType = typeof(rowVitaOnlyImage);
						break;
					case VitaPostViewLayout.VPVLBlankSpaceBottom:
						e.ControlType = typeof(rowBlankSpace);
						break;
					// Any layout not listed above falls back to the general post row.
					default:
						e.ControlType = typeof(rowVitaPost);
						break;
				}
			}
			e.Handled = true;
		}

		private void BtnConversations_Click(object sender, EventArgs e)
		{
			// When IsDemoOrMaintenance returns true, navigation stops; the same check guards both
			// header buttons.
			if (ViewHelper.IsDemoOrMaintenance(this, true, false, true)) return;
			OpenPageInNewWindow(typeof(vcConversations));
		}

		private void BtnSearchNear_Click(object sender, EventArgs e)
		{
			if (ViewHelper.IsDemoOrMaintenance(this, true, false, true)) return;
			OpenPageInNewWindow(typeof(vcSearchNear));
		}

		/// <summary>
		/// Each header button shows plain text, is 100 wide and is pinned to one side of the header
		/// row, so the centred title sits between the two.
		/// </summary>
		private static Button CreateHeaderButton(string title, string instanceName, HorizontalAlignment alignment)
		{
			Button button = new Button();
			button.SuspendLayout();
			button.Title = title;
			button.NormalState.MultiLanguage = true;
			button.NormalState.Style.ClassName = "tv_standard_1";
			button.ButtonStyle = enumButtonStyle.bsText;
			button.InstanceName = instanceName;
			button.Layout.Width = 100;
			button.Layout.HorizontalAlignment = alignment;
			button.ResumeLayout(true);
			return button;
		}

		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			GlobalStopResetLayout = false;
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			IsOnMeasureRunning = false;
			RootView.ClipChildren = true;

			GridView gridMain = new GridView();
			gridMain.SuspendLayout();
			RowDefinition rowHeader = new RowDefinition();
			// Row 0 is a fixed 45-unit header; the star row below takes the remaining height for
			// the list.
			rowHeader.Height = new GridLength(45, GridLengthType.DependantPixel);
			gridMain.RowDefinitions.Add(rowHeader);
			RowDefinition rowContent = new RowDefinition();
			rowContent.Height = new GridLength(1, GridLengthType.Star);
			gridMain.RowDefinitions.Add(rowContent);
			gridMain.ShowCellGrid = false;

			TextView title = new TextView();
			title.SuspendLayout();
			title.Text = "VITA";
			title.InstanceName = "tvTitle";
			title.Style.TextAlignment = TextAlignment.Center;
			title.Style.ClassName = "page_title_text";
			title.ResumeLayout(true);
			// The title and both buttons set no Layout.Row, so they share the header row; only the
			// list is placed in row 1.
			gridMain.Children.Add(title);
			gridMain.Children.Add(CreateHeaderButton("messages", "btnConversations", HorizontalAlignment.Left));
			gridMain.Children.Add(CreateHeaderButton("nearby", "btnSearchNear", HorizontalAlignment.Right));

			ListView list = new ListView();
			list.SuspendLayout();
			list.InstanceName = "lvVita";
			list.Layout.Row = 1;
			list.ResumeLayout(true);
			gridMain.Children.Add(list);

			gridMain.ResumeLayout(true);
			RootView.Children.Add(gridMain);

			RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			RootView.ResumeLayout(true);
		}
	}
}
