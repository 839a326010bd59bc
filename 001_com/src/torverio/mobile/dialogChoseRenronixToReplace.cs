/*
 * Lists the client's trackers, leaving out any whose service provider is kspGalrotroGlobal, and
 * keeps exactly one row marked when rows exist. The constructor builds the widget tree and finds
 * the list and both buttons by instance name. OnCreate fetches the client and wires the handlers.
 * Assigning DataContext rebuilds the rows with the first one pre-marked. Taps move the mark and
 * record the tracker in a private field that the confirm button later hands on.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    /// <summary>
    /// Confirmation dialog that lets the user pick which existing tracker a new device replaces.
    /// Confirming stores the pick as the workspace's SelectedPetRenronixForProfile.
    /// </summary>
    public class dialogChoseRenronixToReplace : CustomWidget
    {
        /// <summary>
        /// Set in OnCreate; UpdateUI reads its KMPetRenronix and confirm writes to its WorkSpace,
        /// so DataContext must be assigned after OnCreate has run.
        /// </summary>
        private KMClient pKMClient;

        /// <summary>
        /// Model received through DataContext; while it is null, neither button calls a callback or
        /// dismisses the dialog.
        /// </summary>
        private DialogModel pItem;

        /// <summary>
        /// Holds only the trackers that pass the provider filter, so its indexes can differ from
        /// those of PetRenronixColl; lvMain.SelectedIndex indexes this list because it is the
        /// ItemsSource.
        /// </summary>
        private List<RowPetRenronixSmall_Item> renderList;

        /// <summary>
        /// Index in renderList of the marked row, set to 0 by a rebuild that yields rows and then
        /// moved by taps.
        /// </summary>
        private int LastSelectedIndex;

        /// <summary>
        /// Tracker of the marked row; confirm passes it on only when it is not null.
        /// </summary>
        private PetRenronix pSelectedPetRenronixToReplace;

        #region Controls
        protected ListView lvMain;
        protected Button btnCancel;
        protected Button btnConfirm;
        #endregion

        public dialogChoseRenronixToReplace()
        {
            // The tree must be built before the lookups, which search the children it creates.
            CreateViewComponents();
            this.lvMain = this.FindViewByInstanceName<ListView>("lvMain");
            this.btnCancel = this.FindViewByInstanceName<Button>("btnCancel");
            this.btnConfirm = this.FindViewByInstanceName<Button>("btnConfirm");
        }

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        /// <summary>
        /// A single row type is registered, matching the only type that
        /// LvMain_OnItemTemplateSelection assigns.
        /// </summary>
        private void AttachEvents()
        {
            this.btnCancel.Click += BtnCancel_Click;
            this.btnConfirm.Click += BtnConfirm_Click;
            this.lvMain.Register(typeof(rowPetRenronixSmall));
            this.lvMain.OnItemTemplateSelection += LvMain_OnItemTemplateSelection;
            this.lvMain.SelectedItemChanged += LvMain_SelectedItemChanged;
        }

        /// <summary>
        /// For example, with rows [P1, P2] and P1 marked, tapping P2 unmarks P1, marks P2, records
        /// P2 as the tracker to replace and sets LastSelectedIndex to 1.
        /// </summary>
        private void LvMain_SelectedItemChanged(object sender, EventArgs e)
        {
            if (this.lvMain.SelectedItem is RowPetRenronixSmall_Item)
            {
                if (LastSelectedIndex != -1)
                {
                    renderList[LastSelectedIndex].IsSelected = false;
                }

                RowPetRenronixSmall_Item lCurrentItem = (RowPetRenronixSmall_Item)this.lvMain.SelectedItem;
                lCurrentItem.IsSelected = true;
                this.pSelectedPetRenronixToReplace = lCurrentItem.PetRenronixItem;
                LastSelectedIndex = lvMain.SelectedIndex;
            }

            // The list's selection is cleared after each tap so that only the row flag carries the
            // mark; if the clear raises this handler again, the null SelectedItem skips both
            // blocks.
            if (this.lvMain.SelectedItem != null)
            {
                this.lvMain.SelectedItem = null;
            }
        }

        /// <summary>
        /// Only RowPetRenronixSmall_Item data get a control type; unlike the geofence dialog,
        /// Handled is not set here.
        /// </summary>
        private void LvMain_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
            if (e.DataContext is RowPetRenronixSmall_Item)
            {
                e.ControlType = typeof(rowPetRenronixSmall);
            }
        }

        /// <summary>
        /// The workspace is updated and Confirm called only when both a callback and a recorded
        /// tracker exist; whenever a model is present, the dialog is dismissed either way.
        /// </summary>
        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            if (this.pItem != null)
            {
                if (this.pItem.Confirm != null && pSelectedPetRenronixToReplace != null)
                {
                    this.pKMClient.WorkSpace.SelectedPetRenronixForProfile = this.pSelectedPetRenronixToReplace;
                    this.pItem.Confirm();
                }

                this.Dialog.Dismiss();
            }
        }

        /// <summary>
        /// Calls Deny if the model provides it and then dismisses, leaving the workspace unchanged.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (this.pItem != null)
            {
                if (this.pItem.Deny != null)
                {
                    this.pItem.Deny();
                }

                this.Dialog.Dismiss();
            }
        }

        #region Data
        /// <summary>
        /// The setter casts to DialogModel, so any other non-null type throws, and it rebuilds the
        /// list at once.
        /// </summary>
        public override object DataContext
        {
            get
            {
                return this.pItem;
            }
            set
            {
                this.pItem = (DialogModel)value;                
                this.UpdateUI();
            }
        }

        /// <summary>
        /// Rebuilds the rows on the UI thread with no earlier choice restored. For example,
        /// PetRenronixColl [G, P1, P2] with G on kspGalrotroGlobal gives renderList [P1, P2], with
        /// P1 marked and recorded and LastSelectedIndex set to 0.
        /// </summary>
        private void UpdateUI()
        {
            // The manager is read at call time; its collection is walked later, inside the
            // UI-thread lambda.
            KMPetRenronix lKMPetRenronix = pKMClient.KMPetRenronix;
            
            this.RunOnUIThread(() =>
            {
                // A fresh list is created so rows from an earlier model are not kept.
                this.renderList = new List<RowPetRenronixSmall_Item>();

                for(int i = 0; i < lKMPetRenronix.PetRenronixColl.Count; i++)
                {
                    PetRenronix lPetRenronix = lKMPetRenronix.PetRenronixColl[i, false];
                    
                    //No mostrar la lista de Vodafonses Genéricos
                    if (lPetRenronix.ServiceProvider != enumServiceProvider.kspGalrotroGlobal)
                    {
                        renderList.Add(new RowPetRenronixSmall_Item(lPetRenronix, false));
                    }
                }

                // When filtering leaves no rows, nothing is marked or recorded here.
                if (renderList.Count > 0) //En todo caso el primero :)
                {
                    LastSelectedIndex = 0;
                    this.pSelectedPetRenronixToReplace = this.renderList[0].PetRenronixItem;
                    this.renderList[0].IsSelected = true;
                }

                // Assigned after the first row's flag is set, so the list receives the initial
                // mark along with the rows.
                lvMain.ItemsSource = renderList;
            });
        }
        #endregion

        #region Layout
        /// <summary>
        /// Builds the same layout shape as the geofence dialog: a rounded white panel holding a
        /// vertical layout with the title, the info text, the tracker list and a two-column button
        /// grid. Each widget is suspended while configured and resumed before it is added.
        /// </summary>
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
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            RoundedPanel pnlContainer = new RoundedPanel();
            pnlContainer.SuspendLayout();
            pnlContainer.ClipChildren = true;
            pnlContainer.IsLoading = false;
            pnlContainer.CloseKeyboardOnTap = true;
            pnlContainer.LoadingPerc = 0d;

            LinearLayout llContent = new LinearLayout();
            llContent.SuspendLayout();
            llContent.ClipChildren = true;
            llContent.Orientation = Orientation.Vertical;
            llContent.IsLoading = false;
            llContent.CloseKeyboardOnTap = true;
            llContent.LoadingPerc = 0d;

            TextView lblTitle = new TextView();
            lblTitle.SuspendLayout();
            lblTitle.Text = "evo_replace_renronix";
            lblTitle.TextCase = enumTextCase.tcUpper;
            lblTitle.AutoSize = false;
            lblTitle.MultiLanguage = true;
            lblTitle.Layout.Margin.Top = 10d;
            lblTitle.Layout.Margin.Bottom = 3d;
            lblTitle.Style.ForeColor2 = null;
            lblTitle.Style.HintColor = null;
            lblTitle.Style.Opacity = 1d;
            lblTitle.Style.TextAlignment = TextAlignment.Center;
            lblTitle.Style.ClassName = "primary_255_fore";
            lblTitle.Style.FontSize = 10;
            lblTitle.Style.FontWeight = enumFontWeights.fwBold;
            lblTitle.ResumeLayout(true);
            llContent.Children.Add(lblTitle);

            TextView lblInfo = new TextView();
            lblInfo.SuspendLayout();
            lblInfo.Text = "evo_replace_renronix_select";
            // NoWrap is false so the instruction text can wrap over several lines.
            lblInfo.NoWrap = false;
            lblInfo.AutoSize = false;
            lblInfo.MultiLanguage = true;
            lblInfo.Layout.Margin.Bottom = 5d;
            lblInfo.Style.ForeColor2 = null;
            lblInfo.Style.HintColor = null;
            lblInfo.Style.Opacity = 1d;
            lblInfo.Style.TextAlignment = TextAlignment.Center;
            lblInfo.Style.ClassName = "primary_160_fore";
            lblInfo.Style.FontSize = 7;
            lblInfo.ResumeLayout(true);
            llContent.Children.Add(lblInfo);

            ListView listPets = new ListView();
            listPets.SuspendLayout();
            listPets.PlayAudioTickOnRowChange = false;
            listPets.ViewType = enumListViewType.lvtList;
            // HideSelection is set on this list; the visible mark comes from each row's IsSelected
            // flag.
            listPets.HideSelection = true;
            listPets.LoadingItemsTemplates = null;
            listPets.IsLoading = false;
            listPets.LoadingPerc = 0d;
            // Must equal the lvMain lookup in the constructor; the list height is fixed at 200.
            listPets.InstanceName = "lvMain";
            listPets.Layout.Row = 1;
            listPets.Layout.Height = 200;
            listPets.ResumeLayout(true);
            llContent.Children.Add(listPets);

            GridView gvButtons = new GridView();
            gvButtons.SuspendLayout();
            gvButtons.ShowCellGrid = false;
            // Two 1-star columns split the grid width equally between the cancel and confirm
            // buttons.
            ColDefinition colLeft = new ColDefinition();
            colLeft.Width = new GridLength(1d, GridLengthType.Star);
            gvButtons.ColDefinitions.Add(colLeft);
            ColDefinition colRight = new ColDefinition();
            colRight.Width = new GridLength(1d, GridLengthType.Star);
            gvButtons.ColDefinitions.Add(colRight);
            gvButtons.ClipChildren = true;
            gvButtons.IsLoading = false;
            gvButtons.CloseKeyboardOnTap = true;
            gvButtons.LoadingPerc = 0d;

            Button cancelButton = new Button();
            cancelButton.SuspendLayout();
            cancelButton.Title = "evo_cancel";
            cancelButton.IconMargin.Top = 4d;
            cancelButton.IconMargin.Right = 4d;
            cancelButton.IconMargin.Bottom = 4d;
            cancelButton.IconMargin.Left = 4d;
            cancelButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            cancelButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            cancelButton.State = enumCurrentState.csNormal;
            cancelButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            cancelButton.NormalState.Title = "evo_cancel";
            cancelButton.NormalState.MultiLanguage = true;
            cancelButton.NormalState.Icon = null;
            cancelButton.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            cancelButton.NormalState.Style.ForeColor2 = null;
            cancelButton.NormalState.Style.HintColor = null;
            cancelButton.NormalState.Style.BackColor = new ARGBColor(120, 57, 65, 55);
            cancelButton.NormalState.Style.Opacity = 1d;
            cancelButton.NormalState.Style.TextAlignment = TextAlignment.Center;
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
            // This name and btnConfirm below are the strings the constructor resolves.
            cancelButton.InstanceName = "btnCancel";
            cancelButton.Layout.Height = 40;
            cancelButton.ResumeLayout(true);
            gvButtons.Children.Add(cancelButton);

            Button confirmButton = new Button();
            confirmButton.SuspendLayout();
            // This confirm button uses the key next instead of the geofence dialog's activate and
            // also sets TrackAction.
            confirmButton.Title = "next";
            confirmButton.IconMargin.Top = 4d;
            confirmButton.IconMargin.Right = 4d;
            confirmButton.IconMargin.Bottom = 4d;
            confirmButton.IconMargin.Left = 4d;
            confirmButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            confirmButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            confirmButton.State = enumCurrentState.csNormal;
            confirmButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            confirmButton.NormalState.Title = "next";
            confirmButton.NormalState.MultiLanguage = true;
            confirmButton.NormalState.Icon = null;
            confirmButton.NormalState.Style.ForeColor2 = null;
            confirmButton.NormalState.Style.HintColor = null;
            confirmButton.NormalState.Style.Opacity = 1d;
            confirmButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            confirmButton.NormalState.Style.ClassName = "primary_fore_secondary_back";
            confirmButton.DisabledState.Icon = null;
            confirmButton.DisabledState.Style.ForeColor2 = null;
            confirmButton.DisabledState.Style.HintColor = null;
            confirmButton.DisabledState.Style.Opacity = 1d;
            confirmButton.HighlightedState.Icon = null;
            confirmButton.HighlightedState.Style.ForeColor2 = null;
            confirmButton.HighlightedState.Style.HintColor = null;
            confirmButton.HighlightedState.Style.Opacity = 1d;
            confirmButton.SelectedState.Icon = null;
            confirmButton.SelectedState.Style.ForeColor2 = null;
            confirmButton.SelectedState.Style.HintColor = null;
            confirmButton.SelectedState.Style.Opacity = 1d;
            confirmButton.ImagePosition = enumImagePosition.ipTop;
            confirmButton.IconScale = enumScaleMode.smScale;
            confirmButton.ImageSize = 32;
            confirmButton.ButtonStyle = enumButtonStyle.bsText;
            confirmButton.CloseKeyboardOnTap = true;
            confirmButton.IsLoading = false;
            confirmButton.LoadingPerc = 0d;
            confirmButton.InstanceName = "btnConfirm";
            confirmButton.TrackAction = true;
            // Col 1 places confirm in the right-hand column; cancel uses the default column.
            confirmButton.Layout.Col = 1;
            confirmButton.Layout.Height = 40;
            confirmButton.ResumeLayout(true);
            gvButtons.Children.Add(confirmButton);

            gvButtons.Layout.Height = 40;
            gvButtons.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            gvButtons.ResumeLayout(true);
            llContent.Children.Add(gvButtons);
            llContent.ResumeLayout(true);
            pnlContainer.Children.Add(llContent);

            // Side margins of 40 and vertical centring keep the panel in the middle of the root
            // view.
            pnlContainer.Layout.Margin.Right = 40d;
            pnlContainer.Layout.Margin.Left = 40d;
            pnlContainer.Layout.VerticalAlignment = VerticalAlignment.Center;
            pnlContainer.Style.ForeColor2 = null;
            pnlContainer.Style.HintColor = null;
            pnlContainer.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            pnlContainer.Style.Opacity = 1d;
            pnlContainer.Style.CornerRadius = 10;
            pnlContainer.RowDynamicHeight = true;
            pnlContainer.ResumeLayout(true);
            RootView.Children.Add(pnlContainer);

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            // The root view resumes layout last, after every child has been attached.
            RootView.ResumeLayout(true);
        }
        #endregion
    }
}
