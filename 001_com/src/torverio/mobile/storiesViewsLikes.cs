/*
 * Shows a story's view and like counts in two header buttons above a list of viewer/liker rows.
 * The constructor builds the layout in code first and only then looks up the buttons and list by
 * instance name, so that order must stay. Assigning DataContext binds a StoryItem: it moves the
 * OnCompleteEdit subscription from the old item's list to the new one and fills the counters and
 * list source on the UI thread. Assigning the same item again instead asks for a reload, limited
 * to one per 15 seconds. Tapping a row opens the vcUserSocialProfile page for that row's user and
 * then clears the selection.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile {
    public class storiesViewsLikes : CustomWidget {
        /// <summary>
        /// The bound story, or null when nothing is bound; its ViewsLikesList is the one whose
        /// OnCompleteEdit this widget is subscribed to.
        /// </summary>
        private StoryItem pItem;
        /// <summary>
        /// Written on each row tap that holds a StoryViewLikeItem; nothing shown here reads it
        /// back.
        /// </summary>
        private StoryViewLikeItem pLastSelectedStoryViewLike;

        /// <summary>
        /// Resolved by instance name in the constructor; their NormalState titles carry the counts,
        /// not the Title set when they were built.
        /// </summary>
        protected Button btnViews;
        protected Button btnLikes;
        protected ListView lvViewsLikes;

        /// <summary>
        /// The lookups return the controls created by CreateViewComponents, so they must follow it;
        /// the names must match the InstanceName strings set there.
        /// </summary>
        public storiesViewsLikes() {
            CreateViewComponents();
            btnViews = this.FindViewByInstanceName<Button>("btnViews");
            btnLikes = this.FindViewByInstanceName<Button>("btnLikes");
            lvViewsLikes = this.FindViewByInstanceName<ListView>("lvViewsLikes");
        }
        
        public override object DataContext {
            get {
                return pItem;
            }
            set {
                // Rebinding the same non-null item only refreshes data, so the handler is not
                // subscribed a second time.
                if ((object) pItem == value && pItem != null) {
                    UpdateData();
                }
                else {
                    // Was anything there before? We have to remove the event subscriptions
                    if (pItem != null) {
                        pItem.ViewsLikesList.OnCompleteEdit -= ViewsList_OnCompleteEdit;
                    }
                    
                    // A value that is not a StoryItem makes this cast throw; null is accepted and
                    // leaves the widget unbound.
                    pItem = (StoryItem) value;

                    if (pItem != null) {
                        // The lambda captures this local rather than pItem, so it fills the
                        // controls from this item even if DataContext changes before the UI thread
                        // runs it.
                        StoryItem item = pItem;
                        this.RunOnUIThread(() =>
                        {
                            
                            // The counters are written only when an item is bound;
                            // ViewsList_OnCompleteEdit refreshes the list rows but does not touch
                            // these titles.
                            btnViews.NormalState.Title = item.TotalViews.ToString();
                            btnLikes.NormalState.Title = item.TotalLikes.ToString();
                            lvViewsLikes.ItemsSource = item.ViewsLikesList;
                        });
                        
                        // Matched by the unsubscribe above when the item is replaced or cleared.
                        pItem.ViewsLikesList.OnCompleteEdit += ViewsList_OnCompleteEdit;
                    }
                }
            }
        }

        /// <summary>
        /// The added, merged and removed counts are ignored; any completed edit redraws the whole
        /// list, marshalled onto the UI thread.
        /// </summary>
        private void ViewsList_OnCompleteEdit(int Added, int Merged, int Removed) {
            this.RunOnUIThread(() => {
                this.lvViewsLikes.RefreshData();
            });
        }

        /// <summary>
        /// Row registration and list handlers are attached here rather than in the constructor.
        /// </summary>
        public override void OnCreate() {
            AttachEvents();
        }

        private void AttachEvents() {
            
            // Registers the row type that LvViews_OnItemTemplateSelection hands back, so the list
            // can create it.
            lvViewsLikes.Register(typeof(rowViewLike));
            lvViewsLikes.OnItemTemplateSelection += LvViews_OnItemTemplateSelection;
            lvViewsLikes.SelectedItemChanged += LvViews_SelectedItemChanged;
        }

        private void LvViews_SelectedItemChanged(object sender, System.EventArgs e) {
            // SelectedUser is set on the vcUserSocialProfile type itself before that page is
            // opened; selections of other types skip navigation but are still cleared below.
            if (lvViewsLikes.SelectedItem is StoryViewLikeItem) {
                pLastSelectedStoryViewLike = (StoryViewLikeItem) lvViewsLikes.SelectedItem;
                vcUserSocialProfile.SelectedUser = pLastSelectedStoryViewLike.SocialUser;
                this.OpenPageInNewWindow(typeof(vcUserSocialProfile));
            }

            // If clearing raises this handler again, SelectedItem is null, so both checks fail and
            // it returns without doing anything.
            if (lvViewsLikes.SelectedItem != null) {
                // Restore selected Item to avoid afecting the de-selected color
                lvViewsLikes.SelectedItem = null;
            }
        }

        private void LvViews_OnItemTemplateSelection(object sender, ItemChooserEventArgs e) {
            // For other data types ControlType is left as it was, yet the event is still marked
            // handled.
            if (e.DataContext is StoryViewLikeItem) {
                e.ControlType = typeof(rowViewLike);
            }

            e.Handled = true;
        }

        /// <summary>
        /// Example: last update 10 seconds ago starts nothing; 20 seconds ago starts
        /// httpLoadStoryViewsAndLikes for this story. Calling it with no item bound throws, since
        /// pItem is dereferenced without a check.
        /// </summary>
        public void UpdateData() {
            if (DateTime.Now - pItem.ViewsAndLikesLastUpdate > TimeSpan.FromSeconds(15)) {
                new httpLoadStoryViewsAndLikes() {
                    Story = pItem
                }.Start();    
            }
        }

        /// <summary>
        /// Builds RootView, then a rounded white panel, then a grid with a 40-unit header row of
        /// two equal columns and a list row that fills the rest. Each container suspends layout,
        /// gets its children and style, and resumes, inner ones first.
        /// </summary>
        private void CreateViewComponents() {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions {
                LayoutName = "iPhone5S",
                DesignWidth = 320,
                DesignHeight = 568,
                DesignOrientation = "Portrait"
            };
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RootView.CloseKeyboardOnTap = true;

            RoundedPanel roundedContainer = new RoundedPanel();
            roundedContainer.SuspendLayout();
            roundedContainer.CloseKeyboardOnTap = true;

            GridView mainGrid = new GridView();
            mainGrid.SuspendLayout();
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40, GridLengthType.DependantPixel) });
            // The star row gives the list all height left after the fixed header.
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridLengthType.Star) });
            mainGrid.ShowCellGrid = false;
            mainGrid.CloseKeyboardOnTap = true;

            GridView headerGrid = new GridView();
            headerGrid.SuspendLayout();
            headerGrid.ShowCellGrid = false;
            headerGrid.ColDefinitions.Add(new ColDefinition { Width = new GridLength(1, GridLengthType.Star) });
            headerGrid.ColDefinitions.Add(new ColDefinition { Width = new GridLength(1, GridLengthType.Star) });
            headerGrid.CloseKeyboardOnTap = true;

            // Views go in column 0 and likes in column 1 of the two equal star columns.
            Button viewsButton = CreateCounterButton("btnViews", "Resources\\Stories\\visual.png", 0);
            headerGrid.Children.Add(viewsButton);

            Button likesButton = CreateCounterButton("btnLikes", "Resources\\Stories\\like_no.png", 1);
            headerGrid.Children.Add(likesButton);

            headerGrid.Style.BorderColor = new ARGBColor(30, 57, 65, 55);
            headerGrid.Style.ForeColor2 = null;
            headerGrid.Style.HintColor = null;
            headerGrid.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            headerGrid.Style.Opacity = 1;
            headerGrid.Style.BorderWidth = new Thickness();
            // Only the bottom width is set, which draws a separator line between the counters and
            // the list.
            headerGrid.Style.BorderWidth.Bottom = 1;
            headerGrid.ResumeLayout(true);
            mainGrid.Children.Add(headerGrid);

            Panel listPanel = new Panel();
            listPanel.SuspendLayout();
            listPanel.CloseKeyboardOnTap = true;

            ListView viewsLikesList = new ListView();
            viewsLikesList.SuspendLayout();
            viewsLikesList.PlayAudioTickOnRowChange = false;
            viewsLikesList.ViewType = enumListViewType.lvtList;
            // Must equal the string the constructor searches for, or lvViewsLikes stays
            // unresolved.
            viewsLikesList.InstanceName = "lvViewsLikes";
            viewsLikesList.ResumeLayout(true);
            listPanel.Children.Add(viewsLikesList);

            listPanel.InstanceName = "";
            // Puts the list panel in the star row below the header.
            listPanel.Layout.Row = 1;
            listPanel.Style.ForeColor2 = null;
            listPanel.Style.HintColor = null;
            listPanel.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            listPanel.Style.Opacity = 1;
            listPanel.ResumeLayout(true);
            mainGrid.Children.Add(listPanel);

            mainGrid.ResumeLayout(true);
            roundedContainer.Children.Add(mainGrid);

            roundedContainer.Style.ForeColor2 = null;
            roundedContainer.Style.HintColor = null;
            roundedContainer.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            roundedContainer.Style.Opacity = 1;
            roundedContainer.Style.CornerRadius = 12;
            roundedContainer.ResumeLayout(true);
            RootView.Children.Add(roundedContainer);

            CloseKeyboardOnTap = true;
            RootView.ResumeLayout(true);
        }

        /// <summary>
        /// Builds one counter button styled as icon plus text, with the icon on the left. Column 0
        /// leaves Layout.Col untouched; other values place the button in that grid column.
        /// </summary>
        private static Button CreateCounterButton(string instanceName, string iconPath, int column) {
            Button button = new Button();
            button.SuspendLayout();
            // Left empty here; the DataContext setter later writes the count into
            // NormalState.Title.
            button.Title = "";
            button.IconMargin.Top = 4;
            button.IconMargin.Right = 4;
            button.IconMargin.Bottom = 4;
            button.IconMargin.Left = 4;
            button.ContentHorizontalAlignment = HorizontalAlignment.Center;
            button.ContentVerticalAlignment = VerticalAlignment.Center;
            button.State = enumCurrentState.csNormal;

            button.NormalState.Title = "";
            button.NormalState.Icon = new FileReference();
            button.NormalState.Icon.Path = iconPath;
            button.NormalState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            button.NormalState.Style.ForeColor2 = null;
            button.NormalState.Style.HintColor = null;
            button.NormalState.Style.BackColor = new ARGBColor(120, 57, 65, 55);
            button.NormalState.Style.Opacity = 1;
            button.NormalState.Style.TextAlignment = TextAlignment.Center;
            button.NormalState.Style.FontSize = 9;

            button.DisabledState.Icon = null;
            button.DisabledState.Style.ForeColor2 = null;
            button.DisabledState.Style.HintColor = null;
            button.DisabledState.Style.Opacity = 1;

            button.HighlightedState.Icon = null;
            button.HighlightedState.Style.ForeColor2 = null;
            button.HighlightedState.Style.HintColor = null;
            button.HighlightedState.Style.Opacity = 1;

            button.SelectedState.Icon = null;
            button.SelectedState.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
            button.SelectedState.Style.ForeColor2 = null;
            button.SelectedState.Style.HintColor = null;
            // Selected buttons get their own background and font size, unlike the other states,
            // which only clear icons and colours.
            button.SelectedState.Style.BackColor = new ARGBColor(255, 189, 209, 45);
            button.SelectedState.Style.Opacity = 1;
            button.SelectedState.Style.FontSize = 9;

            button.ImagePosition = enumImagePosition.ipLeft;
            button.IconScale = enumScaleMode.smScale;
            button.ImageSize = 26;
            button.ButtonStyle = enumButtonStyle.bsImageAndText;
            button.CloseKeyboardOnTap = true;
            button.InstanceName = instanceName;
            if (column != 0) {
                button.Layout.Col = column;
            }
            button.ResumeLayout(true);
            return button;
        }

    }
}
