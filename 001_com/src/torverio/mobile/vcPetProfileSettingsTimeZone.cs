/*
 * Shows the time zone set on the pet held in the workspace, lists every time zone the client
 * environment offers with the current one marked, and sends the chosen one to the server. The
 * constructor builds the widget tree in code, then picks widgets out of it by instance name.
 * OnCreate fetches the client and wires events, and OnStart fills the list and scrolls to the
 * marked row. Tapping a row only moves the marked flag and updates pTimeZone; nothing is sent
 * until Save, which demo workspaces refuse. A reply of Success with data 0 updates the pet's
 * TimeZoneID locally and shows a dialog whose button goes back.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using TimeZoneConverter;

namespace com.torverio.mobile
{
	public class vcPetProfileSettingsTimeZone : BaseView
	{
		/// <summary>
		/// Fetched in OnCreate; the workspace (selected pet, demo flag) and the time zone list are
		/// all read through it.
		/// </summary>
		private KMClient pKMClient;
		/// <summary>
		/// Read from the workspace in OnStart; its ID goes into the save request, and its
		/// TimeZoneID is updated after a successful save.
		/// </summary>
		private PetRenronix selectedPetRenronix;
		/// <summary>
		/// Created on the first save and reused for later saves; OnDestroy unhooks it and sets it
		/// back to null.
		/// </summary>
		private httpPetTimeZoneSave HTTPPetTimeZoneSave = null;
		/// <summary>
		/// The zone Save sends. It starts as the pet's TZItem in OnStart and changes on each row
		/// tap, so saving without tapping resends the current zone.
		/// </summary>
		private TimeZoneItem pTimeZone;
		/// <summary>
		/// Rows backing the list; created empty in OnCreate and appended to in OnStart.
		/// </summary>
		private List<DataContext_rowTimeZone> pTimeZonesList;
		/// <summary>
		/// The row whose IsSelected flag is set. It is used to clear that flag on the next tap and
		/// to find the row to scroll to. It stays null if no zone ID matches the pet's, and IndexOf
		/// then gives -1.
		/// </summary>
		private DataContext_rowTimeZone pSelectedDataContext;
		protected TextView tvTitle;
		protected Button btnBack;
		protected TextView tvTimeZoneActual;
		protected ListView lvTimeZones;
		protected Button btnCancel;
		protected Button btnSave;

		public vcPetProfileSettingsTimeZone()
		{
			// Must run before the lookups below, which find widgets by the InstanceName strings
			// set in CreateViewComponents; these names must match those strings exactly.
			CreateViewComponents();
			tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			btnBack = this.FindViewByInstanceName<Button>("btnBack");
			tvTimeZoneActual = this.FindViewByInstanceName<TextView>("tvTimeZoneActual");
			lvTimeZones = this.FindViewByInstanceName<ListView>("lvTimeZones");
			btnCancel = this.FindViewByInstanceName<Button>("btnCancel");
			btnSave = this.FindViewByInstanceName<Button>("btnSave");
		}

		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();

            // Created here so OnStart has an empty list to append rows to.
            pTimeZonesList = new List<DataContext_rowTimeZone>();

			AttachEvents();
		}

		private void AttachEvents()
		{
			btnBack.Click += BtnBack_Click;
			// Cancel shares the back handler, so it leaves the page without saving anything.
			btnCancel.Click += BtnBack_Click;

			//Lista fusi orari
			lvTimeZones.Register(typeof(rowTimeZone));
			// The row type is registered first, then this handler tells the list which control to
			// build for each item.
			lvTimeZones.OnItemTemplateSelection += LvTimeZones_OnItemTemplateSelection;
			lvTimeZones.SelectedItemChanged += LvTimeZones_SelectedItemChanged;

			btnSave.Click += BtnSave_Click;
		}

		private void BtnSave_Click(object sender, EventArgs e)
		{
			// In a demo workspace the lock dialog is shown and no request is built or started.
			if (pKMClient.WorkSpace.IsDemo)
			{
				DialogManager.Instance.ShowDialog_Demo_Lock(this);
				return;
			}
			StartSaveTask();
		}

		private void LvTimeZones_SelectedItemChanged(object sender, EventArgs e)
		{
			// Moves the IsSelected flag from the old row to the tapped one and copies the tapped
			// row's zone into pTimeZone, which Save will send.
			if (lvTimeZones.SelectedItem is DataContext_rowTimeZone)
			{
                if(pSelectedDataContext != null)
                {
                    pSelectedDataContext.IsSelected= false;
                }

				pSelectedDataContext = (DataContext_rowTimeZone)lvTimeZones.SelectedItem;
                pSelectedDataContext.IsSelected= true;
                pTimeZone = pSelectedDataContext.TimeZone;
			}

			// Clears the list's own selection, so the IsSelected flag is the only mark. If
			// clearing raises this handler again, SelectedItem is null, both checks fail, and the
			// call does nothing.
			if (lvTimeZones.SelectedItem != null)
			{
				lvTimeZones.SelectedItem = null;
			}
		}

		private void LvTimeZones_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
		{
			// Only time zone contexts get the rowTimeZone control. Handled is set for every item,
			// including items of any other type.
			if(e.DataContext is DataContext_rowTimeZone)
			{
				e.ControlType = typeof(rowTimeZone);
			}
			e.Handled = true;
		}

		private void BtnBack_Click(object sender, EventArgs e)
		{
			// Used by both Back and Cancel; nothing is saved.
			this.GoBack();
		}

		public override void OnStart()
		{
			// Pet and zone are read here rather than in OnCreate, so they come from the workspace
			// each time the page starts.
			selectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;
            pTimeZone = selectedPetRenronix.TZItem;

            // Fills the description with the translated "actual" text, with the current zone's
            // display name passed in.
            tvTimeZoneActual.Text = CommonGetTText("settings_time_zone_desc_actual", pTimeZone.DisplayName);

			//creo lista per il listview dei fusi orari
			for (int i = 0; i < pKMClient.KMEnviroments.AvailableTimeZones.Count; i++)
			{
				DataContext_rowTimeZone aDataContext = new DataContext_rowTimeZone(pKMClient.KMEnviroments.AvailableTimeZones[i]);

                // Marks the row whose ID matches the pet's zone. For example, with three zones
                // where the second has the pet's ID, that row is flagged and becomes
                // pSelectedDataContext, so ScrollToSelected later passes index 1. If several rows
                // share that ID, all are flagged and the last one is kept.
                if (pTimeZone.ID == aDataContext.TimeZone.ID)
                {
                    pSelectedDataContext = aDataContext;
                    aDataContext.IsSelected = true;
                }

                pTimeZonesList.Add(aDataContext);
			}

			// Assigned only after every row is built, so the list binds to the full set.
			lvTimeZones.ItemsSource = pTimeZonesList;
            // Runs ScrollToSelected later through RunDeferer with a delay of 200, not straight
            // away, after the items have been handed to the list.
            RunDeferer(ScrollToSelected, 200);
        }

        private void ScrollToSelected()
        {
            // SetSelection is wrapped in RunOnUIThread because the deferred call goes through
            // RunDeferer.
            RunOnUIThread(() => {
                this.lvTimeZones.SetSelection(pTimeZonesList.IndexOf(pSelectedDataContext));
            });
        }

        public override void OnResume()
		{
            
        }

		public override void OnPause()
		{
            
        }

		public override void OnDestroy()
		{
			// Removing the handler and dropping the request means a completion that comes later no
			// longer reaches this view.
			if (HTTPPetTimeZoneSave != null)
			{
				HTTPPetTimeZoneSave.OnComplete -= HTTPPetActivityProfileSave_OnComplete;
				HTTPPetTimeZoneSave = null;
			}
		}

		private void StartSaveTask()
		{
			// The handler is attached only when the request is created, so repeated saves reuse
			// one request without adding the handler twice.
			if (HTTPPetTimeZoneSave == null)
            {
                HTTPPetTimeZoneSave = new httpPetTimeZoneSave();
				HTTPPetTimeZoneSave.OnComplete += HTTPPetActivityProfileSave_OnComplete;
			}
			// Pet ID and zone ID are set on every call, so each save sends the zone chosen at that
			// moment.
			HTTPPetTimeZoneSave.PetID = selectedPetRenronix.ID;
			HTTPPetTimeZoneSave.TimeZoneID = pTimeZone.ID;

			// Runs the request with a full-page loader option.
			StartTask(HTTPPetTimeZoneSave, DialogManager.Instance.UIOption_Fullpage_Loader(true));
		}

		private void HTTPPetActivityProfileSave_OnComplete(object sender)
		{
			// Both conditions must hold: a transport state of Success and a Data value that casts
			// to int 0. Any other outcome does nothing here, and no message is shown.
			if (HTTPPetTimeZoneSave.Result.State == EXAHTTPResultState.Success && (int)HTTPPetTimeZoneSave.Result.Data == 0)
			{
				//Aggiorno l'oggetto pet selezionato
				selectedPetRenronix.TimeZoneID = pTimeZone.ID;
                // The confirmation dialog is shown through RunOnUIThread; its single OK button
                // calls GoBack.
                RunOnUIThread(() => {
                    DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("settings_time_zone"), CommonGetTText("pet_time_zone_changed", selectedPetRenronix.Name), "OK", GoBack);
                });

			}
		}

		private void CreateViewComponents()
		{
			// The whole tree is built with layout suspended, and the root is resumed only at the
			// end. The design size is 320 by 568 in portrait.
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
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0d;

			GridView mainGrid = new GridView();
			mainGrid.SuspendLayout();
			RowDefinition headerRow = new RowDefinition();
			// Four rows: a fixed 45 header, an auto-height description, a star row that takes the
			// remaining height for the list, and a 60 footer.
			headerRow.Height = new GridLength(45d, GridLengthType.DependantPixel);
			mainGrid.RowDefinitions.Add(headerRow);
			RowDefinition descriptionRow = new RowDefinition();
			descriptionRow.Height = new GridLength(1d, GridLengthType.Auto);
			mainGrid.RowDefinitions.Add(descriptionRow);
			RowDefinition listRow = new RowDefinition();
			listRow.Height = new GridLength(1d, GridLengthType.Star);
			mainGrid.RowDefinitions.Add(listRow);
			RowDefinition footerRow = new RowDefinition();
			footerRow.Height = new GridLength(60d, GridLengthType.DependantPixel);
			// The footer row grows by the bottom safe area, so the buttons stay clear of it.
			footerRow.HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea;
			mainGrid.RowDefinitions.Add(footerRow);
			mainGrid.ShowCellGrid = false;
			mainGrid.ClipChildren = true;
			mainGrid.IsLoading = false;
			mainGrid.CloseKeyboardOnTap = true;
			mainGrid.LoadingPerc = 0d;

			TextView titleText = new TextView();
			titleText.SuspendLayout();
			// The text is a translation key, and MultiLanguage translates it. The same applies to
			// the description, whose text OnStart replaces with a formatted value.
			titleText.Text = "settings_time_zone";
			titleText.TextCase = enumTextCase.tcUpper;
			titleText.AutoSize = false;
			titleText.MultiLanguage = true;
			titleText.InstanceName = "tvTitle";
			titleText.Layout.Col = 1;
			titleText.Style.ForeColor2 = null;
			titleText.Style.HintColor = null;
			titleText.Style.Opacity = 1d;
			titleText.Style.TextAlignment = TextAlignment.Center;
			titleText.Style.ClassName = "page_title_text";
			titleText.ResumeLayout(true);
			mainGrid.Children.Add(titleText);

			Button backButton = new Button();
			backButton.SuspendLayout();
			backButton.Title = "Button";
			backButton.IconMargin.Top = 4d;
			backButton.IconMargin.Right = 4d;
			backButton.IconMargin.Bottom = 4d;
			backButton.IconMargin.Left = 4d;
			backButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			backButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			backButton.State = enumCurrentState.csNormal;
			backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			backButton.NormalState.Title = "Button";
			backButton.NormalState.Icon = new FileReference();
			backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
			backButton.NormalState.Style.ForeColor2 = null;
			backButton.NormalState.Style.HintColor = null;
			backButton.NormalState.Style.Opacity = 1d;
			backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			backButton.DisabledState.Icon = null;
			backButton.DisabledState.Style.ForeColor2 = null;
			backButton.DisabledState.Style.HintColor = null;
			backButton.DisabledState.Style.Opacity = 1d;
			backButton.HighlightedState.Icon = null;
			backButton.HighlightedState.Style.ForeColor2 = null;
			backButton.HighlightedState.Style.HintColor = null;
			backButton.HighlightedState.Style.Opacity = 1d;
			backButton.SelectedState.Icon = null;
			backButton.SelectedState.Style.ForeColor2 = null;
			backButton.SelectedState.Style.HintColor = null;
			backButton.SelectedState.Style.Opacity = 1d;
			backButton.ImagePosition = enumImagePosition.ipTop;
			backButton.IconScale = enumScaleMode.smScale;
			backButton.ImageSize = 20;
			backButton.ButtonStyle = enumButtonStyle.bsImage;
			backButton.CloseKeyboardOnTap = true;
			backButton.IsLoading = false;
			backButton.LoadingPerc = 0d;
			// This name and the others set below are the ones the constructor looks up; renaming
			// one breaks that lookup.
			backButton.InstanceName = "btnBack";
			backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			backButton.ResumeLayout(true);
			mainGrid.Children.Add(backButton);

			TextView actualText = new TextView();
			actualText.SuspendLayout();
			actualText.Text = "settings_time_zone_desc_actual";
			actualText.NoWrap = false;
			actualText.MultiLanguage = true;
			actualText.InstanceName = "tvTimeZoneActual";
			actualText.Layout.Row = 1;
			actualText.Layout.Margin.Top = 10d;
			actualText.Layout.Margin.Right = 20d;
			actualText.Layout.Margin.Left = 20d;
			actualText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			actualText.Style.ForeColor2 = null;
			actualText.Style.HintColor = null;
			actualText.Style.Opacity = 1d;
			actualText.ResumeLayout(true);
			mainGrid.Children.Add(actualText);

			Panel listPanel = new Panel();
			listPanel.SuspendLayout();
			listPanel.ClipChildren = true;
			listPanel.IsLoading = false;
			listPanel.CloseKeyboardOnTap = true;
			listPanel.LoadingPerc = 0d;

			// HideSelection hides the list's own highlight; the chosen row is tracked through the
			// IsSelected flag instead.
			ListView timeZonesList = new ListView();
			timeZonesList.SuspendLayout();
			timeZonesList.PlayAudioTickOnRowChange = false;
			timeZonesList.ViewType = enumListViewType.lvtList;
			timeZonesList.HideSelection = true;
			timeZonesList.LoadingItemsTemplates = null;
			timeZonesList.IsLoading = false;
			timeZonesList.LoadingPerc = 0d;
			timeZonesList.InstanceName = "lvTimeZones";
			timeZonesList.Layout.Row = 2;
			timeZonesList.Layout.Margin.Top = 1d;
			timeZonesList.Layout.Margin.Right = 1d;
			timeZonesList.Layout.Margin.Bottom = 1d;
			timeZonesList.Layout.Margin.Left = 1d;
			timeZonesList.Style.ForeColor2 = null;
			timeZonesList.Style.HintColor = null;
			// The list background has alpha 0, so the white panel behind it shows through.
			timeZonesList.Style.BackColor = new ARGBColor(0, 255, 255, 255);
			timeZonesList.Style.Opacity = 1d;
			timeZonesList.ResumeLayout(true);
			listPanel.Children.Add(timeZonesList);

			// The panel sits in the same star row as the list and wraps it with a 20 margin, a
			// 1-pixel border and rounded corners.
			listPanel.Layout.Row = 2;
			listPanel.Layout.Margin.Top = 20d;
			listPanel.Layout.Margin.Right = 20d;
			listPanel.Layout.Margin.Bottom = 20d;
			listPanel.Layout.Margin.Left = 20d;
			listPanel.Style.BorderColor = new ARGBColor(30, 57, 65, 55);
			listPanel.Style.ForeColor2 = null;
			listPanel.Style.HintColor = null;
			listPanel.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			listPanel.Style.Opacity = 1d;
			listPanel.Style.BorderWidth = new Thickness();
			listPanel.Style.BorderWidth.Top = 1d;
			listPanel.Style.BorderWidth.Right = 1d;
			listPanel.Style.BorderWidth.Bottom = 1d;
			listPanel.Style.BorderWidth.Left = 1d;
			listPanel.Style.CornerRadius = 8;
			listPanel.ResumeLayout(true);
			mainGrid.Children.Add(listPanel);

			// Footer columns: two equal star columns with a fixed 20 spacer between them. Cancel
			// sets no column and takes the first; Save is put in the third.
			GridView footerGrid = new GridView();
			footerGrid.SuspendLayout();
			footerGrid.ShowCellGrid = false;
			ColDefinition leftCol = new ColDefinition();
			leftCol.Width = new GridLength(1d, GridLengthType.Star);
			footerGrid.ColDefinitions.Add(leftCol);
			ColDefinition spacerCol = new ColDefinition();
			spacerCol.Width = new GridLength(20d, GridLengthType.DependantPixel);
			footerGrid.ColDefinitions.Add(spacerCol);
			ColDefinition rightCol = new ColDefinition();
			rightCol.Width = new GridLength(1d, GridLengthType.Star);
			footerGrid.ColDefinitions.Add(rightCol);
			footerGrid.ClipChildren = true;
			footerGrid.IsLoading = false;
			footerGrid.CloseKeyboardOnTap = true;
			footerGrid.LoadingPerc = 0d;

			Button cancelButton = new Button();
			cancelButton.SuspendLayout();
			cancelButton.Title = "cancel";
			cancelButton.IconMargin.Top = 4d;
			cancelButton.IconMargin.Right = 4d;
			cancelButton.IconMargin.Bottom = 4d;
			cancelButton.IconMargin.Left = 4d;
			cancelButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			cancelButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			cancelButton.State = enumCurrentState.csNormal;
			cancelButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			cancelButton.NormalState.Title = "cancel";
			cancelButton.NormalState.MultiLanguage = true;
			cancelButton.NormalState.TextCase = enumTextCase.tcCapitalize;
			cancelButton.NormalState.Icon = null;
			cancelButton.NormalState.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			cancelButton.NormalState.Style.ForeColor2 = null;
			cancelButton.NormalState.Style.HintColor = null;
			cancelButton.NormalState.Style.BackColor = new ARGBColor(30, 57, 65, 55);
			cancelButton.NormalState.Style.Opacity = 1d;
			cancelButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			cancelButton.NormalState.Style.FontSize = 9;
			cancelButton.NormalState.Style.FontWeight = enumFontWeights.fwBold;
			cancelButton.NormalState.Style.CornerRadius = 20;
			cancelButton.DisabledState.Icon = null;
			cancelButton.DisabledState.Style.ForeColor2 = null;
			cancelButton.DisabledState.Style.HintColor = null;
			cancelButton.DisabledState.Style.Opacity = 1d;
			cancelButton.HighlightedState.Icon = null;
			cancelButton.HighlightedState.Style.ForeColor2 = null;
			cancelButton.HighlightedState.Style.HintColor = null;
			cancelButton.HighlightedState.Style.Opacity = 1d;
			cancelButton.SelectedState.Icon = null;
			cancelButton.SelectedState.Style.ForeColor2 = null;
			cancelButton.SelectedState.Style.HintColor = null;
			cancelButton.SelectedState.Style.Opacity = 1d;
			cancelButton.ImagePosition = enumImagePosition.ipTop;
			cancelButton.IconScale = enumScaleMode.smScale;
			cancelButton.ImageSize = 32;
			cancelButton.ButtonStyle = enumButtonStyle.bsText;
			cancelButton.CloseKeyboardOnTap = true;
			cancelButton.IsLoading = false;
			cancelButton.LoadingPerc = 0d;
			cancelButton.InstanceName = "btnCancel";
			// Both footer buttons are 40 high inside the 60 footer row.
			cancelButton.Layout.Height = 40d;
			cancelButton.ResumeLayout(true);
			footerGrid.Children.Add(cancelButton);

			Button saveButton = new Button();
			saveButton.SuspendLayout();
			saveButton.Title = "save";
			saveButton.IconMargin.Top = 4d;
			saveButton.IconMargin.Right = 4d;
			saveButton.IconMargin.Bottom = 4d;
			saveButton.IconMargin.Left = 4d;
			saveButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			saveButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			saveButton.State = enumCurrentState.csNormal;
			saveButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			saveButton.NormalState.Title = "save";
			saveButton.NormalState.MultiLanguage = true;
			saveButton.NormalState.TextCase = enumTextCase.tcCapitalize;
			saveButton.NormalState.Icon = null;
			saveButton.NormalState.Style.ForeColor2 = null;
			saveButton.NormalState.Style.HintColor = null;
			saveButton.NormalState.Style.Opacity = 1d;
			saveButton.NormalState.Style.TextAlignment = TextAlignment.Left;
			saveButton.NormalState.Style.ClassName = "btn_save";
			saveButton.DisabledState.Icon = null;
			saveButton.DisabledState.Style.ForeColor2 = null;
			saveButton.DisabledState.Style.HintColor = null;
			saveButton.DisabledState.Style.Opacity = 1d;
			saveButton.HighlightedState.Icon = null;
			saveButton.HighlightedState.Style.ForeColor2 = null;
			saveButton.HighlightedState.Style.HintColor = null;
			saveButton.HighlightedState.Style.Opacity = 1d;
			saveButton.SelectedState.Icon = null;
			saveButton.SelectedState.Style.ForeColor2 = null;
			saveButton.SelectedState.Style.HintColor = null;
			saveButton.SelectedState.Style.Opacity = 1d;
			saveButton.ImagePosition = enumImagePosition.ipTop;
			saveButton.IconScale = enumScaleMode.smScale;
			saveButton.ImageSize = 32;
			saveButton.ButtonStyle = enumButtonStyle.bsText;
			saveButton.CloseKeyboardOnTap = true;
			saveButton.IsLoading = false;
			saveButton.LoadingPerc = 0d;
			saveButton.InstanceName = "btnSave";
			saveButton.Layout.Col = 2;
			saveButton.Layout.Height = 40d;
			saveButton.ResumeLayout(true);
			footerGrid.Children.Add(saveButton);

			footerGrid.Layout.Row = 3;
			footerGrid.Layout.Margin.Right = 20d;
			footerGrid.Layout.Margin.Left = 20d;
			footerGrid.ResumeLayout(true);
			mainGrid.Children.Add(footerGrid);

			// Each container is resumed only after its children are added, and the root is resumed
			// last, once mainGrid is attached.
			mainGrid.ResumeLayout(true);
			RootView.Children.Add(mainGrid);
			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			RootView.ResumeLayout(true);
		}
	}
}
