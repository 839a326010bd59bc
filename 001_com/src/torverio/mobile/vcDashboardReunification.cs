/*
 * Shows a line about the pet selected in the workspace and a button that leads to the page for
 * marking it found. The button is visible only while that pet is flagged lost. The view follows
 * selection changes only between resume and pause, redrawing on each change. The button passes the
 * pet to the next page through the workspace's profile slot.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	/// <summary>
	/// Reunification layer of the dashboard: tells that the selected pet is reported lost and
	/// leads to the page that marks it found.
	/// </summary>
	public class vcDashboardReunification : BaseView
	{
		private KMClient pKMClient;

		protected TextView tvLostPet;
		protected Button btnReunified;

		public vcDashboardReunification()
		{
			// CreateViewComponents must build the tree first, because the lookups below find
			// controls by the InstanceName strings it sets; renaming either side leaves the field
			// null.
			CreateViewComponents();
			tvLostPet = this.FindViewByInstanceName<TextView>("tvLostPet");
			btnReunified = this.FindViewByInstanceName<Button>("btnReunified");
		}

		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			btnReunified.Click += BtnReunified_Click;
		}

		public override void OnResume()
		{
			// Subscribed here and removed in OnPause, so a paused page gets no changes; the
			// UpdateUI call then catches up on any selection made while it was paused.
			pKMClient.WorkSpace.SelectedPetRenronixChanged += WorkSpace_SelectedPetRenronixChanged;
			UpdateUI();
		}

		public override void OnPause()
		{
			pKMClient.WorkSpace.SelectedPetRenronixChanged -= WorkSpace_SelectedPetRenronixChanged;
		}

		private void WorkSpace_SelectedPetRenronixChanged(object sender, EventArgs e)
		{
			// The redraw is posted to the UI thread rather than run on the thread that raised the
			// event.
			RunOnUIThread(UpdateUI);
		}

		private void UpdateUI()
		{
			PetRenronix pet = pKMClient.WorkSpace.SelectedPetRenronix;
			// With no selected pet, the text and the button keep whatever they last showed.
			if (pet == null) return;
			tvLostPet.Text = CommonGetTText("report_lost_pet_recap_subtitle", pet.Name);
			// A pet not flagged lost hides the button, so from here the found page opens only for
			// a lost pet.
			btnReunified.Layout.Visibility = pet.IsLost ? Visibility.Visible : Visibility.Invisible;
		}

		private void BtnReunified_Click(object sender, EventArgs e)
		{
			// The found page gets no parameters; the pet reaches it through
			// SelectedPetRenronixForProfile, which must be set before the page opens.
			pKMClient.WorkSpace.SelectedPetRenronixForProfile = pKMClient.WorkSpace.SelectedPetRenronix;
			OpenPageInNewWindow(typeof(vcReportLostPetReunified));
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

			LinearLayout content = new LinearLayout();
			content.SuspendLayout();
			content.Orientation = Orientation.Vertical;

			TextView lostPet = new TextView();
			lostPet.SuspendLayout();
			lostPet.Text = "";
			lostPet.NoWrap = false;
			lostPet.InstanceName = "tvLostPet";
			lostPet.Style.TextAlignment = TextAlignment.Center;
			lostPet.Style.ClassName = "tv_standard_1";
			lostPet.ResumeLayout(true);
			content.Children.Add(lostPet);

			Button reunified = new Button();
			reunified.SuspendLayout();
			reunified.Title = "pet_found";
			reunified.NormalState.MultiLanguage = true;
			reunified.NormalState.TextCase = enumTextCase.tcCapitalize;
			reunified.NormalState.Style.ClassName = "btn_save";
			reunified.ButtonStyle = enumButtonStyle.bsText;
			reunified.InstanceName = "btnReunified";
			reunified.Layout.Height = 40;
			reunified.Layout.Margin.Top = 20;
			reunified.ResumeLayout(true);
			content.Children.Add(reunified);

			// Below the pet card of the dashboard's top panel.
			content.Layout.Margin.Top = 120;
			content.Layout.Margin.Right = 20;
			content.Layout.Margin.Left = 20;
			content.ResumeLayout(true);
			RootView.Children.Add(content);

			RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			RootView.ResumeLayout(true);
		}
	}
}
