/*
 * Dialog that lets the user pick one of four poster styles for the selected pet's lost report. The
 * constructor builds the view tree in code and then looks up the four images and the button by
 * instance name; OnCreate fetches the client and attaches click handlers; the DataContext setter
 * stores the DialogModel and reads the lost report id. Tapping an image opens a poster URL built
 * from that id, the poster index and the session cookie value, then dismisses the dialog; the
 * button calls the model's Deny and dismisses.
 */
using com.zalvono.ui;
using System;

namespace com.torverio.mobile
{
    public class dialogChoseLostPetPoster : com.zalvono.ui.Widgets.CustomWidget
    {
        private KMClient pKMClient;
        private DialogModel pItem = null;

        /// <summary>
        /// Stays null until a non-null DialogModel is bound and the selected pet has a report id;
        /// while it is null, tapping a poster does nothing.
        /// </summary>
        private int? lostPetId = null;

        protected com.zalvono.ui.Widgets.ImageView ivStyle1;
        protected com.zalvono.ui.Widgets.ImageView ivStyle2;
        protected com.zalvono.ui.Widgets.ImageView ivStyle3;
        protected com.zalvono.ui.Widgets.ImageView ivStyle4;
        protected com.zalvono.ui.Widgets.Button btnConfirm;

        public dialogChoseLostPetPoster()
        {
            // The lookups below find views by the InstanceName values assigned inside
            // CreateViewComponents, so it must run first; renaming either side leaves a field null
            // and AttachEvents then throws.
            this.CreateViewComponents();
            this.ivStyle1 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivStyle1");
            this.ivStyle2 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivStyle2");
            this.ivStyle3 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivStyle3");
            this.ivStyle4 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivStyle4");
            this.btnConfirm = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnConfirm");
        }

        public override void OnCreate()
        {
            // The client is set here, and the DataContext setter depends on it: binding a non-null
            // model before OnCreate would throw.
            this.pKMClient = KMCore.GetClient();
            this.AttachEvents();
        }

        private void AttachEvents()
        {
            // The button found as "btnConfirm" is the one titled "close" in the layout.
            this.btnConfirm.Click += BtnConfirm_Click;
            this.ivStyle1.Click += this.IvStyle1_Click;
            this.ivStyle2.Click += this.IvStyle2_Click;
            this.ivStyle3.Click += this.IvStyle3_Click;
            this.ivStyle4.Click += this.IvStyle4_Click;
        }

        #region "Public Interface"

        /// <summary>
        /// Each image maps to a zero-based poster index: ivStyle1 to 0, ivStyle2 to 1, ivStyle3 to
        /// 2, ivStyle4 to 3.
        /// </summary>
        private void IvStyle4_Click(object sender, EventArgs e)
        {
            this.OpenPoster(3);
        }

        private void IvStyle3_Click(object sender, EventArgs e)
        {
            this.OpenPoster(2);
        }

        private void IvStyle2_Click(object sender, EventArgs e)
        {
            this.OpenPoster(1);
        }

        private void IvStyle1_Click(object sender, EventArgs e)
        {
            this.OpenPoster(0);
        }

        /// <summary>
        /// Does nothing when no model is bound; Deny is optional and called before the dialog
        /// closes.
        /// </summary>
        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            if (pItem != null)
            {
                if (pItem.Deny != null)
                    pItem.Deny();
                this.Dialog.Dismiss();
            }
        }

        public override object DataContext {  get { return pItem; }  set {
                // Any value that is not a DialogModel makes this cast throw; binding null clears
                // pItem but keeps the previous lostPetId.
                pItem = ((DialogModel)value);
                if (pItem != null)
                    this.lostPetId = this.pKMClient.WorkSpace.SelectedPetRenronix.LostReportID;
            } }


        #endregion

        private void OpenPoster(int posterType)
        {
            if (lostPetId != null)
            {
                //Need to get the session cookie to bypass the login

                String sessionId = "";
                // The cookie header for the common API URL is split on ';'. With "a=1;
                // PHPSESSID=abc" the second segment trims to "PHPSESSID=abc" and the text after
                // the first '=' gives "abc".
                var cookies = com.zalvono.ui.EXAHTTPTask2Manager.GetCookieContainer().GetCookieHeader(new Uri(ServiceUrl.ApiUrlCommon))
                    .Split(';');
                for (int i = 0; i <= cookies.Length - 1; i++)
                {
                    // If several segments match, the last one wins; if none match, sessionId stays
                    // empty.
                    if (cookies[i].Trim().StartsWith("PHPSESSID="))
                    {
                        sessionId = cookies[i].Substring(cookies[i].IndexOf('=') + 1);
                    }
                }
                // The format placeholders {0}, {1} and {2} receive the report id, the poster index
                // and the session id, in that order.
                String url = System.String.Format(ServiceUrl.LostPetPoster, lostPetId, posterType, sessionId);
                // The URL is opened through the parent view before the dialog is dismissed.
                this.ParentView.OpenUrl(url);
                this.Dialog.Dismiss();
            }
        }

        /// <summary>
        /// Builds root, then a rounded panel holding a vertical layout (title, text, a padded 2×2
        /// image grid) and a close button. Every SuspendLayout is paired with a ResumeLayout after
        /// the view is configured, and the root resumes last.
        /// </summary>
        private void CreateViewComponents()
        {
            this.RootView.SuspendLayout();
            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            // Sizes in this tree are set against a 320 × 568 portrait design surface.
            this.DesignOptions.LayoutName = "iPhone5S";
            this.DesignOptions.DesignWidth = 320;
            this.DesignOptions.DesignHeight = 568;
            this.DesignOptions.DesignOrientation = "Portrait";
            this.IsOnMeasureRunning = false;
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            this.RootView.ClipChildren = true;
            this.RootView.IsLoading = false;
            this.RootView.CloseKeyboardOnTap = true;
            this.RootView.LoadingPerc = 0;

            var dialogPanel = new com.zalvono.ui.Widgets.RoundedPanel();
            dialogPanel.SuspendLayout();
            dialogPanel.ClipChildren = true;
            dialogPanel.IsLoading = false;
            dialogPanel.CloseKeyboardOnTap = true;
            dialogPanel.LoadingPerc = 0;

            var contentLayout = new com.zalvono.ui.Widgets.LinearLayout();
            contentLayout.SuspendLayout();
            contentLayout.ClipChildren = true;
            contentLayout.Orientation = com.zalvono.ui.Orientation.Vertical;
            contentLayout.IsLoading = false;
            contentLayout.CloseKeyboardOnTap = true;
            contentLayout.LoadingPerc = 0;

            var tvTitle = new com.zalvono.ui.Widgets.TextView();
            tvTitle.SuspendLayout();
            // Texts and titles here are key-like identifiers paired with MultiLanguage = true.
            tvTitle.Text = "lost_pet_choose_poster_title";
            tvTitle.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            tvTitle.AutoSize = false;
            tvTitle.MultiLanguage = true;
            tvTitle.Layout.Margin.Top = 10;
            tvTitle.Layout.Margin.Bottom = 3;
            tvTitle.Style.ForeColor2 = null;
            tvTitle.Style.HintColor = null;
            tvTitle.Style.Opacity = 1;
            tvTitle.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            tvTitle.Style.ClassName = "primary_255_fore";
            tvTitle.Style.FontSize = 10;
            tvTitle.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            tvTitle.ResumeLayout(true);
            contentLayout.Children.Add(tvTitle);

            var tvText = new com.zalvono.ui.Widgets.TextView();
            tvText.SuspendLayout();
            tvText.Text = "lost_pet_choose_poster_text";
            tvText.NoWrap = false;
            tvText.AutoSize = false;
            tvText.MultiLanguage = true;
            tvText.Style.ForeColor2 = null;
            tvText.Style.HintColor = null;
            tvText.Style.Opacity = 1;
            tvText.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            tvText.Style.ClassName = "primary_160_fore";
            tvText.Style.FontSize = 7;
            tvText.ResumeLayout(true);
            contentLayout.Children.Add(tvText);

            var gridContainer = new com.zalvono.ui.Widgets.Panel();
            gridContainer.SuspendLayout();
            gridContainer.ClipChildren = true;
            gridContainer.IsLoading = false;
            gridContainer.CloseKeyboardOnTap = true;
            gridContainer.LoadingPerc = 0;

            // Two equal star rows and two equal star columns; Row and Col default to 0, so poster1
            // sits at (0,0), poster2 at (0,1), poster3 at (1,0) and poster4 at (1,1).
            var posterGrid = new com.zalvono.ui.Widgets.GridView();
            posterGrid.SuspendLayout();
            var topRow = new com.zalvono.ui.RowDefinition();
            topRow.Height = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            posterGrid.RowDefinitions.Add(topRow);
            var bottomRow = new com.zalvono.ui.RowDefinition();
            bottomRow.Height = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            posterGrid.RowDefinitions.Add(bottomRow);
            posterGrid.ShowCellGrid = false;
            var leftCol = new com.zalvono.ui.ColDefinition();
            leftCol.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            posterGrid.ColDefinitions.Add(leftCol);
            var rightCol = new com.zalvono.ui.ColDefinition();
            rightCol.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            posterGrid.ColDefinitions.Add(rightCol);
            posterGrid.ClipChildren = true;
            posterGrid.IsLoading = false;
            posterGrid.CloseKeyboardOnTap = true;
            posterGrid.LoadingPerc = 0;

            var poster1 = new com.zalvono.ui.Widgets.ImageView();
            poster1.SuspendLayout();
            poster1.Source = new com.zalvono.ui.FileReference();
            poster1.Source.Path = "Resources\\Images\\poster_1.png";
            poster1.RenderBackColor = null;
            poster1.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            // These InstanceName values must match the names the constructor looks up.
            poster1.InstanceName = "ivStyle1";
            poster1.Layout.Height = 122;
            poster1.ResumeLayout(true);
            posterGrid.Children.Add(poster1);

            var poster2 = new com.zalvono.ui.Widgets.ImageView();
            poster2.SuspendLayout();
            poster2.Source = new com.zalvono.ui.FileReference();
            poster2.Source.Path = "Resources\\Images\\poster_2.png";
            poster2.RenderBackColor = null;
            poster2.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            poster2.InstanceName = "ivStyle2";
            poster2.Layout.Col = 1;
            poster2.Layout.Height = 122;
            poster2.ResumeLayout(true);
            posterGrid.Children.Add(poster2);

            var poster3 = new com.zalvono.ui.Widgets.ImageView();
            poster3.SuspendLayout();
            poster3.Source = new com.zalvono.ui.FileReference();
            poster3.Source.Path = "Resources\\Images\\poster_3.png";
            poster3.RenderBackColor = null;
            poster3.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            poster3.InstanceName = "ivStyle3";
            poster3.Layout.Row = 1;
            poster3.Layout.Height = 122;
            poster3.ResumeLayout(true);
            posterGrid.Children.Add(poster3);

            var poster4 = new com.zalvono.ui.Widgets.ImageView();
            poster4.SuspendLayout();
            poster4.Source = new com.zalvono.ui.FileReference();
            poster4.Source.Path = "Resources\\Images\\poster_4.png";
            poster4.RenderBackColor = null;
            poster4.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            poster4.InstanceName = "ivStyle4";
            poster4.Layout.Row = 1;
            poster4.Layout.Col = 1;
            poster4.Layout.Height = 122;
            poster4.ResumeLayout(true);
            posterGrid.Children.Add(poster4);

            // 250 split across two equal rows gives 125 per row, just above each image's height of
            // 122.
            posterGrid.Layout.Height = 250;
            posterGrid.ResumeLayout(true);
            gridContainer.Children.Add(posterGrid);
            // The grid container's 10-unit side and 15-unit vertical margins pad the images inside
            // the panel.
            gridContainer.Layout.Margin.Top = 15;
            gridContainer.Layout.Margin.Right = 10;
            gridContainer.Layout.Margin.Bottom = 15;
            gridContainer.Layout.Margin.Left = 10;
            gridContainer.ResumeLayout(true);
            contentLayout.Children.Add(gridContainer);

            contentLayout.Layout.Margin.Top = 20;
            contentLayout.Layout.Margin.Bottom = 50;
            contentLayout.ResumeLayout(true);
            dialogPanel.Children.Add(contentLayout);

            // Registered as "btnConfirm", so the constructor binds this close button to the field
            // of that name.
            var closeButton = new com.zalvono.ui.Widgets.Button();
            closeButton.SuspendLayout();
            closeButton.Title = "close";
            closeButton.IconMargin.Top = 4;
            closeButton.IconMargin.Right = 4;
            closeButton.IconMargin.Bottom = 4;
            closeButton.IconMargin.Left = 4;
            closeButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            closeButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            closeButton.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            closeButton.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            closeButton.NormalState.Title = "close";
            closeButton.NormalState.MultiLanguage = true;
            closeButton.NormalState.Icon = null;
            closeButton.NormalState.Style.ForeColor2 = null;
            closeButton.NormalState.Style.HintColor = null;
            closeButton.NormalState.Style.Opacity = 1;
            closeButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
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
            closeButton.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            closeButton.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            closeButton.ImageSize = 32;
            closeButton.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
            closeButton.CloseKeyboardOnTap = true;
            closeButton.IsLoading = false;
            closeButton.LoadingPerc = 0;
            closeButton.InstanceName = "btnConfirm";
            closeButton.Layout.Height = 40;
            // Aligned to the panel's bottom; the content layout's 50-unit bottom margin leaves
            // room for this 40-high button.
            closeButton.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
            closeButton.ResumeLayout(true);
            dialogPanel.Children.Add(closeButton);

            // The 40-unit side margins inset the dialog from the screen edges, and it is centred
            // vertically.
            dialogPanel.Layout.Margin.Right = 40;
            dialogPanel.Layout.Margin.Left = 40;
            dialogPanel.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            dialogPanel.Style.ForeColor2 = null;
            dialogPanel.Style.HintColor = null;
            // Opaque white background.
            dialogPanel.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
            dialogPanel.Style.Opacity = 1;
            dialogPanel.Style.CornerRadius = 10;
            dialogPanel.RowDynamicHeight = true;
            dialogPanel.ResumeLayout(true);
            this.RootView.Children.Add(dialogPanel);

            this.CloseKeyboardOnTap = true;
            this.IsLoading = false;
            this.LoadingPerc = 0;
            // The root resumes only after every child is attached.
            this.RootView.ResumeLayout(true);
        }
    }
}
