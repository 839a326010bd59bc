using System;
using System.Xml.Serialization;
using com.zalvono.ui;
using com.zalvono.ui.Services;
using com.zalvono.ui.Widgets;

/* ATTENZIONE!!! PARTE AUTOMATICA E NON MODIFICABILE!!! ATTENZIONE!!! */

namespace com.torverio.mobile
{
    /// <summary>
    /// Error dialog bound to a ZALVONOTask2 through DataContext. It picks image and text from the
    /// task's LastException and offers undo and retry. There are two button grids: gvError shows
    /// the buttons side by side, and gvErrorLT stacks them for long texts. gvErrorLT starts
    /// collapsed, and both grids get the same titles and handlers, so either one can be shown.
    /// </summary>
    public class dialogError : CustomWidget
    {
        //Item del Datacontext del controllo
		private ZALVONOTask2 pItem;
		
		//Widget di questa interfaccia
		protected ImageView elberoAlert;
		protected TextView txtTitle;
		protected TextView txtText;
		protected GridView gvError;
		protected Button btnErrorUndo;
		protected Button btnErrorRetry;
		protected GridView gvErrorLT;
		protected Button btnErrorUndoLT;
		protected Button btnErrorRetryLT;

        //Costruttore: crea l'interfaccia e recupera i widget
        public dialogError()
        {
            // Must run before the lookups, which find widgets by the InstanceName values set in
            // CreateViewComponents.
            CreateViewComponents();
            elberoAlert = this.FindViewByInstanceName<ImageView>("elberoAlert");
            txtTitle = this.FindViewByInstanceName<TextView>("txtTitle");
            txtText = this.FindViewByInstanceName<TextView>("txtText");
            gvError = this.FindViewByInstanceName<GridView>("gvError");
            btnErrorUndo = this.FindViewByInstanceName<Button>("btnErrorUndo");
            btnErrorRetry = this.FindViewByInstanceName<Button>("btnErrorRetry");
            gvErrorLT = this.FindViewByInstanceName<GridView>("gvErrorLT");
            btnErrorUndoLT = this.FindViewByInstanceName<Button>("btnErrorUndoLT");
            btnErrorRetryLT = this.FindViewByInstanceName<Button>("btnErrorRetryLT");
        }

        //Evento proxy per caricare gli eventi
        public override void OnCreate()
        {
            //Proxy per attaccare eventuali delegate
            AttachEvents();
        }

        //Assegna o restituisce l'item utilizzato come sorgente dati
        public override object DataContext 
        { 
            get { return pItem; } 
            set 
            {
                // The cast throws InvalidCastException for any other type. A null item passes the
                // cast, but UpdateUI and both click handlers read pItem, so the item must be set
                // and non-null before the dialog is used.
                pItem = (ZALVONOTask2)value;
                UpdateUI();
            } 
        }
        
        //Metodo per attaccare eventuali eventi
        private void AttachEvents()
        {
            // Each handler serves the matching button in both grids, so undo and retry behave the
            // same in either layout.
            btnErrorUndo.Click += BtnErrorUndo_Click;
            btnErrorUndoLT.Click += BtnErrorUndo_Click;
            
            btnErrorRetry.Click += BtnErrorRetry_Click;
            btnErrorRetryLT.Click += BtnErrorRetry_Click;

        }

		private void BtnErrorUndo_Click(object sender, EventArgs e)
		{
			// With DenyGoBack the Deny callback is not called: the dialog closes and the parent
			// view goes back. In both branches the dialog is dismissed first.
			if (pItem.BaseViewOptions.OnError.DenyGoBack)
			{
				Dialog.Dismiss();

				ParentView.GoBack();
			}
			else
			{
				Dialog.Dismiss();

				// Deny is optional. When it is null, undo only closes the dialog.
				if (pItem.BaseViewOptions.OnError.Deny != null)
					pItem.BaseViewOptions.OnError.Deny();
			}
		}

		private void BtnErrorRetry_Click(object sender, EventArgs e)
		{
			// Retry only restarts a task that ended in timeout or error; in any other state the
			// tap does nothing. The dialog is not dismissed here.
			if (pItem.State == TaskState.InTaskTimeout ||
				pItem.State == TaskState.InTaskError)
			{
				// The same task object is started again, so pItem stays the bound item.
				pItem.Start();
			}
		}

		private void UpdateUI()
		{
			// pItem is read when the queued action runs, not when DataContext is set, so a later
			// assignment made before it runs is the one shown.
			RunOnUIThread(() =>
			{
				// LastException is compared with the two values exposed by EXAHTTPTask2Manager.
				// Anything else, including null, gets the generic error image and text.
				if (pItem.LastException == EXAHTTPTask2Manager.NetworkUnavailable)
				{
					elberoAlert.SourceID = "Resources/Dialogs/Network_Error.png";
					txtTitle.Text = CommonGetTText("alert_task_netunavailable_title");
					txtText.Text = CommonGetTText("alert_task_netunavailable_text");
				}
				else if (pItem.LastException == EXAHTTPTask2Manager.PUMAGenericError)
				{
					elberoAlert.SourceID = "Resources/Dialogs/Error.png";
					txtTitle.Text = CommonGetTText("puma_error_title");
					txtText.Text = CommonGetTText("puma_error_text");
				}
				else
				{
					elberoAlert.SourceID = "Resources/Dialogs/Error.png";
					txtTitle.Text = CommonGetTText("alert_task_error_title");
					txtText.Text = CommonGetTText("alert_task_error_text");
				}
				// Both grids get identical titles, so whichever grid is visible reads the same.
				btnErrorRetry.Title = CommonGetTText("alert_task_button_retry");
				btnErrorRetryLT.Title = CommonGetTText("alert_task_button_retry");

				// The undo title follows what the tap does: "close" when it goes back, "undo" when
				// it calls Deny.
				if (pItem.BaseViewOptions.OnError.DenyGoBack)
				{
					btnErrorUndo.Title = CommonGetTText("close");
					btnErrorUndoLT.Title = CommonGetTText("close");
				}
				else
				{
					btnErrorUndo.Title = CommonGetTText("alert_task_button_undo");
					btnErrorUndoLT.Title = CommonGetTText("alert_task_button_undo");
				}
			});
		} 

        //Costruisce la gerarchia dei widget dell'interfaccia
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
            RootView.LoadingPerc = 0;

            //Pannello arrotondato contenitore
            RoundedPanel pnlFrame = new RoundedPanel();
            pnlFrame.SuspendLayout();
            pnlFrame.ClipChildren = true;
            pnlFrame.IsLoading = false;
            pnlFrame.CloseKeyboardOnTap = true;
            pnlFrame.LoadingPerc = 0;

            //Corpo del messaggio
            LinearLayout llBody = new LinearLayout();
            llBody.SuspendLayout();
            llBody.ClipChildren = true;
            llBody.Orientation = Orientation.Vertical;
            llBody.IsLoading = false;
            llBody.CloseKeyboardOnTap = true;
            llBody.LoadingPerc = 0;

            ImageView elberoAlertView = new ImageView();
            elberoAlertView.SuspendLayout();
            // No image is set here; UpdateUI sets SourceID from the kind of error.
            elberoAlertView.Source = null;
            elberoAlertView.RenderBackColor = null;
            elberoAlertView.ScaleMode = enumScaleMode.smScale;
            elberoAlertView.InstanceName = "elberoAlert";
            elberoAlertView.Layout.Width = 90;
            elberoAlertView.Layout.Height = 60;
            elberoAlertView.Layout.Margin.Top = 10;
            elberoAlertView.Layout.HorizontalAlignment = HorizontalAlignment.Center;
            elberoAlertView.Layout.VerticalAlignment = VerticalAlignment.Center;
            elberoAlertView.Style.ForeColor2 = null;
            elberoAlertView.Style.HintColor = null;
            elberoAlertView.Style.Opacity = 1;
            elberoAlertView.Style.TextAlignment = TextAlignment.Center;
            elberoAlertView.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
            elberoAlertView.ResumeLayout(true);
            llBody.Children.Add(elberoAlertView);

            TextView txtTitleView = new TextView();
            txtTitleView.SuspendLayout();
            txtTitleView.Text = "Title";
            txtTitleView.NoWrap = false;
            txtTitleView.InstanceName = "txtTitle";
            txtTitleView.Layout.Margin.Top = 15;
            txtTitleView.Style.ForeColor2 = null;
            txtTitleView.Style.HintColor = null;
            txtTitleView.Style.Opacity = 1;
            txtTitleView.Style.TextAlignment = TextAlignment.Center;
            txtTitleView.Style.ClassName = "dialog_title";
            txtTitleView.ResumeLayout(true);
            llBody.Children.Add(txtTitleView);

            TextView txtTextView = new TextView();
            txtTextView.SuspendLayout();
            txtTextView.Text = "Testo";
            txtTextView.NoWrap = false;
            txtTextView.InstanceName = "txtText";
            txtTextView.Layout.Margin.Top = 5;
            txtTextView.Layout.Margin.Bottom = 20;
            txtTextView.Style.ForeColor2 = null;
            txtTextView.Style.HintColor = null;
            txtTextView.Style.Opacity = 1;
            txtTextView.Style.TextAlignment = TextAlignment.Center;
            txtTextView.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
            txtTextView.Style.ClassName = "primary_160_fore";
            txtTextView.Style.FontSize = 8;
            txtTextView.ResumeLayout(true);
            llBody.Children.Add(txtTextView);

            // The bottom margin of 40 equals the height of gvError, which is aligned to the bottom
            // of the panel.
            llBody.Layout.Margin.Top = 40;
            llBody.Layout.Margin.Right = 20;
            llBody.Layout.Margin.Bottom = 40;
            llBody.Layout.Margin.Left = 20;
            llBody.Style.ForeColor2 = null;
            llBody.Style.HintColor = null;
            llBody.Style.Opacity = 1;
            llBody.Style.TextAlignment = TextAlignment.Center;
            llBody.ResumeLayout(true);
            pnlFrame.Children.Add(llBody);

            //Griglia pulsanti affiancati
            GridView gridButtons = new GridView();
            gridButtons.SuspendLayout();
            gridButtons.ShowCellGrid = false;
            ColDefinition colLeft = new ColDefinition();
            // Two columns of weight 1 split the width equally between undo and retry.
            colLeft.Width = new GridLength(1, GridLengthType.Star);
            gridButtons.ColDefinitions.Add(colLeft);
            ColDefinition colRight = new ColDefinition();
            colRight.Width = new GridLength(1, GridLengthType.Star);
            gridButtons.ColDefinitions.Add(colRight);
            gridButtons.ClipChildren = true;
            gridButtons.IsLoading = false;
            gridButtons.CloseKeyboardOnTap = true;
            gridButtons.LoadingPerc = 0;

            Button btnUndo = new Button();
            btnUndo.SuspendLayout();
            // The undo title is empty here; UpdateUI sets it, together with the one on the stacked
            // button.
            btnUndo.Title = "";
            btnUndo.IconMargin.Top = 4;
            btnUndo.IconMargin.Right = 4;
            btnUndo.IconMargin.Bottom = 4;
            btnUndo.IconMargin.Left = 4;
            btnUndo.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            btnUndo.ContentVerticalAlignment = VerticalAlignment.Stretch;
            btnUndo.State = enumCurrentState.csNormal;
            btnUndo.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            btnUndo.NormalState.Title = "";
            btnUndo.NormalState.Icon = null;
            btnUndo.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            btnUndo.NormalState.Style.ForeColor2 = null;
            btnUndo.NormalState.Style.HintColor = null;
            btnUndo.NormalState.Style.BackColor = new ARGBColor(120, 57, 65, 55);
            btnUndo.NormalState.Style.Opacity = 1;
            btnUndo.NormalState.Style.TextAlignment = TextAlignment.Center;
            btnUndo.DisabledState.Icon = null;
            btnUndo.DisabledState.Style.ForeColor2 = null;
            btnUndo.DisabledState.Style.HintColor = null;
            btnUndo.DisabledState.Style.Opacity = 1;
            btnUndo.HighlightedState.Icon = null;
            btnUndo.HighlightedState.Style.ForeColor2 = null;
            btnUndo.HighlightedState.Style.HintColor = null;
            btnUndo.HighlightedState.Style.Opacity = 1;
            btnUndo.SelectedState.Icon = null;
            btnUndo.SelectedState.Style.ForeColor2 = null;
            btnUndo.SelectedState.Style.HintColor = null;
            btnUndo.SelectedState.Style.Opacity = 1;
            btnUndo.ImagePosition = enumImagePosition.ipTop;
            btnUndo.IconScale = enumScaleMode.smScale;
            btnUndo.ImageSize = 32;
            btnUndo.ButtonStyle = enumButtonStyle.bsText;
            btnUndo.CloseKeyboardOnTap = true;
            btnUndo.IsLoading = false;
            btnUndo.LoadingPerc = 0;
            // These instance names must match the lookups in the constructor.
            btnUndo.InstanceName = "btnErrorUndo";
            btnUndo.Layout.Height = 40;
            btnUndo.ResumeLayout(true);
            gridButtons.Children.Add(btnUndo);

            Button btnRetry = new Button();
            btnRetry.SuspendLayout();
            // UpdateUI replaces this title with the translated retry text on both retry buttons.
            btnRetry.Title = "RETRY";
            btnRetry.IconMargin.Top = 4;
            btnRetry.IconMargin.Right = 4;
            btnRetry.IconMargin.Bottom = 4;
            btnRetry.IconMargin.Left = 4;
            btnRetry.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            btnRetry.ContentVerticalAlignment = VerticalAlignment.Stretch;
            btnRetry.State = enumCurrentState.csNormal;
            btnRetry.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            btnRetry.NormalState.Title = "RETRY";
            btnRetry.NormalState.Icon = null;
            btnRetry.NormalState.Style.ForeColor2 = null;
            btnRetry.NormalState.Style.HintColor = null;
            btnRetry.NormalState.Style.Opacity = 1;
            btnRetry.NormalState.Style.TextAlignment = TextAlignment.Left;
            btnRetry.NormalState.Style.ClassName = "primary_fore_secondary_back";
            btnRetry.DisabledState.Icon = null;
            btnRetry.DisabledState.Style.ForeColor2 = null;
            btnRetry.DisabledState.Style.HintColor = null;
            btnRetry.DisabledState.Style.Opacity = 1;
            btnRetry.HighlightedState.Icon = null;
            btnRetry.HighlightedState.Style.ForeColor2 = null;
            btnRetry.HighlightedState.Style.HintColor = null;
            btnRetry.HighlightedState.Style.Opacity = 1;
            btnRetry.SelectedState.Icon = null;
            btnRetry.SelectedState.Style.ForeColor2 = null;
            btnRetry.SelectedState.Style.HintColor = null;
            btnRetry.SelectedState.Style.Opacity = 1;
            btnRetry.ImagePosition = enumImagePosition.ipTop;
            btnRetry.IconScale = enumScaleMode.smScale;
            btnRetry.ImageSize = 32;
            btnRetry.ButtonStyle = enumButtonStyle.bsText;
            btnRetry.CloseKeyboardOnTap = true;
            btnRetry.IsLoading = false;
            btnRetry.LoadingPerc = 0;
            btnRetry.InstanceName = "btnErrorRetry";
            // Column 1 puts retry on the right; undo keeps column 0.
            btnRetry.Layout.Col = 1;
            btnRetry.Layout.Height = 40;
            btnRetry.ResumeLayout(true);
            gridButtons.Children.Add(btnRetry);

            gridButtons.InstanceName = "gvError";
            gridButtons.Layout.Height = 40;
            gridButtons.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            gridButtons.ResumeLayout(true);
            pnlFrame.Children.Add(gridButtons);

            //Griglia pulsanti sovrapposti (testi lunghi)
            GridView gridButtonsLT = new GridView();
            gridButtonsLT.SuspendLayout();
            RowDefinition rowTop = new RowDefinition();
            rowTop.Height = new GridLength(1, GridLengthType.Star);
            gridButtonsLT.RowDefinitions.Add(rowTop);
            RowDefinition rowBottom = new RowDefinition();
            rowBottom.Height = new GridLength(1, GridLengthType.Star);
            gridButtonsLT.RowDefinitions.Add(rowBottom);
            gridButtonsLT.ShowCellGrid = false;
            gridButtonsLT.ClipChildren = true;
            gridButtonsLT.IsLoading = false;
            gridButtonsLT.CloseKeyboardOnTap = true;
            gridButtonsLT.LoadingPerc = 0;

            Button btnUndoLT = new Button();
            btnUndoLT.SuspendLayout();
            btnUndoLT.Title = "";
            btnUndoLT.IconMargin.Top = 4;
            btnUndoLT.IconMargin.Right = 4;
            btnUndoLT.IconMargin.Bottom = 4;
            btnUndoLT.IconMargin.Left = 4;
            btnUndoLT.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            btnUndoLT.ContentVerticalAlignment = VerticalAlignment.Stretch;
            btnUndoLT.State = enumCurrentState.csNormal;
            btnUndoLT.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            btnUndoLT.NormalState.Title = "";
            btnUndoLT.NormalState.Icon = null;
            btnUndoLT.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            btnUndoLT.NormalState.Style.ForeColor2 = null;
            btnUndoLT.NormalState.Style.HintColor = null;
            btnUndoLT.NormalState.Style.BackColor = new ARGBColor(120, 57, 65, 55);
            btnUndoLT.NormalState.Style.Opacity = 1;
            btnUndoLT.NormalState.Style.TextAlignment = TextAlignment.Center;
            btnUndoLT.DisabledState.Icon = null;
            btnUndoLT.DisabledState.Style.ForeColor2 = null;
            btnUndoLT.DisabledState.Style.HintColor = null;
            btnUndoLT.DisabledState.Style.Opacity = 1;
            btnUndoLT.HighlightedState.Icon = null;
            btnUndoLT.HighlightedState.Style.ForeColor2 = null;
            btnUndoLT.HighlightedState.Style.HintColor = null;
            btnUndoLT.HighlightedState.Style.Opacity = 1;
            btnUndoLT.SelectedState.Icon = null;
            btnUndoLT.SelectedState.Style.ForeColor2 = null;
            btnUndoLT.SelectedState.Style.HintColor = null;
            btnUndoLT.SelectedState.Style.Opacity = 1;
            btnUndoLT.ImagePosition = enumImagePosition.ipTop;
            btnUndoLT.IconScale = enumScaleMode.smScale;
            btnUndoLT.ImageSize = 32;
            btnUndoLT.ButtonStyle = enumButtonStyle.bsText;
            btnUndoLT.CloseKeyboardOnTap = true;
            btnUndoLT.IsLoading = false;
            btnUndoLT.LoadingPerc = 0;
            btnUndoLT.InstanceName = "btnErrorUndoLT";
            btnUndoLT.Layout.Height = 40;
            btnUndoLT.ResumeLayout(true);
            gridButtonsLT.Children.Add(btnUndoLT);

            Button btnRetryLT = new Button();
            btnRetryLT.SuspendLayout();
            btnRetryLT.Title = "RETRY";
            btnRetryLT.IconMargin.Top = 4;
            btnRetryLT.IconMargin.Right = 4;
            btnRetryLT.IconMargin.Bottom = 4;
            btnRetryLT.IconMargin.Left = 4;
            btnRetryLT.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            btnRetryLT.ContentVerticalAlignment = VerticalAlignment.Stretch;
            btnRetryLT.State = enumCurrentState.csNormal;
            btnRetryLT.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            btnRetryLT.NormalState.Title = "RETRY";
            btnRetryLT.NormalState.Icon = null;
            btnRetryLT.NormalState.Style.ForeColor2 = null;
            btnRetryLT.NormalState.Style.HintColor = null;
            btnRetryLT.NormalState.Style.Opacity = 1;
            btnRetryLT.NormalState.Style.TextAlignment = TextAlignment.Left;
            btnRetryLT.NormalState.Style.ClassName = "primary_fore_secondary_back";
            btnRetryLT.DisabledState.Icon = null;
            btnRetryLT.DisabledState.Style.ForeColor2 = null;
            btnRetryLT.DisabledState.Style.HintColor = null;
            btnRetryLT.DisabledState.Style.Opacity = 1;
            btnRetryLT.HighlightedState.Icon = null;
            btnRetryLT.HighlightedState.Style.ForeColor2 = null;
            btnRetryLT.HighlightedState.Style.HintColor = null;
            btnRetryLT.HighlightedState.Style.Opacity = 1;
            btnRetryLT.SelectedState.Icon = null;
            btnRetryLT.SelectedState.Style.ForeColor2 = null;
            btnRetryLT.SelectedState.Style.HintColor = null;
            btnRetryLT.SelectedState.Style.Opacity = 1;
            btnRetryLT.ImagePosition = enumImagePosition.ipTop;
            btnRetryLT.IconScale = enumScaleMode.smScale;
            btnRetryLT.ImageSize = 32;
            btnRetryLT.ButtonStyle = enumButtonStyle.bsText;
            btnRetryLT.CloseKeyboardOnTap = true;
            btnRetryLT.IsLoading = false;
            btnRetryLT.LoadingPerc = 0;
            btnRetryLT.InstanceName = "btnErrorRetryLT";
            // Row 1 puts retry under undo.
            btnRetryLT.Layout.Row = 1;
            btnRetryLT.Layout.Height = 40;
            btnRetryLT.ResumeLayout(true);
            gridButtonsLT.Children.Add(btnRetryLT);

            gridButtonsLT.InstanceName = "gvErrorLT";
            // 80 fits the two stacked buttons of height 40.
            gridButtonsLT.Layout.Height = 80;
            // Starts collapsed, so gvError is the layout shown unless this grid is made visible.
            gridButtonsLT.Layout.Visibility = Visibility.Collapse;
            gridButtonsLT.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            gridButtonsLT.ResumeLayout(true);
            pnlFrame.Children.Add(gridButtonsLT);

            pnlFrame.Layout.Margin.Right = 40;
            pnlFrame.Layout.Margin.Left = 40;
            pnlFrame.Layout.VerticalAlignment = VerticalAlignment.Center;
            pnlFrame.Style.ForeColor2 = null;
            pnlFrame.Style.HintColor = null;
            pnlFrame.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            pnlFrame.Style.Opacity = 1;
            pnlFrame.Style.CornerRadius = 10;
            pnlFrame.RowDynamicHeight = true;
            pnlFrame.ResumeLayout(true);
            RootView.Children.Add(pnlFrame);

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            RootView.ResumeLayout(true);
        }
		
    }
}
