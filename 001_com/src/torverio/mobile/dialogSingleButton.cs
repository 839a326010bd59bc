/*
 * Shows a one-button message dialog whose content comes from a DialogModel assigned through
 * DataContext. The setter stores the model and calls UpdateUI. On the UI thread, UpdateUI shows or
 * hides the icon and title depending on whether the model supplies them, sets the body text, and
 * may replace the button caption. Pressing the button runs the model's Confirm callback when one
 * is set, then dismisses the dialog. The widget tree is built in code, and its named widgets are
 * looked up into the protected fields.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

using System;




namespace com.torverio.mobile
{
    public class dialogSingleButton : CustomWidget
    {
        /// <summary>
        /// Current model. It stays null until a non-null DataContext is assigned, and both UpdateUI
        /// and the click handler read it.
        /// </summary>
        private DialogModel pItem = null;

        protected ImageView ivIcon;
        protected TextView tvTitle;
        protected TextView tvText;
        protected Button btnConfirm;


        /// <summary>
        /// The widgets are built first because each lookup below finds its widget by the
        /// InstanceName set during the build.
        /// </summary>
        public dialogSingleButton()
        {
            CreateViewComponents();

            ivIcon = this.FindViewByInstanceName<ImageView>("ivIcon");
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            tvText = this.FindViewByInstanceName<TextView>("tvText");
            btnConfirm = this.FindViewByInstanceName<Button>("btnConfirm");
        }

        /// <summary>
        /// Only the button click is wired up here; this dialog subscribes to no client events.
        /// </summary>
        public override void OnCreate()
        {
            AttachEvents();
        }

        public override object DataContext
        {
            get
            {
                return pItem;
            }
            set
            {
                // A null assignment is ignored and keeps the previous model and display. Any other
                // value must be a DialogModel, or the cast throws.
                if (value == null)
                {
                    return;
                }

                pItem = (DialogModel)value;

                UpdateUI();
            }
        }

        #region "UI Events"

        private void AttachEvents()
        {
            btnConfirm.Click += BtnConfirm_Click;
        }

        /// <summary>
        /// Confirm runs before Dismiss, so the callback executes while the dialog is still open. If
        /// Confirm throws, Dismiss is not reached. Without a callback, the dialog is simply
        /// dismissed.
        /// </summary>
        private void BtnConfirm_Click(object sender, System.EventArgs e)
        {
            if (pItem.Confirm != null)
            {
                pItem.Confirm();

                Dialog.Dismiss();
            }
            else
            {
                Dialog.Dismiss();
            }
        }

        #endregion



        /// <summary>
        /// Every change runs inside RunOnUIThread, and each optional field of the model decides
        /// visibility on its own. For example, a model with an empty ImageRes and Title "Error"
        /// hides the icon but shows the title.
        /// </summary>
        private void UpdateUI()
        {
            RunOnUIThread(delegate ()
            {
                if (!string.IsNullOrEmpty(pItem.ImageRes))
                {
                    // The icon is built with a null Source, so the first image needs a
                    // FileReference created here. Later updates reuse it and only change the path.
                    if (ivIcon.Source == null)
                    {
                        ivIcon.Source = new FileReference();
                    }

                    ivIcon.Source.Path = pItem.ImageRes;

                    ivIcon.IsVisible = true;
                }
                else
                {
                    ivIcon.IsVisible = false;
                }

                if (!string.IsNullOrEmpty(pItem.Title))
                {
                    tvTitle.Text = pItem.Title;
                    tvTitle.IsVisible = true;
                }
                else
                {
                    tvTitle.IsVisible = false;
                }

                // Unlike the title and icon, the text is set unconditionally. An empty model text
                // therefore clears the body instead of keeping the previous one.
                tvText.Text = pItem.Text;

                // An empty ConfirmText keeps the current caption, which is either "OK" from the
                // build or a caption set by an earlier model.
                if (!string.IsNullOrEmpty(pItem.ConfirmText))
                {
                    btnConfirm.Title = pItem.ConfirmText;
                }
            });
        }

        /// <summary>
        /// Builds RootView, a rounded white panel, a vertical LinearLayout with icon, title and
        /// text, and a bottom-aligned confirm button on the panel. Layout is suspended on each
        /// widget while it is configured and resumed before the widget is added. Unlike the
        /// shutdown dialog, the texts are not marked MultiLanguage, the panel gets no InstanceName,
        /// and no field looks the panel up.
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
            // Source starts null; UpdateUI creates it only when the model supplies an image.
            icon.Source = null;
            icon.RenderBackColor = null;
            icon.ScaleMode = enumScaleMode.smScale;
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
            title.Text = "Title";
            title.NoWrap = false;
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
            text.Text = "Testo";
            text.NoWrap = false;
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
            content.Layout.Margin.Bottom = 50;
            content.Layout.Margin.Left = 20;
            content.Layout.VerticalAlignment = VerticalAlignment.Top;
            content.ResumeLayout(true);
            panel.Children.Add(content);

            Button confirmButton = new Button();
            confirmButton.SuspendLayout();
            confirmButton.Title = "OK";
            confirmButton.IconMargin.Top = 4;
            confirmButton.IconMargin.Right = 4;
            confirmButton.IconMargin.Bottom = 4;
            confirmButton.IconMargin.Left = 4;
            confirmButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            confirmButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            confirmButton.State = enumCurrentState.csNormal;
            confirmButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            confirmButton.NormalState.Title = "OK";
            confirmButton.NormalState.Icon = null;
            confirmButton.NormalState.Style.ForeColor2 = null;
            confirmButton.NormalState.Style.HintColor = null;
            confirmButton.NormalState.Style.Opacity = 1;
            confirmButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            confirmButton.NormalState.Style.ClassName = "primary_fore_secondary_back";
            confirmButton.DisabledState.Icon = null;
            confirmButton.DisabledState.Style.ForeColor2 = null;
            confirmButton.DisabledState.Style.HintColor = null;
            confirmButton.DisabledState.Style.Opacity = 1;
            confirmButton.HighlightedState.Icon = null;
            confirmButton.HighlightedState.Style.ForeColor2 = null;
            confirmButton.HighlightedState.Style.HintColor = null;
            confirmButton.HighlightedState.Style.Opacity = 1;
            confirmButton.SelectedState.Icon = null;
            confirmButton.SelectedState.Style.ForeColor2 = null;
            confirmButton.SelectedState.Style.HintColor = null;
            confirmButton.SelectedState.Style.Opacity = 1;
            confirmButton.ImagePosition = enumImagePosition.ipTop;
            confirmButton.IconScale = enumScaleMode.smScale;
            confirmButton.ImageSize = 32;
            confirmButton.ButtonStyle = enumButtonStyle.bsText;
            confirmButton.CloseKeyboardOnTap = true;
            confirmButton.IsLoading = false;
            confirmButton.LoadingPerc = 0;
            // This InstanceName must match the btnConfirm lookup in the constructor.
            confirmButton.InstanceName = "btnConfirm";
            confirmButton.Layout.Height = 40;
            confirmButton.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            confirmButton.ResumeLayout(true);
            panel.Children.Add(confirmButton);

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

    }
}
