/*
 * Shows a two-step prompt inside a list row that asks the user about the app. Based on two button
 * taps, it saves the answer in the session's app settings, opens a store page or a help page, or
 * asks the parent list to rebuild. The constructor builds the views and finds them by instance
 * name. OnCreate fetches the client and wires both buttons. Setting DataContext to a new non-null
 * string puts the row back at its opening question. The two click handlers share pStep as a small
 * state machine: the first tap picks a positive or negative branch, and the second tap acts on
 * that branch.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class rowRequestReview : CustomWidget
    {
        /// <summary>
        /// Set in OnCreate before AttachEvents runs, so both click handlers, which read its session
        /// settings, are only attached once this field has been assigned.
        /// </summary>
        private KMClient pKMClient;

        /// <summary>
        /// The bound item. Only whether it is null and which instance it is are ever used; its text
        /// is never read.
        /// </summary>
        private string pItem;

        /// <summary>
        /// First is the opening question. SecondPositive follows a confirm tap on it, and
        /// SecondNegative follows a cancel tap. First is the enum's zero value, so a new row starts
        /// there even before Reset runs.
        /// </summary>
        private enum ReviewSteps { First, SecondPositive, SecondNegative }
        /// <summary>
        /// Read by both click handlers to decide what a tap does. Only Reset and the First-step
        /// branches of the two handlers change it.
        /// </summary>
        private ReviewSteps pStep;

        protected TextView tvTitle;
        protected TextView tvText;
        protected Button btnCancel;
        protected Button btnConfirm;

        public rowRequestReview()
        {
            // Must run before the four lookups below, which find views by the InstanceName strings
            // that CreateViewComponents assigns. Renaming a view on one side and not the other
            // breaks its lookup.
            CreateViewComponents();
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            tvText = this.FindViewByInstanceName<TextView>("tvText");
            btnCancel = this.FindViewByInstanceName<Button>("btnCancel");
            btnConfirm = this.FindViewByInstanceName<Button>("btnConfirm");
        }

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
           
        }

        private void AttachEvents()
        {
            btnCancel.Click += BtnCancel_Click;
            btnConfirm.Click += BtnConfirm_Click;
        }

        /// <summary>
        /// The setter compares by reference. Assigning the same string instance again keeps the
        /// current step, while a different instance, even with equal text, resets the row. For
        /// example, after a cancel tap has moved the row to SecondNegative, binding a new string
        /// brings back the opening question. Null is stored but leaves the texts and step
        /// unchanged. A non-string value throws InvalidCastException at the cast.
        /// </summary>
        public override object DataContext
        {
            get { return pItem; }

            set
            {
                if ((object)pItem == value)
                    return;

                pItem = (string)value;

                if (pItem != null)
                {
                    Reset();
                }
            }
        }

        /// <summary>
        /// Loads the opening question's title, text and button labels through CommonGetTText from
        /// their keys and sets pStep back to First. The confirm label uses the same key that the
        /// positive second step sets, so on that step only the texts and the cancel label change.
        /// </summary>
        private void Reset()
        {
            pStep = ReviewSteps.First;

            tvTitle.Text = CommonGetTText("pre_review_request_title");
            tvText.Text = CommonGetTText("pre_review_request_text");

            btnCancel.NormalState.Title = CommonGetTText("app_val_not_like");
            btnConfirm.NormalState.Title = CommonGetTText("yes_uppercase");
        }

        /// <summary>
        /// From First, this tap only moves to the positive second step and relabels the views. From
        /// SecondPositive, it finishes the prompt. From SecondNegative, it opens the help settings
        /// page.
        /// </summary>
        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            switch (pStep)
            {
                case ReviewSteps.First:
                    {
                        pStep = ReviewSteps.SecondPositive;

                        tvTitle.Text = CommonGetTText("review_request_title");
                        tvText.Text = CommonGetTText("review_request_text");

                        btnCancel.NormalState.Title = CommonGetTText("app_val_not_now");
                        btnConfirm.NormalState.Title = CommonGetTText("yes_uppercase");

                        break;
                    }

                case ReviewSteps.SecondPositive:
                    {
                        // ReviewCanAsk is turned off and the time is stored. The settings are
                        // saved before the parent is asked to rebuild, so the new values are
                        // already saved when that request goes out.
                        AppSettings appSettings = pKMClient.KMSession.AppSettings;
                        appSettings.ReviewCanAsk = false;
                        appSettings.ReviewLastRequest = DateTime.Now;
                        appSettings.SaveChanges();

                        DoActionOnParent(null, "POPULATE_LIST");

                        // The store is launched after the rebuild request. pStep stays at
                        // SecondPositive.
                        ViewHelper.LaunchStoreOnRenronixApp();

                        break;
                    }

                case ReviewSteps.SecondNegative:
                    {
                        // pStep stays at SecondNegative, so each further confirm tap opens the
                        // page again.
                        ParentView.OpenPageInNewWindow(typeof(vcSettingsHelp));
                        break;
                    }
            }
        }

        /// <summary>
        /// The settings object is read once up front because two of the three branches write to it.
        /// From First, this tap records the refusal and shows the negative follow-up. From
        /// SecondPositive, it keeps asking allowed and dismisses the row.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            AppSettings appSettings = pKMClient.KMSession.AppSettings;

            switch (pStep)
            {
                case ReviewSteps.First:
                    {
                        pStep = ReviewSteps.SecondNegative;

                        // The refusal is saved on this first tap, before the follow-up is shown,
                        // so it is already stored whether or not the user taps again.
                        appSettings.ReviewCanAsk = false;
                        appSettings.ReviewLastRequest = DateTime.Now;
                        appSettings.SaveChanges();

                        tvTitle.Text = CommonGetTText("pre_review_request_negative_title");
                        tvText.Text = CommonGetTText("pre_review_request_negative_text");

                        btnCancel.NormalState.Title = CommonGetTText("app_val_not_now");
                        // Confirm now carries the contact label, which matches the help page that
                        // BtnConfirm_Click opens while in this step.
                        btnConfirm.NormalState.Title = CommonGetTText("pre_review_request_negative_contact_now");

                        break;
                    }

                case ReviewSteps.SecondPositive:
                    {
                        // This is the only path that sets ReviewCanAsk back to true. It still
                        // refreshes ReviewLastRequest, so declining only the store step leaves
                        // asking allowed with a new timestamp.
                        appSettings.ReviewCanAsk = true;
                        appSettings.ReviewLastRequest = DateTime.Now;
                        appSettings.SaveChanges();

                        DoActionOnParent(null, "POPULATE_LIST");

                        break;
                    }

                // In this step cancel, labelled not now, dismisses the row by asking the parent
                // list to rebuild; the no answer was already saved.
                case ReviewSteps.SecondNegative:
                    {
                        DoActionOnParent(null, "POPULATE_LIST");
                        break;
                    }
            }
        }

        /// <summary>
        /// Builds the view tree in code: a root holding a vertical container with the title, the
        /// body text and a three-column button grid. Each view is set up between SuspendLayout and
        /// ResumeLayout(true). Children are resumed and added before their parent is resumed, and
        /// the root is resumed last. The Text and Title values here are the same keys that Reset
        /// later loads through CommonGetTText.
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
            // RowInteraction and RowDynamicHeight are set on the widget here and again on RootView
            // near the end.
            RowInteraction = true;
            RowDynamicHeight = true;
            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new ARGBColor(0, 255, 255, 255);
            Style.Opacity = 1d;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            LinearLayout container = new LinearLayout();
            container.SuspendLayout();
            container.ClipChildren = true;
            container.Orientation = Orientation.Vertical;
            container.IsLoading = false;
            container.CloseKeyboardOnTap = true;
            container.LoadingPerc = 0d;

            TextView titleView = new TextView();
            titleView.SuspendLayout();
            titleView.Text = "pre_review_request_title";
            titleView.NoWrap = false;
            titleView.MultiLanguage = true;
            titleView.InstanceName = "tvTitle";
            titleView.Layout.Margin.Top = 10d;
            titleView.Layout.Margin.Right = 10d;
            titleView.Layout.Margin.Left = 10d;
            titleView.Style.ForeColor2 = null;
            titleView.Style.HintColor = null;
            titleView.Style.Opacity = 1d;
            titleView.Style.TextAlignment = TextAlignment.Center;
            titleView.Style.ClassName = "dialog_title";
            titleView.ResumeLayout(true);
            container.Children.Add(titleView);

            TextView textView = new TextView();
            textView.SuspendLayout();
            textView.Text = "pre_review_request_text";
            textView.NoWrap = false;
            textView.MultiLanguage = true;
            textView.InstanceName = "tvText";
            textView.Layout.Margin.Top = 5d;
            textView.Layout.Margin.Right = 10d;
            textView.Layout.Margin.Bottom = 5d;
            textView.Layout.Margin.Left = 10d;
            textView.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            textView.Style.ForeColor2 = null;
            textView.Style.HintColor = null;
            textView.Style.Opacity = 1d;
            textView.Style.TextAlignment = TextAlignment.Center;
            textView.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
            textView.Style.FontSize = 8;
            textView.ResumeLayout(true);
            container.Children.Add(textView);

            GridView buttonsGrid = new GridView();
            buttonsGrid.SuspendLayout();
            buttonsGrid.ShowCellGrid = false;
            // There are two equal star columns for the buttons with a fixed 20-unit column between
            // them. For example, a grid 330 units wide gives each button column (330 − 20) / 2 =
            // 155.
            ColDefinition leftColumn = new ColDefinition();
            leftColumn.Width = new GridLength(1d, GridLengthType.Star);
            buttonsGrid.ColDefinitions.Add(leftColumn);
            ColDefinition spacerColumn = new ColDefinition();
            spacerColumn.Width = new GridLength(20d, GridLengthType.DependantPixel);
            buttonsGrid.ColDefinitions.Add(spacerColumn);
            ColDefinition rightColumn = new ColDefinition();
            rightColumn.Width = new GridLength(1d, GridLengthType.Star);
            buttonsGrid.ColDefinitions.Add(rightColumn);
            buttonsGrid.ClipChildren = true;
            buttonsGrid.IsLoading = false;
            buttonsGrid.CloseKeyboardOnTap = true;
            buttonsGrid.LoadingPerc = 0d;

            // The cancel button sets no Layout.Col, unlike confirm, which is placed explicitly in
            // column 2.
            Button cancelButton = new Button();
            cancelButton.SuspendLayout();
            cancelButton.Title = "app_val_not_like";
            cancelButton.IconMargin.Top = 4d;
            cancelButton.IconMargin.Right = 4d;
            cancelButton.IconMargin.Bottom = 4d;
            cancelButton.IconMargin.Left = 4d;
            cancelButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            cancelButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            cancelButton.State = enumCurrentState.csNormal;
            cancelButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            cancelButton.NormalState.Title = "app_val_not_like";
            cancelButton.NormalState.MultiLanguage = true;
            cancelButton.NormalState.Icon = null;
            cancelButton.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            cancelButton.NormalState.Style.ForeColor2 = null;
            cancelButton.NormalState.Style.HintColor = null;
            // Cancel is styled inline with its own fore color, back color and corner radius 18.
            // Confirm instead takes its look from the btn_save style class and aligns its text
            // left.
            cancelButton.NormalState.Style.BackColor = new ARGBColor(120, 57, 65, 55);
            cancelButton.NormalState.Style.Opacity = 1d;
            cancelButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            cancelButton.NormalState.Style.CornerRadius = 18;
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
            cancelButton.Layout.Height = 40;
            cancelButton.ResumeLayout(true);
            buttonsGrid.Children.Add(cancelButton);

            Button confirmButton = new Button();
            confirmButton.SuspendLayout();
            confirmButton.Title = "yes_uppercase";
            confirmButton.IconMargin.Top = 4d;
            confirmButton.IconMargin.Right = 4d;
            confirmButton.IconMargin.Bottom = 4d;
            confirmButton.IconMargin.Left = 4d;
            confirmButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            confirmButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            confirmButton.State = enumCurrentState.csNormal;
            confirmButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            confirmButton.NormalState.Title = "yes_uppercase";
            confirmButton.NormalState.MultiLanguage = true;
            confirmButton.NormalState.Icon = null;
            confirmButton.NormalState.Style.ForeColor2 = null;
            confirmButton.NormalState.Style.HintColor = null;
            confirmButton.NormalState.Style.Opacity = 1d;
            confirmButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            confirmButton.NormalState.Style.ClassName = "btn_save";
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
            // Index 2 is the right star column, which leaves the 20-unit column as a gap between
            // the two buttons.
            confirmButton.Layout.Col = 2;
            confirmButton.Layout.Height = 40;
            confirmButton.ResumeLayout(true);
            buttonsGrid.Children.Add(confirmButton);

            // The grid's height of 40 matches the 40 set on each button, so the buttons fill the
            // grid's full height.
            buttonsGrid.Layout.Height = 40;
            buttonsGrid.Layout.Margin.Top = 10d;
            buttonsGrid.Layout.Margin.Right = 5d;
            buttonsGrid.Layout.Margin.Bottom = 10d;
            buttonsGrid.Layout.Margin.Left = 5d;
            buttonsGrid.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            buttonsGrid.ResumeLayout(true);
            container.Children.Add(buttonsGrid);

            container.Layout.Margin.Top = 5d;
            container.Layout.Margin.Right = 5d;
            container.Layout.Margin.Bottom = 5d;
            container.Layout.Margin.Left = 5d;
            container.Style.ForeColor2 = null;
            container.Style.HintColor = null;
            container.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            container.Style.Opacity = 1d;
            container.Style.CornerRadius = 8;
            container.ResumeLayout(true);
            RootView.Children.Add(container);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            RootView.Style.Opacity = 1d;
            RootView.RowInteraction = true;
            RootView.RowDynamicHeight = true;
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }
    }
}
