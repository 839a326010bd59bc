/*
 * Shows a shutdown confirmation dialog for one PetRenronix item and moves it through the three
 * steps held in pUIStep: confirm, executing and result. The item arrives through DataContext. The
 * Yes button queues a TurnOFF command on the shared client's KMRenronixBLE, and the outcome comes
 * back through the OnBLECommandResult event, which this dialog subscribes to in OnCreate and
 * unsubscribes from in OnDestroy. Every visual change goes through UpdateUI, which reads pUIStep
 * and pResult and applies them on the UI thread. The view tree is built in code, and its named
 * widgets are then looked up into the protected fields.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;





namespace com.torverio.mobile
{
    public class dialogShutdown : CustomWidget
    {
        /// <summary>
        /// Shared client taken from KMCore in OnCreate. It stays null until then, so anything that
        /// touches KMRenronixBLE must run after OnCreate.
        /// </summary>
        private KMClient pKMClient = null;
        private PetRenronix pItem = null;
        /// <summary>
        /// Current dialog step. The Yes button sets it to executing and a matching TurnOFF result
        /// sets it to result; UpdateUI reads it to choose what to show.
        /// </summary>
        private uiSteps pUIStep = uiSteps.confirm;
        /// <summary>
        /// Outcome of the last matching TurnOFF command; it is only read when pUIStep is result.
        /// </summary>
        private BLECommandResults pResult;

        /// <summary>
        /// Widget references filled by name in the constructor from the tree that
        /// CreateViewComponents builds.
        /// </summary>
        protected RoundedPanel roundPanel;
        protected ImageView ivIcon;
        protected TextView tvTitle;
        protected TextView tvText;
        protected GridView gridButtons;
        protected Button btnNo;
        protected Button btnYes;
        protected Button btnClose;


        /// <summary>
        /// The widget tree is built first because each FindViewByInstanceName lookup below finds
        /// its widget by the InstanceName assigned during that build.
        /// </summary>
        public dialogShutdown()
        {
            CreateViewComponents();

            roundPanel = this.FindViewByInstanceName<RoundedPanel>("roundPanel");
            ivIcon = this.FindViewByInstanceName<ImageView>("ivIcon");
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            tvText = this.FindViewByInstanceName<TextView>("tvText");
            gridButtons = this.FindViewByInstanceName<GridView>("gridButtons");
            btnNo = this.FindViewByInstanceName<Button>("btnNo");
            btnYes = this.FindViewByInstanceName<Button>("btnYes");
            btnClose = this.FindViewByInstanceName<Button>("btnClose");
        }

        public override void OnCreate()
        {
            // The client is fetched before AttachEvents because AttachEvents subscribes to an
            // event on it.
            pKMClient = KMCore.GetClient();

            AttachEvents();
        }


        #region "UI Events"

        /// <summary>
        /// The shared BLE result event also reports commands for other items and other command
        /// types, which is why KMRenronixBLE_OnBLECommandResult filters it. OnDestroy removes this
        /// same subscription.
        /// </summary>
        private void AttachEvents()
        {
            pKMClient.KMRenronixBLE.OnBLECommandResult += KMRenronixBLE_OnBLECommandResult;

            btnNo.Click += BtnNo_Click;
            btnYes.Click += BtnYes_Click;
            btnClose.Click += BtnClose_Click;
        }

        /// <summary>
        /// UpdateUI makes this button visible only in the result step.
        /// </summary>
        private void BtnClose_Click(object sender, System.EventArgs e)
        {
            Dialog.Dismiss();
        }

        private void BtnYes_Click(object sender, System.EventArgs e)
        {
            // The step is set to executing before the command is queued, so a result handled right
            // after queuing is not overwritten by this assignment. UpdateUI then hides both the
            // button grid and the close button while the dialog waits.
            pUIStep = uiSteps.executing;
            UpdateUI();

            // This call only queues the command. Its outcome is not returned here but arrives
            // through OnBLECommandResult.
            pKMClient.KMRenronixBLE.EnqueueBLECommand(pItem.ID, BLECommandTypes.TurnOFF, "");
        }

        /// <summary>
        /// Dismisses without queuing any command, leaving the item as it was.
        /// </summary>
        private void BtnNo_Click(object sender, System.EventArgs e)
        {
            Dialog.Dismiss();
        }

        #endregion

        /// <summary>
        /// Reacts only to a TurnOFF result for the item this dialog shows. For example, with
        /// pItem.ID 5, a result for pet 7 is ignored, and so is any other command type for pet 5. A
        /// match stores the result and switches to the result step.
        /// </summary>
        private void KMRenronixBLE_OnBLECommandResult(int petID, BLECommandTypes type, BLECommandResults result)
        {
            if ((petID == pItem.ID) && (type == BLECommandTypes.TurnOFF))
            {
                pResult = result;
                pUIStep = uiSteps.result;
                UpdateUI();
            }
        }


        /// <summary>
        /// Holds the PetRenronix the dialog acts on. Its ID chooses both the queued command's
        /// target and which results are accepted.
        /// </summary>
        public override object DataContext
        {
            get
            {
                return pItem;
            }
            set
            {
                // Assigning the same reference again returns early, so no redundant refresh is
                // queued.
                if (pItem == value)
                {
                    return;
                }

                // This cast throws if the value is not a PetRenronix.
                pItem = (PetRenronix)value;

                // Refreshes for whatever step is current. On the first assignment that is confirm,
                // which only sets button visibility and leaves the text from the build in place.
                UpdateUI();
            }
        }

        /// <summary>
        /// Applies pUIStep and pResult to the widgets inside RunOnUIThread, so it can be called
        /// both from click handlers and from the BLE result handler.
        /// </summary>
        private void UpdateUI()
        {
            RunOnUIThread(delegate ()
            {
                switch (pUIStep)
                {
                    // The confirm step shows the No/Yes grid and keeps the close button hidden;
                    // the icon and texts are left untouched.
                    case uiSteps.confirm:
                        gridButtons.Layout.Visibility = Visibility.Visible;
                        btnClose.Layout.Visibility = Visibility.Invisible;
                        break;
                    case uiSteps.executing:
                        gridButtons.Layout.Visibility = Visibility.Invisible;
                        btnClose.Layout.Visibility = Visibility.Invisible;
                        // Replaces the confirmation text with what CommonGetTText returns for the
                        // not_move_away key.
                        tvText.Text = CommonGetTText("not_move_away");
                        break;
                    case uiSteps.result:
                        // Any value other than Success is treated as an error. The error text
                        // receives the result's numeric value, so a result whose underlying value
                        // is 3 passes "3" to CommonGetTText with the shutdown_error key.
                        if (pResult == BLECommandResults.Success)
                        {
                            ivIcon.Source.Path = "Resources\\Icons\\confirmed.png";
                            tvText.Text = CommonGetTText("shutdown_success");
                        }
                        else
                        {
                            ivIcon.Source.Path = "Resources\\Dialogs\\Alert.png";
                            tvText.Text = CommonGetTText("shutdown_error", ((int)pResult).ToString());
                        }
                        // The result step makes both the No/Yes grid and the close button visible,
                        // then asks the panel to redraw after the icon and text changes.
                        gridButtons.Layout.Visibility = Visibility.Visible;
                        btnClose.Layout.Visibility = Visibility.Visible;
                        roundPanel.Invalidate();
                        break;
                }
            });
        }



        /// <summary>
        /// Removes the handler added in AttachEvents before base teardown. Otherwise the shared
        /// client would keep calling into this dialog and keep it referenced through the delegate.
        /// </summary>
        public override void OnDestroy()
        {
            pKMClient.KMRenronixBLE.OnBLECommandResult -= KMRenronixBLE_OnBLECommandResult;

            base.OnDestroy();
        }

        /// <summary>
        /// Builds the widget tree in code. RootView holds one rounded white panel. That panel holds
        /// a vertical LinearLayout with icon, title and text, a two-column button grid, and a
        /// separate close button. Each widget's layout is suspended while its properties are set
        /// and resumed with ResumeLayout(true) before it is added to its parent.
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
            RootView.LoadingPerc = 0;

            RoundedPanel panel = new RoundedPanel();
            panel.SuspendLayout();
            panel.ClipChildren = true;
            panel.IsLoading = false;
            panel.CloseKeyboardOnTap = true;
            panel.LoadingPerc = 0;

            LinearLayout content = new LinearLayout();
            content.SuspendLayout();
            content.ClipChildren = true;
            content.Orientation = Orientation.Vertical;
            content.IsLoading = false;
            content.CloseKeyboardOnTap = true;
            content.LoadingPerc = 0;

            ImageView icon = new ImageView();
            icon.SuspendLayout();
            icon.Source = new FileReference();
            // This is the default icon; the result step replaces Source.Path with a success or
            // alert image.
            icon.Source.Path = "Resources\\Buttons\\turn_off_on.png";
            icon.RenderBackColor = null;
            icon.ScaleMode = enumScaleMode.smScale;
            // InstanceName values here must match the strings the constructor looks up. ivIcon,
            // tvText, gridButtons, btnClose and roundPanel are also changed later by UpdateUI.
            icon.InstanceName = "ivIcon";
            icon.Layout.Width = 90;
            icon.Layout.Height = 60;
            icon.Layout.Margin.Top = 10;
            icon.Layout.Margin.Bottom = 5;
            icon.Layout.HorizontalAlignment = HorizontalAlignment.Center;
            icon.Layout.VerticalAlignment = VerticalAlignment.Center;
            icon.Style.ForeColor2 = null;
            icon.Style.HintColor = null;
            icon.Style.Opacity = 1;
            icon.Style.TextAlignment = TextAlignment.Center;
            icon.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
            icon.ResumeLayout(true);
            content.Children.Add(icon);

            TextView title = new TextView();
            title.SuspendLayout();
            title.Text = "shutdown";
            title.NoWrap = false;
            title.MultiLanguage = true;
            title.InstanceName = "tvTitle";
            title.Layout.Margin.Top = 10;
            title.Style.ForeColor2 = null;
            title.Style.HintColor = null;
            title.Style.Opacity = 1;
            title.Style.TextAlignment = TextAlignment.Center;
            title.Style.ClassName = "dialog_title";
            title.ResumeLayout(true);
            content.Children.Add(title);

            TextView text = new TextView();
            text.SuspendLayout();
            text.Text = "shutdown_confirm_text";
            text.NoWrap = false;
            text.MultiLanguage = true;
            text.InstanceName = "tvText";
            text.Layout.Margin.Top = 5;
            text.Layout.Margin.Bottom = 5;
            text.Style.ForeColor2 = null;
            text.Style.HintColor = null;
            text.Style.Opacity = 1;
            text.Style.TextAlignment = TextAlignment.Center;
            text.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
            text.Style.ClassName = "primary_160_fore";
            text.Style.FontSize = 8;
            text.Style.FontName = "";
            text.RowDynamicHeight = true;
            text.ResumeLayout(true);
            content.Children.Add(text);

            content.Layout.Margin.Top = 20;
            content.Layout.Margin.Right = 20;
            // The content's 50 bottom margin is larger than the 40 height given to the
            // bottom-aligned button grid and close button.
            content.Layout.Margin.Bottom = 50;
            content.Layout.Margin.Left = 20;
            content.Layout.VerticalAlignment = VerticalAlignment.Top;
            content.ResumeLayout(true);
            panel.Children.Add(content);

            GridView buttonGrid = new GridView();
            buttonGrid.SuspendLayout();
            buttonGrid.ShowCellGrid = false;
            // Both columns use a star weight of 1, so they split the grid width equally, for
            // example 120 each in a 240-wide grid.
            ColDefinition leftColumn = new ColDefinition();
            leftColumn.Width = new GridLength(1, GridLengthType.Star);
            buttonGrid.ColDefinitions.Add(leftColumn);
            ColDefinition rightColumn = new ColDefinition();
            rightColumn.Width = new GridLength(1, GridLengthType.Star);
            buttonGrid.ColDefinitions.Add(rightColumn);
            buttonGrid.ClipChildren = true;
            buttonGrid.IsLoading = false;
            buttonGrid.CloseKeyboardOnTap = true;
            buttonGrid.LoadingPerc = 0;

            Button noButton = new Button();
            noButton.SuspendLayout();
            noButton.Title = "no";
            noButton.IconMargin.Top = 4;
            noButton.IconMargin.Right = 4;
            noButton.IconMargin.Bottom = 4;
            noButton.IconMargin.Left = 4;
            noButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            noButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            noButton.State = enumCurrentState.csNormal;
            noButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            noButton.NormalState.Title = "no";
            noButton.NormalState.MultiLanguage = true;
            noButton.NormalState.TextCase = enumTextCase.tcUpper;
            noButton.NormalState.Icon = null;
            noButton.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            noButton.NormalState.Style.ForeColor2 = null;
            noButton.NormalState.Style.HintColor = null;
            // Only the No button sets its colours directly: white text on a back colour with alpha
            // 120 of 255. The other buttons use the primary_fore_secondary_back style class
            // instead.
            noButton.NormalState.Style.BackColor = new ARGBColor(120, 57, 65, 55);
            noButton.NormalState.Style.Opacity = 1;
            noButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            noButton.DisabledState.Icon = null;
            noButton.DisabledState.Style.ForeColor2 = null;
            noButton.DisabledState.Style.HintColor = null;
            noButton.DisabledState.Style.Opacity = 1;
            noButton.HighlightedState.Icon = null;
            noButton.HighlightedState.Style.ForeColor2 = null;
            noButton.HighlightedState.Style.HintColor = null;
            noButton.HighlightedState.Style.Opacity = 1;
            noButton.SelectedState.Icon = null;
            noButton.SelectedState.Style.ForeColor2 = null;
            noButton.SelectedState.Style.HintColor = null;
            noButton.SelectedState.Style.Opacity = 1;
            noButton.ImagePosition = enumImagePosition.ipTop;
            noButton.IconScale = enumScaleMode.smScale;
            noButton.ImageSize = 32;
            noButton.ButtonStyle = enumButtonStyle.bsText;
            noButton.CloseKeyboardOnTap = true;
            noButton.IsLoading = false;
            noButton.LoadingPerc = 0;
            noButton.InstanceName = "btnNo";
            noButton.Layout.Height = 40;
            noButton.ResumeLayout(true);
            buttonGrid.Children.Add(noButton);

            Button yesButton = new Button();
            yesButton.SuspendLayout();
            yesButton.Title = "yes";
            yesButton.IconMargin.Top = 4;
            yesButton.IconMargin.Right = 4;
            yesButton.IconMargin.Bottom = 4;
            yesButton.IconMargin.Left = 4;
            yesButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            yesButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            yesButton.State = enumCurrentState.csNormal;
            yesButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            yesButton.NormalState.Title = "yes";
            yesButton.NormalState.MultiLanguage = true;
            yesButton.NormalState.TextCase = enumTextCase.tcUpper;
            yesButton.NormalState.Icon = null;
            yesButton.NormalState.Style.ForeColor2 = null;
            yesButton.NormalState.Style.HintColor = null;
            yesButton.NormalState.Style.Opacity = 1;
            yesButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            yesButton.NormalState.Style.ClassName = "primary_fore_secondary_back";
            yesButton.DisabledState.Icon = null;
            yesButton.DisabledState.Style.ForeColor2 = null;
            yesButton.DisabledState.Style.HintColor = null;
            yesButton.DisabledState.Style.Opacity = 1;
            yesButton.HighlightedState.Icon = null;
            yesButton.HighlightedState.Style.ForeColor2 = null;
            yesButton.HighlightedState.Style.HintColor = null;
            yesButton.HighlightedState.Style.Opacity = 1;
            yesButton.SelectedState.Icon = null;
            yesButton.SelectedState.Style.ForeColor2 = null;
            yesButton.SelectedState.Style.HintColor = null;
            yesButton.SelectedState.Style.Opacity = 1;
            yesButton.ImagePosition = enumImagePosition.ipTop;
            yesButton.IconScale = enumScaleMode.smScale;
            yesButton.ImageSize = 32;
            yesButton.ButtonStyle = enumButtonStyle.bsText;
            yesButton.CloseKeyboardOnTap = true;
            yesButton.IsLoading = false;
            yesButton.LoadingPerc = 0;
            yesButton.InstanceName = "btnYes";
            // Column 1 puts Yes in the right half; No sets no column.
            yesButton.Layout.Col = 1;
            yesButton.Layout.Height = 40;
            yesButton.ResumeLayout(true);
            buttonGrid.Children.Add(yesButton);

            buttonGrid.InstanceName = "gridButtons";
            buttonGrid.Layout.Height = 40;
            buttonGrid.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            buttonGrid.ResumeLayout(true);
            panel.Children.Add(buttonGrid);

            // The close button is added to the panel, not the grid, and is bottom-aligned like the
            // grid. UpdateUI keeps it invisible until the result step.
            Button closeButton = new Button();
            closeButton.SuspendLayout();
            closeButton.Title = "close";
            closeButton.IconMargin.Top = 4;
            closeButton.IconMargin.Right = 4;
            closeButton.IconMargin.Bottom = 4;
            closeButton.IconMargin.Left = 4;
            closeButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            closeButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            closeButton.State = enumCurrentState.csNormal;
            closeButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            closeButton.NormalState.Title = "close";
            closeButton.NormalState.MultiLanguage = true;
            closeButton.NormalState.TextCase = enumTextCase.tcUpper;
            closeButton.NormalState.Icon = null;
            closeButton.NormalState.Style.ForeColor2 = null;
            closeButton.NormalState.Style.HintColor = null;
            closeButton.NormalState.Style.Opacity = 1;
            closeButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            closeButton.NormalState.Style.ClassName = "primary_fore_secondary_back";
            closeButton.DisabledState.Icon = null;
            closeButton.DisabledState.Style.ForeColor2 = null;
            closeButton.DisabledState.Style.HintColor = null;
            closeButton.DisabledState.Style.Opacity = 1;
            closeButton.HighlightedState.Icon = null;
            closeButton.HighlightedState.Style.ForeColor2 = null;
            closeButton.HighlightedState.Style.HintColor = null;
            closeButton.HighlightedState.Style.Opacity = 1;
            closeButton.SelectedState.Icon = null;
            closeButton.SelectedState.Style.ForeColor2 = null;
            closeButton.SelectedState.Style.HintColor = null;
            closeButton.SelectedState.Style.Opacity = 1;
            closeButton.ImagePosition = enumImagePosition.ipTop;
            closeButton.IconScale = enumScaleMode.smScale;
            closeButton.ImageSize = 32;
            closeButton.ButtonStyle = enumButtonStyle.bsText;
            closeButton.CloseKeyboardOnTap = true;
            closeButton.IsLoading = false;
            closeButton.LoadingPerc = 0;
            closeButton.InstanceName = "btnClose";
            closeButton.Layout.Col = 1;
            closeButton.Layout.Height = 40;
            closeButton.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            closeButton.ResumeLayout(true);
            panel.Children.Add(closeButton);

            panel.InstanceName = "roundPanel";
            panel.Layout.Margin.Right = 40;
            panel.Layout.Margin.Left = 40;
            panel.Layout.VerticalAlignment = VerticalAlignment.Center;
            panel.Style.ForeColor2 = null;
            panel.Style.HintColor = null;
            panel.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            panel.Style.Opacity = 1;
            panel.Style.CornerRadius = 10;
            panel.RowDynamicHeight = true;
            panel.ResumeLayout(true);
            RootView.Children.Add(panel);

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            RootView.ResumeLayout(true);
        }

        /// <summary>
        /// Stati in cui posso trovarmi per questa dialog
        /// </summary>
        private enum uiSteps
        {
            /// <summary>
            /// visualizzo i bottoni
            /// </summary>
            confirm = 0,
            /// <summary>
            /// in corso
            /// </summary>
            executing,
            /// <summary>
            /// visualizzo il risultato
            /// </summary>
            result,
        };
    }
}
