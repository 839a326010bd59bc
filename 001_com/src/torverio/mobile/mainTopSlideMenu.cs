using System;
using System.Collections.Generic;
using System.Linq;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	/// <summary>
	/// Panel sliding from the top of the dashboard. Its bottom part, always visible, is the card
	/// of the selected pet; swiping it selects another pet. Pulled down it shows the tracker
	/// functions above the card in three rows of 45: sound, light and geofence. The dashboard hides
	/// rows the tracker type lacks through the panel's scroll-down offset (EVO 45: no sound; CAT
	/// and DOG 0; other types 135: none).
	/// </summary>
	public class mainTopSlideMenu : CustomWidget
	{
		private KMClient pKMClient = KMCore.GetClient();
		private List<PetRenronix> pPets;
		private httpMapSaveGeofence HTTPMapSaveGeofence;
		private httpLoadGeofences HTTPLoadGeofences;

		public event EventHandler MoverClicked;

		protected Button btnSound;
		protected Button btnLight;
		protected Button btnGeofence;
		protected FlipView fvPets;
		protected Panel panelMover;

		public mainTopSlideMenu()
		{
			CreateViewComponents();
			btnSound = this.FindViewByInstanceName<Button>("btnSound");
			btnLight = this.FindViewByInstanceName<Button>("btnLight");
			btnGeofence = this.FindViewByInstanceName<Button>("btnGeofence");
			fvPets = this.FindViewByInstanceName<FlipView>("fvPets");
			panelMover = this.FindViewByInstanceName<Panel>("panelMover");
		}

		public override void OnCreate()
		{
			fvPets.ItemTemplate = typeof(viewPetRenronix);
			LoadPets();
			AttachEvents();
		}

		private void AttachEvents()
		{
			btnSound.Click += BtnSound_Click;
			btnLight.Click += BtnLight_Click;
			btnGeofence.Click += BtnGeofence_Click;
			panelMover.Click += PanelMover_Click;
			fvPets.SelectedIndexChanged += FvPets_SelectedIndexChanged;
			pKMClient.KMPetRenronix.PetRenronixCollElementsChanged += KMPetRenronix_PetRenronixCollElementsChanged;
		}

		public override void OnDestroy()
		{
			pKMClient.KMPetRenronix.PetRenronixCollElementsChanged -= KMPetRenronix_PetRenronixCollElementsChanged;
			if (HTTPMapSaveGeofence != null)
				HTTPMapSaveGeofence.OnComplete -= HTTPMapSaveGeofence_OnComplete;
			if (HTTPLoadGeofences != null)
				HTTPLoadGeofences.OnComplete -= HTTPLoadGeofences_OnComplete;
			base.OnDestroy();
		}

		/// <summary>
		/// Shows the card of the workspace's selected pet.
		/// </summary>
		public void UpdateUI()
		{
			if (pPets == null) return;
			int index = pPets.IndexOf(pKMClient.WorkSpace.SelectedPetRenronix);
			if (index >= 0 && fvPets.Page != index)
				fvPets.SelectPage(index, false);
		}

		private void LoadPets()
		{
			pPets = pKMClient.KMPetRenronix.PetRenronixColl.ToList();
			fvPets.ItemsSource = pPets;
			UpdateUI();
		}

		private void KMPetRenronix_PetRenronixCollElementsChanged(object sender, int Added, int Removed, bool Reorder)
		{
			RunOnUIThread(LoadPets);
		}

		private void FvPets_SelectedIndexChanged(object sender, int index)
		{
			if (index >= 0 && index < pPets.Count)
				pKMClient.WorkSpace.SelectedPetRenronix = pPets[index];
		}

		private void PanelMover_Click(object sender, EventArgs e)
		{
			MoverClicked?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// The blocks viewPetRenronix applies before a new tracker action, first one wins, each
		/// with its alert; true when one applies and the action does not run.
		/// </summary>
		private bool BlockNewAction(PetRenronix pet)
		{
			if (pet.BlockNewActionForSubscription)
				DialogManager.Instance.ShowDialog_Standard_Alert(ParentView, CommonGetTText("warning"), CommonGetTText("renew_subscription"));
			else if (pet.BlockNewActionForPredictedState)
				DialogManager.Instance.ShowDialog_Standard_Alert(ParentView, CommonGetTText("predicted_state_action_lock_title"), CommonGetTText("predicted_state_action_lock_text", pet.Name));
			else if (pet.BlockNewActionForSimState)
			{
				new httpUpdateSIMState { RenronixSerial = pet.RenronixSerial }.Start();
				DialogManager.Instance.ShowDialog_Standard_Alert(ParentView, CommonGetTText("warning"), CommonGetTText("evo_new_action_failed_sim_inactive"));
			}
			else
				return false;
			return true;
		}

		private void BtnSound_Click(object sender, EventArgs e)
		{
			if (ViewHelper.IsDemoOrMaintenance(ParentView, true) || BlockNewAction(pKMClient.WorkSpace.SelectedPetRenronix)) return;
			PetRenronix pet = pKMClient.WorkSpace.SelectedPetRenronix;
			DialogManager.Instance.ShowDialogSoundDurationChoser(ParentView, () => pet.DataLoader.StartRenronixSoundFunction(), null, new DialogOptions());
		}

		private void BtnLight_Click(object sender, EventArgs e)
		{
			if (ViewHelper.IsDemoOrMaintenance(ParentView, true) || BlockNewAction(pKMClient.WorkSpace.SelectedPetRenronix)) return;
			PetRenronix pet = pKMClient.WorkSpace.SelectedPetRenronix;
			DialogManager.Instance.ShowDialogFlashLightDurationChoser(ParentView, pet.DataLoader.StartRenronixLightFunction, null, new DialogOptions());
		}

		private void BtnGeofence_Click(object sender, EventArgs e)
		{
			if (ViewHelper.IsDemoOrMaintenance(ParentView, true) || BlockNewAction(pKMClient.WorkSpace.SelectedPetRenronix)) return;
			if (HTTPLoadGeofences == null)
			{
				HTTPLoadGeofences = new httpLoadGeofences();
				HTTPLoadGeofences.OnComplete += HTTPLoadGeofences_OnComplete;
			}
			ParentView.StartTask(HTTPLoadGeofences, DialogManager.Instance.UIOption_Fullpage_Loader(true));
		}

		/// <summary>
		/// The chooser lists the fences KMGeofence holds, so it opens once they are loaded (or,
		/// when the load fails, with the ones known before).
		/// </summary>
		private void HTTPLoadGeofences_OnComplete(object sender)
		{
			RunOnUIThread(() => DialogManager.Instance.ShowDialogChoseGeofence(ParentView, ActivateGeofence, null, new DialogOptions()));
		}

		/// <summary>
		/// The chooser stores the chosen fence in the pet's GeofenceToActivate before calling this;
		/// the request sends it to the tracker.
		/// </summary>
		private void ActivateGeofence()
		{
			PetRenronix pet = pKMClient.WorkSpace.SelectedPetRenronix;
			if (pet.State.GeofenceToActivate == null) return;

			if (HTTPMapSaveGeofence == null)
			{
				HTTPMapSaveGeofence = new httpMapSaveGeofence();
				HTTPMapSaveGeofence.OnComplete += HTTPMapSaveGeofence_OnComplete;
			}
			HTTPMapSaveGeofence.SelectedPetRenronix = pet;
			ParentView.StartTask(HTTPMapSaveGeofence, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
		}

		private void HTTPMapSaveGeofence_OnComplete(object sender)
		{
			if (HTTPMapSaveGeofence.Result.State != EXAHTTPResultState.Success || HTTPMapSaveGeofence.Result.Data != enumBaseResults.RETURN_SUCCESS)
				RunOnUIThread(() => DialogManager.Instance.ShowDialog_Standard_Alert(ParentView, CommonGetTText("warning"), CommonGetTText("evo_new_action_failed")));
		}

		private static Button CreateFunctionButton(string title, string instanceName, int row)
		{
			Button button = new Button();
			button.SuspendLayout();
			button.Title = title;
			button.NormalState.MultiLanguage = true;
			button.NormalState.TextCase = enumTextCase.tcUpper;
			button.NormalState.Style.ClassName = "primary_fore_secondary_back";
			button.ButtonStyle = enumButtonStyle.bsText;
			button.InstanceName = instanceName;
			button.Layout.Row = row;
			// A stretched child is centred in its row, then moved down by Top less Bottom: a top
			// margin alone would push the button 2.5 units past its row, on the screen when the panel's
			// scroll-down offset hides that row.
			button.Layout.Margin.Top = 5;
			button.Layout.Margin.Bottom = 5;
			button.Layout.Margin.Right = 40;
			button.Layout.Margin.Left = 40;
			button.ResumeLayout(true);
			return button;
		}

		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			RootView.ClipChildren = true;

			LinearLayout content = new LinearLayout();
			content.SuspendLayout();
			content.Orientation = Orientation.Vertical;

			GridView functions = new GridView();
			functions.SuspendLayout();
			for (int i = 0; i < 3; i++)
			{
				RowDefinition row = new RowDefinition();
				row.Height = new GridLength(45, GridLengthType.DependantPixel);
				functions.RowDefinitions.Add(row);
			}
			functions.ShowCellGrid = false;
			functions.Children.Add(CreateFunctionButton("sound", "btnSound", 0));
			functions.Children.Add(CreateFunctionButton("light", "btnLight", 1));
			functions.Children.Add(CreateFunctionButton("geofence", "btnGeofence", 2));
			functions.Layout.Height = 135;
			functions.ResumeLayout(true);
			content.Children.Add(functions);

			Panel cardPanel = new Panel();
			cardPanel.SuspendLayout();

			FlipView pets = new FlipView();
			pets.SuspendLayout();
			pets.Indicator = new FlipViewPageIndicator();
			pets.Indicator.Active = false;
			pets.InstanceName = "fvPets";
			pets.ResumeLayout(true);
			cardPanel.Children.Add(pets);

			Panel mover = new Panel();
			mover.SuspendLayout();
			mover.InstanceName = "panelMover";
			mover.Layout.Width = 36;
			mover.Layout.Height = 8;
			mover.Layout.HorizontalAlignment = HorizontalAlignment.Center;
			mover.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			mover.Style.BackColor = new ARGBColor(120, 57, 65, 55);
			mover.Style.CornerRadius = 4;
			mover.ResumeLayout(true);
			cardPanel.Children.Add(mover);

			cardPanel.Layout.Height = 87;
			cardPanel.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			cardPanel.ResumeLayout(true);
			content.Children.Add(cardPanel);

			content.ResumeLayout(true);
			RootView.Children.Add(content);
			RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			RootView.ResumeLayout(true);
		}
	}
}
