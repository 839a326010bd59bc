/*
 * Shows another user's social profile, with a title bar and a list of rows drawn from the static
 * SelectedUser. On start the list is filled from whatever SelectedUser already holds. On every
 * resume an HTTP request fetches that user's profile details, and a reply that succeeds with
 * result code 0 is merged into SelectedUser. The view subscribes to SelectedUser's DetailsChanged
 * event in OnCreate, unsubscribes in OnDestroy, and rebuilds the list whenever it fires. Each row
 * template is chosen from the runtime type of its item, so the item order in UpdateUI sets the row
 * order.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;
using System.Collections.Generic;

namespace com.torverio.mobile
{
	public class vcUserSocialProfile : BaseView
	{
		/// <summary>
		/// Static and shared by every instance, so it must be set before this view's OnCreate runs,
		/// because AttachEvents subscribes to it and would throw on null.
		/// </summary>
		public static SocialUserItem SelectedUser;
		#region Constructor & ViewElements binding

		/// <summary>
		/// Created lazily on the first resume and reused afterwards, so the OnComplete handler is
		/// attached only once however often the view resumes.
		/// </summary>
		private httpGetUserSocialProfileDetails HTTPGetUserSocialProfileDetails;

		/// <summary>
		/// Replaced with a new list on every UpdateUI call rather than cleared and refilled.
		/// </summary>
		List<object> pListItemSource;

		#region Designer Generated Code

		protected TextView tvNickname;
		protected Button btnBack;
		protected Button btnOptions;
		protected ListView lvMain;

		/// <summary>
		/// The lookups must come after CreateViewComponents, since they search the view tree it
		/// builds by the InstanceName strings it assigns.
		/// </summary>
		public vcUserSocialProfile()
		{
			CreateViewComponents();
			tvNickname = this.FindViewByInstanceName<TextView>("tvNickname");
			btnBack = this.FindViewByInstanceName<Button>("btnBack");
			btnOptions = this.FindViewByInstanceName<Button>("btnOptions");
			lvMain = this.FindViewByInstanceName<ListView>("lvMain");
		}

		#endregion

		/// <summary>
		/// Builds a two-row grid inside a suspended layout. Row 0 is fixed at 40 and holds the
		/// centred title, the back button on the left and the options button on the right. Row 1
		/// takes the remaining height, grown for the footer safe area, and holds the list.
		/// </summary>
		private void CreateViewComponents()
		{
			#pragma warning disable 219, 168

			RootView.SuspendLayout();
			this.GlobalStopResetLayout = false;
			this.DesignOptions = new iViewDesignOptions();
			this.DesignOptions.LayoutName = "iPhone5S";
			this.DesignOptions.DesignWidth = 320;
			this.DesignOptions.DesignHeight = 568;
			this.DesignOptions.DesignOrientation = "Portrait";
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			this.IsOnMeasureRunning = false;
			this.RootView.ClipChildren = true;
			this.RootView.IsLoading = false;
			this.RootView.CloseKeyboardOnTap = true;
			this.RootView.LoadingPerc = 0.0;
			com.zalvono.ui.Widgets.GridView _GridView1;
			_GridView1 = new com.zalvono.ui.Widgets.GridView();
			_GridView1.SuspendLayout();
			com.zalvono.ui.RowDefinition _RowDefinition1;
			_RowDefinition1 = new com.zalvono.ui.RowDefinition();
			_RowDefinition1.Height = new com.zalvono.ui.GridLength(40.0, GridLengthType.DependantPixel);
			_GridView1.RowDefinitions.Add(_RowDefinition1);
			com.zalvono.ui.RowDefinition _RowDefinition2;
			_RowDefinition2 = new com.zalvono.ui.RowDefinition();
			_RowDefinition2.Height = new com.zalvono.ui.GridLength(1.0, GridLengthType.Star);
			_RowDefinition2.HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea;
			_GridView1.RowDefinitions.Add(_RowDefinition2);
			_GridView1.ShowCellGrid = false;
			_GridView1.ClipChildren = true;
			_GridView1.IsLoading = false;
			_GridView1.CloseKeyboardOnTap = true;
			_GridView1.LoadingPerc = 0.0;
			com.zalvono.ui.Widgets.TextView _TextView1;
			_TextView1 = new com.zalvono.ui.Widgets.TextView();
			_TextView1.SuspendLayout();
			_TextView1.Text = "Nickname";
			_TextView1.AutoSize = false;
			// Must match the name passed to FindViewByInstanceName in the constructor, or the
			// tvNickname field is not bound.
			_TextView1.InstanceName = "tvNickname";
			_TextView1.Style.ForeColor2 = null;
			_TextView1.Style.HintColor = null;
			_TextView1.Style.Opacity = 1.0;
			_TextView1.Style.TextAlignment = TextAlignment.Center;
			_TextView1.Style.ClassName = "page_title_text";
			_TextView1.ResumeLayout(true);
			_GridView1.Children.Add(_TextView1);
			com.zalvono.ui.Widgets.Button _Button1;
			_Button1 = new com.zalvono.ui.Widgets.Button();
			_Button1.SuspendLayout();
			_Button1.Title = "Button";
			_Button1.IconMargin.Top = 4.0;
			_Button1.IconMargin.Right = 4.0;
			_Button1.IconMargin.Bottom = 4.0;
			_Button1.IconMargin.Left = 4.0;
			_Button1.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			_Button1.ContentVerticalAlignment = VerticalAlignment.Stretch;
			_Button1.State = enumCurrentState.csNormal;
			_Button1.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			_Button1.NormalState.Title = "Button";
			_Button1.NormalState.Icon = new com.zalvono.ui.FileReference();
			_Button1.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
			_Button1.NormalState.Style.ForeColor2 = null;
			_Button1.NormalState.Style.HintColor = null;
			_Button1.NormalState.Style.Opacity = 1.0;
			_Button1.NormalState.Style.TextAlignment = TextAlignment.Center;
			_Button1.DisabledState.Icon = null;
			_Button1.DisabledState.Style.ForeColor2 = null;
			_Button1.DisabledState.Style.HintColor = null;
			_Button1.DisabledState.Style.Opacity = 1.0;
			_Button1.HighlightedState.Icon = null;
			_Button1.HighlightedState.Style.ForeColor2 = null;
			_Button1.HighlightedState.Style.HintColor = null;
			_Button1.HighlightedState.Style.Opacity = 1.0;
			_Button1.SelectedState.Icon = null;
			_Button1.SelectedState.Style.ForeColor2 = null;
			_Button1.SelectedState.Style.HintColor = null;
			_Button1.SelectedState.Style.Opacity = 1.0;
			_Button1.ImagePosition = enumImagePosition.ipTop;
			_Button1.IconScale = enumScaleMode.smScale;
			_Button1.ImageSize = new int?(20);
			_Button1.ButtonStyle = enumButtonStyle.bsImage;
			_Button1.CloseKeyboardOnTap = true;
			_Button1.IsLoading = false;
			_Button1.LoadingPerc = 0.0;
			_Button1.InstanceName = "btnBack";
			_Button1.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			_Button1.ResumeLayout(true);
			_GridView1.Children.Add(_Button1);
			com.zalvono.ui.Widgets.Button _Button2;
			_Button2 = new com.zalvono.ui.Widgets.Button();
			_Button2.SuspendLayout();
			_Button2.Title = "Button";
			_Button2.IconMargin.Top = 4.0;
			_Button2.IconMargin.Right = 4.0;
			_Button2.IconMargin.Bottom = 4.0;
			_Button2.IconMargin.Left = 4.0;
			_Button2.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			_Button2.ContentVerticalAlignment = VerticalAlignment.Stretch;
			_Button2.State = enumCurrentState.csNormal;
			_Button2.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			_Button2.NormalState.Title = "Button";
			_Button2.NormalState.Icon = new com.zalvono.ui.FileReference();
			_Button2.NormalState.Icon.Path = "Resources\\Social\\options.png";
			_Button2.NormalState.Style.BorderColor = new ARGBColor(255, 0, 0, 0);
			_Button2.NormalState.Style.ForeColor2 = null;
			_Button2.NormalState.Style.HintColor = null;
			_Button2.NormalState.Style.Opacity = 1.0;
			_Button2.NormalState.Style.TextAlignment = TextAlignment.Center;
			_Button2.DisabledState.Icon = null;
			_Button2.DisabledState.Style.ForeColor2 = null;
			_Button2.DisabledState.Style.HintColor = null;
			_Button2.DisabledState.Style.Opacity = 1.0;
			_Button2.HighlightedState.Icon = null;
			_Button2.HighlightedState.Style.ForeColor2 = null;
			_Button2.HighlightedState.Style.HintColor = null;
			_Button2.HighlightedState.Style.Opacity = 1.0;
			_Button2.SelectedState.Icon = null;
			_Button2.SelectedState.Style.ForeColor2 = null;
			_Button2.SelectedState.Style.HintColor = null;
			_Button2.SelectedState.Style.Opacity = 1.0;
			_Button2.ImagePosition = enumImagePosition.ipTop;
			_Button2.IconScale = enumScaleMode.smScale;
			_Button2.ImageSize = new int?(32);
			_Button2.ButtonStyle = enumButtonStyle.bsImage;
			_Button2.CloseKeyboardOnTap = true;
			_Button2.IsLoading = false;
			_Button2.LoadingPerc = 0.0;
			_Button2.InstanceName = "btnOptions";
			_Button2.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			_Button2.ResumeLayout(true);
			_GridView1.Children.Add(_Button2);
			com.zalvono.ui.Widgets.ListView _ListView1;
			_ListView1 = new com.zalvono.ui.Widgets.ListView();
			_ListView1.SuspendLayout();
			_ListView1.PlayAudioTickOnRowChange = false;
			_ListView1.ViewType = enumListViewType.lvtList;
			_ListView1.HideSelection = true;
			_ListView1.LoadingItemsTemplates = null;
			_ListView1.IsLoading = false;
			_ListView1.LoadingPerc = 0.0;
			_ListView1.InstanceName = "lvMain";
			// Places the list in the star-sized second row, while the header widgets set no Row of
			// their own.
			_ListView1.Layout.Row = 1;
			_ListView1.ResumeLayout(true);
			_GridView1.Children.Add(_ListView1);
			_GridView1.ResumeLayout(true);
			this.RootView.Children.Add(_GridView1);
			this.LoadingEffectDurationMilliseconds = 2000;
			this.IsLoading = false;
			this.IsStarted = false;
			this.RootView.ResumeLayout(true);

			#pragma warning restore 219, 168

		}
		#endregion
		public override void OnCreate()
		{
			this.AttachEvents();
		}

		private void AttachEvents()
		{
			this.btnBack.Click += BtnBack_Click;
			// Every type that LvMain_OnItemTemplateSelection can return must be registered here,
			// before the list asks for templates.
			lvMain.Register(typeof(rowUserSocialProfileTop));
			lvMain.Register(typeof(rowUserSocialProfilePets));
			lvMain.Register(typeof(rowUserSocialProfileDescription));
			lvMain.OnItemTemplateSelection += LvMain_OnItemTemplateSelection;
			// Because SelectedUser is static, this subscription keeps the view reachable until
			// OnDestroy removes it.
			SelectedUser.DetailsChanged += SelectedUser_DetailsChanged;
			btnOptions.Click += BtnOptions_Click;
		}

		/// <summary>
		/// Opens a bottom-aligned, animated options dialog with two localized entries, "report" and
		/// "block". This method does not handle which entry is picked.
		/// </summary>
		private void BtnOptions_Click(object sender, EventArgs e)
		{
			var pShowDialogOptions = new DialogOptions();
			pShowDialogOptions.Animated = true;
			pShowDialogOptions.AnimationDurationInSec = 0.2f;
			pShowDialogOptions.VerticalAlignment = VerticalAlignment.Bottom;

			var pDialogRecord = new dialogOptions_DT();
			pDialogRecord.Text1 = CommonGetTText("report");
			pDialogRecord.ShowSeparator2 = true;
			pDialogRecord.Text2 = CommonGetTText("block");

			ShowDialog(typeof(dialogOptions), pDialogRecord, pShowDialogOptions);
		}

		private void SelectedUser_DetailsChanged(object sender, EventArgs e)
		{
			UpdateUI();
		}

		/// <summary>
		/// Maps item types to rows: SocialUserItem to the top row, SocialUserDetailsItem to the
		/// pets row, string to the description row. For the list [user, details, description] this
		/// gives top, pets and description. A null Description matches none of the checks, so no
		/// ControlType is set, yet the event is still marked handled.
		/// </summary>
		private void LvMain_OnItemTemplateSelection(object sender, com.zalvono.ui.Widgets.ItemChooserEventArgs e)
		{
			if (e.DataContext is SocialUserItem)
			{
				e.ControlType = typeof(rowUserSocialProfileTop);
			}
			if (e.DataContext is SocialUserDetailsItem)
			{
				e.ControlType = typeof(rowUserSocialProfilePets);
			}
			if (e.DataContext is string)
			{
				e.ControlType = typeof(rowUserSocialProfileDescription);
			}
			e.Handled = true;
		}

		private void BtnBack_Click(object sender, EventArgs e)
		{
			GoBack();
		}

		/// <summary>
		/// Shows the data already held before the network refresh from OnResume completes.
		/// </summary>
		public override void OnStart()
		{
			UpdateUI();
		}

		/// <summary>
		/// Refetches on every resume, so returning to this view refreshes the profile.
		/// </summary>
		public override void OnResume()
		{
			StartHTTPGetUserSocialProfileDetails();
		}

		public override void OnPause()
		{
		}

		public override void OnDestroy()
		{
			// Must mirror the subscription in AttachEvents, otherwise later changes to the static
			// user would keep calling UpdateUI on a destroyed view.
			SelectedUser.DetailsChanged -= SelectedUser_DetailsChanged;
			this.UnRegisterForMessages();
		}

		/// <summary>
		/// Rebuilds the nickname and list inside RunOnUIThread so that callers on any thread can
		/// use it. Without Details the list holds only the user, giving one top row. With Details
		/// it holds the user, the details and the description, giving three rows.
		/// </summary>
		private void UpdateUI()
		{
			RunOnUIThread(() =>
			{
				this.tvNickname.Text = SelectedUser.Nickname;

				pListItemSource = new List<object>();
				if(SelectedUser.Details != null)
				{
					pListItemSource.Add(SelectedUser);
					pListItemSource.Add(SelectedUser.Details);
					pListItemSource.Add(SelectedUser.Details.Description);
					lvMain.ItemsSource = pListItemSource;
				}
				else
				{
					pListItemSource.Add(SelectedUser);
					lvMain.ItemsSource = pListItemSource;
				}

				// Called after every rebuild so the list redraws even when a single-row source is
				// replaced by a three-row one.
				lvMain.RefreshData();				
			});
		}

		/// <summary>
		/// Sets the profile ID again on each call, because the same request object is reused. If
		/// details are already cached the refresh runs with only errors shown. If not, a full-page
		/// loader covers the screen until the reply arrives.
		/// </summary>
		private void StartHTTPGetUserSocialProfileDetails()
		{
			if (HTTPGetUserSocialProfileDetails == null)
			{
				HTTPGetUserSocialProfileDetails = new httpGetUserSocialProfileDetails();
				HTTPGetUserSocialProfileDetails.OnComplete += HTTPGetUserSocialProfileDetails_OnComplete;
			}

			HTTPGetUserSocialProfileDetails.UserProfileID = SelectedUser.ID;
			if (SelectedUser.Details != null)
			{
				StartTask(HTTPGetUserSocialProfileDetails, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());
			}
			else 
			{
				StartTask(HTTPGetUserSocialProfileDetails, DialogManager.Instance.UIOption_Fullpage_Loader(false));
			}
		}

		/// <summary>
		/// Any state other than Success leaves SelectedUser unchanged, and the list keeps its
		/// current items.
		/// </summary>
		private void HTTPGetUserSocialProfileDetails_OnComplete(object sender)
		{
			if (HTTPGetUserSocialProfileDetails.Result.State == EXAHTTPResultState.Success)
			{
				RunOnUIThread(() =>
				{
					// Only result code 0 counts as success, and any other code is ignored without
					// a message. The merge runs on the UI thread, so handlers of DetailsChanged
					// that it triggers are called there too.
					if ((int)HTTPGetUserSocialProfileDetails.Result.Data.Result == 0)
					{
						SelectedUser.Merge(this.HTTPGetUserSocialProfileDetails.Result.Data.SocialUser);
					}
				});
			}
		}
	}
}
