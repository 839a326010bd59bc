/*
 * Shows a list of the client's geofences, keeps one row marked as chosen, and on confirm writes
 * the choice into the selected pet tracker's state as the geofence to activate. The constructor
 * builds the widget tree in code and then finds the list and both buttons by instance name.
 * OnCreate fetches the client and wires the handlers. Setting DataContext to a DialogModel
 * rebuilds the rows and restores the previous choice. Row taps move a single IsSelected mark,
 * while a trailing row with ID -1 opens the geofence page instead.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.Collections.Generic;

namespace com.torverio.mobile
{
    public class dialogChoseGeofence : CustomWidget
    {
        /// <summary>
        /// Assigned in OnCreate and read by UpdateUI and BtnConfirm_Click, so DataContext must not
        /// be set before OnCreate has run.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Model supplied through DataContext whose Confirm and Deny callbacks the buttons invoke;
        /// while it is null, neither button calls anything or dismisses the dialog.
        /// </summary>
        private DialogModel pItem;
        /// <summary>
        /// Rows in the order of KMGeofence.Geofences followed by the add-new row; because it is the
        /// list's ItemsSource, lvGeofences.SelectedIndex is used directly as an index into it.
        /// </summary>
        private List<RowGeofenceSmall_Item> renderList;
        /// <summary>
        /// Index in renderList of the row currently marked IsSelected, or -1 when no row is marked.
        /// </summary>
        private int LastSelectedIndex;

        #region Properties
        /// <summary>
        /// Kept out of XML serialization; holds the geofence of the marked row, or null when the
        /// geofence list is empty, and BtnConfirm_Click copies it into the tracker state.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Geofence SelectedGeofence { get; private set; }
        #endregion

        #region Controls
        /// <summary>
        /// Assigned in the constructor from the InstanceName values set in CreateViewComponents, so
        /// those strings and the lookups must stay identical.
        /// </summary>
        protected ListView lvGeofences;
        protected Button btnCancel;
        protected Button btnConfirm;
        #endregion

        public dialogChoseGeofence()
        {
            // The tree must exist before the lookups below, because FindViewByInstanceName
            // searches the children created here.
            CreateViewComponents();
            this.lvGeofences = this.FindViewByInstanceName<ListView>("lvGeofences");
            this.btnCancel = this.FindViewByInstanceName<Button>("btnCancel");
            this.btnConfirm = this.FindViewByInstanceName<Button>("btnConfirm");
        }

        public override void OnCreate()
        {
            // The client is fetched here rather than in the constructor, and the handlers are
            // attached only after it is available.
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {             
            this.btnCancel.Click += BtnCancel_Click;
            this.btnConfirm.Click += BtnConfirm_Click;
            // Both row controls are registered because LvGeofences_OnItemTemplateSelection can
            // return either type.
            this.lvGeofences.Register(typeof(rowGeofenceSmall));
            this.lvGeofences.Register(typeof(rowGeofenceNewSmall));
            this.lvGeofences.OnItemTemplateSelection += LvGeofences_OnItemTemplateSelection;
            this.lvGeofences.SelectedItemChanged += LvGeofences_SelectedItemChanged;
        }

        /// <summary>
        /// Only when the model has a Confirm callback is the selection written to the tracker and
        /// Confirm invoked; without one, the dialog just closes. With an empty geofence list,
        /// SelectedGeofence is null and null is what gets written.
        /// </summary>
        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            if (this.pItem != null)
            {
                if (this.pItem.Confirm != null)
                {
                    // Written before Confirm is called, so the callback already sees the new
                    // GeofenceToActivate.
                    this.pKMClient.WorkSpace.SelectedPetRenronix.State.GeofenceToActivate = this.SelectedGeofence;
                    this.pItem.Confirm();
                }
                this.Dialog.Dismiss();
            }
        }

        /// <summary>
        /// Handles a row tap. For example, with rows [A, B, new] and A marked at LastSelectedIndex
        /// 0, tapping B clears A, marks B, sets SelectedGeofence to B and sets LastSelectedIndex to
        /// 1.
        /// </summary>
        private void LvGeofences_SelectedItemChanged(object sender, EventArgs e)
        {
            if (this.lvGeofences.SelectedItem is RowGeofenceSmall_Item)
            {
                // Only one row keeps IsSelected at a time: the previously marked row is cleared
                // before the new one is set. The check for -1 is the only guard on the index.
                // UpdateUI resets LastSelectedIndex to -1 and then sets it within renderList.
                if (LastSelectedIndex != -1)
                {
                    renderList[LastSelectedIndex].IsSelected = false;
                }

                RowGeofenceSmall_Item lCurrentItem = (RowGeofenceSmall_Item)this.lvGeofences.SelectedItem;    
                lCurrentItem.IsSelected = true;
                SelectedGeofence = lCurrentItem.GeofenceItem;
                LastSelectedIndex = lvGeofences.SelectedIndex;

                // A tap on the extra row with ID -1 opens the screen that creates a new safe zone
                // and closes this dialog without confirming. SelectedGeofence and
                // LastSelectedIndex are still updated first; UpdateUI clears them when the dialog
                // is reused.
                if (lCurrentItem.GeofenceItem.ID == -1)  //Si es Nuevo -> Abrir ventana de creación de ubicación segura
                {
                    this.ParentView.OpenPageInNewWindow(typeof(vcGeofences));
                    this.Dialog.Dismiss();                    
                }
            }

            // The list's own selection is cleared after each change, so only the row's IsSelected
            // flag carries the mark; if the clear raises this handler again, SelectedItem is null
            // and both checks fall through.
            if (this.lvGeofences.SelectedItem != null)
            {
                this.lvGeofences.SelectedItem = null;
            }
        }

        /// <summary>
        /// Chooses the row control per item: a geofence with ID -1 gets rowGeofenceNewSmall and
        /// every other geofence gets rowGeofenceSmall. Handled is set to true whatever the data
        /// context is.
        /// </summary>
        private void LvGeofences_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
            if (e.DataContext is RowGeofenceSmall_Item)
            {
                if (((RowGeofenceSmall_Item)e.DataContext).GeofenceItem.ID != -1)
                {
                    e.ControlType = typeof(rowGeofenceSmall);
                }
                else
                {
                    e.ControlType = typeof(rowGeofenceNewSmall);
                }
            }

            e.Handled = true;
        }

        /// <summary>
        /// Calls Deny if the model provides it and then dismisses; the tracker state is left
        /// untouched on this path.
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
        /// The setter casts to DialogModel, so a value of any other non-null type throws, and it
        /// rebuilds the rows immediately.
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
        /// Rebuilds renderList on the UI thread and restores the earlier choice. For example,
        /// Geofences [A, B, C] with GeofenceToActivate equal to B gives rows A false, B true and C
        /// false, LastSelectedIndex 1, and the new row at index 3. If no geofence matches, no row
        /// is marked and the fallback below picks index 0. If GeofenceToActivate is null, row 0 is
        /// marked in the loop and the fallback still sets SelectedGeofence.
        /// </summary>
        private void UpdateUI()
        {
            // The collection object and the last used geofence are read at call time; the lambda
            // walks KMGeo.Geofences when it runs.
            KMGeofence KMGeo = pKMClient.KMGeofence;
      
            Geofence lastGeofenceUsed = pKMClient.WorkSpace.SelectedPetRenronix.State.GeofenceToActivate;

            this.RunOnUIThread(() =>
            {
                // The list, choice and index are reset first so that a reused dialog keeps nothing
                // from an earlier model.
                this.renderList = new List<RowGeofenceSmall_Item>();
                this.SelectedGeofence = null;
                LastSelectedIndex = -1;
                
                for (int i = 0; i < KMGeo.Geofences.Count; i++)
                {                                       
                    Geofence item = KMGeo.Geofences[i];

                    if (lastGeofenceUsed != null)
                    {
                        // Matching relies on Geofence.Equals, so what counts as the same geofence
                        // is decided by that type.
                        if (lastGeofenceUsed.Equals(item))
                        {                                                      
                            LastSelectedIndex = i;
                            this.SelectedGeofence = item;
                            renderList.Add(new RowGeofenceSmall_Item(item, true));
                        }
                        else                        
                        {
                            renderList.Add(new RowGeofenceSmall_Item(item, false));
                        }
                    }
                    else//Valor seleccionado por defecto, el primero de la lista
                    {                        
                        renderList.Add(new RowGeofenceSmall_Item(item, i == 0));
                    }
                }

                //No hay valores seleccionados
                if (this.SelectedGeofence == null && this.renderList.Count > 0)
                {
                    // Runs when nothing matched or the last used geofence was null; with an empty
                    // list it is skipped and LastSelectedIndex stays -1.
                    LastSelectedIndex = 0;
                    this.renderList[LastSelectedIndex].IsSelected = true;
                    this.SelectedGeofence = KMGeo.Geofences[LastSelectedIndex];
                }

                //Fila para poder añadir una ubicación segura
                Geofence lNewItem = new Geofence();
                // ID -1 is the marker that the template selector and the selection handler test
                // for. The row is added after the fallback check, so that check counts only real
                // geofences and never marks this row.
                lNewItem.ID = -1;
                renderList.Add(new RowGeofenceSmall_Item(lNewItem, false));

                // Assigned only after every row and flag is set, so the list is handed a finished
                // collection.
                this.lvGeofences.ItemsSource = renderList;
            });
        }
        #endregion

        #region Layout
        /// <summary>
        /// Builds the tree in code: RootView contains a rounded white panel, which holds a vertical
        /// layout with the title, the info text, the geofence list and a two-column button grid.
        /// Each widget is suspended while its properties are set and resumed before it is added to
        /// its parent.
        /// </summary>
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
            // The title and info texts are keys set with MultiLanguage on, and TextCase
            // upper-cases the title.
            lblTitle.Text = "geofence";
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
            lblInfo.Text = "evo_geofence_select_info";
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

            ListView listGeofences = new ListView();
            listGeofences.SuspendLayout();
            listGeofences.PlayAudioTickOnRowChange = false;
            listGeofences.ViewType = enumListViewType.lvtList;
            listGeofences.LoadingItemsTemplates = null;
            listGeofences.IsLoading = false;
            listGeofences.LoadingPerc = 0d;
            // Must equal the name passed to FindViewByInstanceName in the constructor; the list
            // has a fixed height of 200.
            listGeofences.InstanceName = "lvGeofences";
            listGeofences.Layout.Row = 1;
            listGeofences.Layout.Height = 200;
            listGeofences.ResumeLayout(true);
            llContent.Children.Add(listGeofences);

            GridView gvButtons = new GridView();
            gvButtons.SuspendLayout();
            gvButtons.ShowCellGrid = false;
            // Two columns of 1 star each split the width equally; the cancel button stays in the
            // default column and the confirm button sets Col to 1.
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
            // This name and btnConfirm below are the strings the constructor looks up.
            cancelButton.InstanceName = "btnCancel";
            cancelButton.Layout.Height = 40;
            cancelButton.ResumeLayout(true);
            gvButtons.Children.Add(cancelButton);

            Button confirmButton = new Button();
            confirmButton.SuspendLayout();
            confirmButton.Title = "evo_activate";
            confirmButton.IconMargin.Top = 4d;
            confirmButton.IconMargin.Right = 4d;
            confirmButton.IconMargin.Bottom = 4d;
            confirmButton.IconMargin.Left = 4d;
            confirmButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            confirmButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            confirmButton.State = enumCurrentState.csNormal;
            confirmButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            confirmButton.NormalState.Title = "evo_activate";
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

            // Side margins of 40 and vertical centring place the panel in the middle of the root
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
            // The root resumes last, after the whole tree has been attached.
            RootView.ResumeLayout(true);
        }
        #endregion
    }
}
