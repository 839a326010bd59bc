/*
 * Displays a bottom sheet for picking one value from a ChooseValueWithSearchDT, with a prefix
 * search box, a close button and a done button. Setting DataContext stores the model, shows its
 * title and lists all its values. Each change to the search text refilters the model's full value
 * list and resizes the sheet to fit the number of matches. A tap on a row moves the Selected flag
 * to that value and makes it the model's SelectedValueDT. The done button passes that value on
 * through OnConfirmClicked. The close button and the panel outside the sheet both raise
 * OnCloseClicked.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class cwChooseValueSearch : CustomWidget
    {

        /// <summary>
        /// The model currently shown; every handler reads it, and only the DataContext setter
        /// replaces it.
        /// </summary>
        private ChooseValueWithSearchDT pItem;

        protected GridView gvMain;
        protected Panel panelClose;
        protected TextView tvTitle;
        protected Button btnClose;
        protected TextBox tbSearch;
        protected ListView lvValues;
        protected Button btnPositive;

        #region Initialization 
        public event EventHandler OnCloseClicked;
        public event ConfirmClicked OnConfirmClicked;
        public delegate void ConfirmClicked(object sender, object selectedValue);

        /// <summary>
        /// Handlers are hooked here rather than in the constructor; this relies on the constructor
        /// having already bound every field by instance name.
        /// </summary>
        public override void OnCreate()
        {
            AttachEvents();
        }

        private void LvValues_SelectedItemChanged(object sender, EventArgs e)
        {
            if (lvValues.SelectedItem is ValueDT)
            {
                // Clears the flag on the previous choice. Find searches the full value list, not
                // the filtered rows, so a choice hidden by the current search is still cleared.
                if (pItem.SelectedValueDT != null)
                    pItem.AvaiableValues.Find(x => x == pItem.SelectedValueDT).Selected = false;

                ValueDT _Value = (ValueDT)lvValues.SelectedItem;
                // Assigning the property raises the model's OnValueChanged before the next line
                // sets the new row's Selected flag.
                pItem.SelectedValueDT = _Value;
                // Find compares by reference, and the rows came from this same list through
                // FindAll, so it returns the tapped ValueDT itself.
                pItem.AvaiableValues.Find(x => x == pItem.SelectedValueDT).Selected = true;
            }

            // Clears the list's own selection, since rows show the choice through each ValueDT's
            // Selected flag; a null item skips the block above.
            if (lvValues.SelectedItem != null)
                lvValues.SelectedItem = null;
        }
        private void LvValues_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
            // Every item is a ValueDT, so one row type serves all of them.
            e.ControlType = typeof(rowValueSelection);
            e.Handled = true;
        }
        private void AttachEvents()
        {
            // The single row template is registered before the template handler can return it.
            lvValues.Register(typeof(rowValueSelection));

            lvValues.OnItemTemplateSelection += LvValues_OnItemTemplateSelection;
            lvValues.SelectedItemChanged += LvValues_SelectedItemChanged;
            tbSearch.PropertyChanged += TbSearch_PropertyChanged;

            btnClose.Click += BtnClose_Click;
            // Tapping panelClose, which sits in gridMain outside the white content grid, closes
            // the sheet the same way the X button does.
            panelClose.Click += BtnClose_Click;
            btnPositive.Click += BtnPositive_Click;
        }
        /// <summary>
        /// Passes the underlying Value, not the ValueDT wrapper. If no value was picked and none
        /// was preselected, SelectedValueDT is null and nothing is confirmed.
        /// </summary>
        private void BtnPositive_Click(object sender, EventArgs e)
        {
            if (OnConfirmClicked != null && pItem?.SelectedValueDT != null)
            {
                OnConfirmClicked(this, pItem.SelectedValueDT.Value);
            }
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            if (OnCloseClicked != null)
            {
                // Passes null rather than EventArgs.Empty, so handlers must not read the event
                // args.
                OnCloseClicked(this, null);
            }
        }
        private void TbSearch_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each Text change refilters from the complete value list, so deleting characters
            // widens the results again.
            if (e.PropertyName.Equals("Text"))
            {
                UpdateUI(tbSearch.Text);
            }
        }
        #endregion

        public override object DataContext
        {
            get
            {
                // The getter always returns null; the model is kept only in pItem.
                return null;
            }
            set
            {
                // The cast throws for any non-null object that is not a ChooseValueWithSearchDT; a
                // null value is stored and leaves the screen as it was.
                pItem = (ChooseValueWithSearchDT)value;

                if (pItem != null)
                {
                    // Views are changed only on the UI thread; UpdateUI hands its own work to the
                    // UI thread in the same way.
                    this.RunOnUIThread(() =>
                    {
                        tvTitle.Text = pItem.Title;
                    });

                    // Called with the default empty text, so every value is listed whatever the
                    // search box currently holds.
                    UpdateUI();
                }
            }
        }

        private void UpdateUI(string searchText = "")
        {
            this.RunOnUIThread(delegate ()
            {
                // A case-insensitive prefix match on Rappresentation; an empty searchText matches
                // every value, because every string starts with the empty string.
                lvValues.ItemsSource = pItem.AvaiableValues.FindAll(x => x.Rappresentation.ToLower().StartsWith(searchText.ToLower()));

                // Counts above 10 are capped, so the sheet never grows past its 85 share.
                int iItemCount = Math.Min(lvValues.ItemsSource.Count, 10);
                float minRowHeight = 50f;
                float maxRowHeight = 85f;
                // Interpolates linearly from 50 with no matches to 85 with ten or more, and float
                // division keeps the fraction. For 4 matches: 50 + 35 * 0.4 = 64.
                int newHeight = (int)(minRowHeight + (maxRowHeight - minRowHeight) * (iItemCount / 10f));

                // The two star row heights always sum to 100. With ten or more matches they equal
                // the 15/85 rows set in CreateViewComponents. With 4 matches the top gets 36 and
                // the sheet 64, and with none they split 50/50.
                gvMain.RowDefinitions[0].Height.Value = 100 - newHeight;
                gvMain.RowDefinitions[1].Height.Value = newHeight;
            });
        }

        public cwChooseValueSearch()
        {
            // The views must exist before the lookups below; each name string must equal an
            // InstanceName set in CreateViewComponents.
            CreateViewComponents();
            gvMain = this.FindViewByInstanceName<GridView>("gvMain");
            panelClose = this.FindViewByInstanceName<Panel>("panelClose");
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnClose = this.FindViewByInstanceName<Button>("btnClose");
            tbSearch = this.FindViewByInstanceName<TextBox>("tbSearch");
            lvValues = this.FindViewByInstanceName<ListView>("lvValues");
            btnPositive = this.FindViewByInstanceName<Button>("btnPositive");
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
            Style.ForeColor2 = null;
            Style.HintColor = null;
            // Alpha 0 makes the widget's own background fully transparent; the dimming comes from
            // gvMain's half-transparent grey.
            Style.BackColor = new ARGBColor(0, 255, 255, 255);
            Style.Opacity = 1d;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            GridView gridMain = new GridView();
            gridMain.SuspendLayout();
            RowDefinition rowTop = new RowDefinition();
            // Star rows split the height in proportion. UpdateUI overwrites these values by index,
            // so row 0 must stay the top strip and row 1 the sheet.
            rowTop.Height = new GridLength(15d, GridLengthType.Star);
            gridMain.RowDefinitions.Add(rowTop);
            RowDefinition rowBottom = new RowDefinition();
            rowBottom.Height = new GridLength(85d, GridLengthType.Star);
            gridMain.RowDefinitions.Add(rowBottom);
            gridMain.ShowCellGrid = false;
            gridMain.ClipChildren = true;
            gridMain.IsLoading = false;
            gridMain.CloseKeyboardOnTap = true;
            gridMain.LoadingPerc = 0d;

            Panel closeArea = new Panel();
            closeArea.SuspendLayout();
            closeArea.ClipChildren = true;
            closeArea.IsLoading = false;
            closeArea.CloseKeyboardOnTap = true;
            closeArea.LoadingPerc = 0d;
            // Bound to panelClose, whose Click closes the sheet.
            closeArea.InstanceName = "panelClose";
            closeArea.ResumeLayout(true);
            gridMain.Children.Add(closeArea);

            GridView gridContent = new GridView();
            gridContent.SuspendLayout();
            RowDefinition rowHeader = new RowDefinition();
            rowHeader.Height = new GridLength(1d, GridLengthType.Auto);
            gridContent.RowDefinitions.Add(rowHeader);
            RowDefinition rowList = new RowDefinition();
            rowList.Height = new GridLength(1d, GridLengthType.Star);
            // The list and footer rows both grow for the footer safe area. The footer's 50 is a
            // fixed DependantPixel height that holds the done button.
            rowList.HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea;
            gridContent.RowDefinitions.Add(rowList);
            RowDefinition rowFooter = new RowDefinition();
            rowFooter.Height = new GridLength(50d, GridLengthType.DependantPixel);
            rowFooter.HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea;
            gridContent.RowDefinitions.Add(rowFooter);
            gridContent.ShowCellGrid = false;
            ColDefinition colMain = new ColDefinition();
            colMain.Width = new GridLength(1d, GridLengthType.Star);
            gridContent.ColDefinitions.Add(colMain);
            gridContent.ClipChildren = true;
            gridContent.IsLoading = false;
            gridContent.CloseKeyboardOnTap = true;
            gridContent.LoadingPerc = 0d;

            LinearLayout header = new LinearLayout();
            header.SuspendLayout();
            header.ClipChildren = true;
            header.Orientation = Orientation.Vertical;
            header.IsLoading = false;
            header.CloseKeyboardOnTap = true;
            header.LoadingPerc = 0d;

            Panel titleBar = new Panel();
            titleBar.SuspendLayout();
            titleBar.ClipChildren = true;
            titleBar.IsLoading = false;
            titleBar.CloseKeyboardOnTap = true;
            titleBar.LoadingPerc = 0d;

            TextView title = new TextView();
            title.SuspendLayout();
            title.Text = "title";
            title.NoWrap = false;
            // Placeholder text; the DataContext setter replaces it with the model's Title.
            title.InstanceName = "tvTitle";
            title.Style.ForeColor2 = null;
            title.Style.HintColor = null;
            title.Style.Opacity = 1d;
            title.Style.TextAlignment = TextAlignment.Center;
            title.Style.ClassName = "primary_255_fore";
            title.Style.FontSize = 9;
            title.Style.FontWeight = enumFontWeights.fwBold;
            title.ResumeLayout(true);
            titleBar.Children.Add(title);

            Button closeButton = new Button();
            closeButton.SuspendLayout();
            closeButton.Title = "Button";
            closeButton.IconMargin.Top = 4d;
            closeButton.IconMargin.Right = 4d;
            closeButton.IconMargin.Bottom = 4d;
            closeButton.IconMargin.Left = 4d;
            closeButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            closeButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            closeButton.State = enumCurrentState.csNormal;
            closeButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            closeButton.NormalState.Title = "Button";
            closeButton.NormalState.Icon = new FileReference();
            // Only NormalState has an icon; the other states set theirs to null.
            closeButton.NormalState.Icon.Path = "Resources\\Buttons\\close.png";
            closeButton.NormalState.SourceID = "";
            closeButton.NormalState.Style.ForeColor2 = null;
            closeButton.NormalState.Style.HintColor = null;
            closeButton.NormalState.Style.Opacity = 1d;
            closeButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            closeButton.DisabledState.Icon = null;
            closeButton.DisabledState.Style.ForeColor2 = null;
            closeButton.DisabledState.Style.HintColor = null;
            closeButton.DisabledState.Style.Opacity = 1d;
            closeButton.HighlightedState.Icon = null;
            closeButton.HighlightedState.Style.ForeColor2 = null;
            closeButton.HighlightedState.Style.HintColor = null;
            closeButton.HighlightedState.Style.Opacity = 1d;
            closeButton.SelectedState.Icon = null;
            closeButton.SelectedState.Style.ForeColor2 = null;
            closeButton.SelectedState.Style.HintColor = null;
            closeButton.SelectedState.Style.Opacity = 1d;
            closeButton.ImagePosition = enumImagePosition.ipTop;
            closeButton.IconScale = enumScaleMode.smScale;
            closeButton.ImageSize = 18;
            closeButton.ButtonStyle = enumButtonStyle.bsImage;
            closeButton.CloseKeyboardOnTap = true;
            closeButton.IsLoading = false;
            closeButton.LoadingPerc = 0d;
            closeButton.InstanceName = "btnClose";
            closeButton.Layout.Width = 22;
            closeButton.Layout.Height = 22;
            closeButton.Layout.Margin.Right = 20d;
            closeButton.Layout.Margin.Left = 20d;
            closeButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            closeButton.ResumeLayout(true);
            titleBar.Children.Add(closeButton);

            titleBar.Layout.Margin.Top = 5d;
            titleBar.ResumeLayout(true);
            header.Children.Add(titleBar);

            Panel searchBar = new Panel();
            searchBar.SuspendLayout();
            searchBar.ClipChildren = true;
            searchBar.IsLoading = false;
            searchBar.CloseKeyboardOnTap = true;
            searchBar.LoadingPerc = 0d;

            TextBox search = new TextBox();
            search.SuspendLayout();
            search.Text = "";
            // With HintMultilanguage on, the hint is a translation key.
            search.Hint = "search";
            search.IconVisible = true;
            search.IconSource = null;
            search.NoWrap = true;
            search.IsPassword = false;
            search.HideKeyboard = false;
            search.MultiLine = false;
            search.HintMultilanguage = true;
            search.InputType = enumInputType.itText;
            search.InstanceName = "tbSearch";
            // Tapping the search box, or the list below, leaves the keyboard open, unlike the
            // other views here, which set CloseKeyboardOnTap to true.
            search.CloseKeyboardOnTap = false;
            search.Layout.Height = 36;
            search.Style.BorderColor = new ARGBColor(0, 229, 225, 220);
            search.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            search.Style.ForeColor2 = null;
            search.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            search.Style.BackColor = new ARGBColor(30, 57, 65, 55);
            search.Style.Opacity = 1d;
            search.Style.CornerRadius = 18;
            search.ResumeLayout(true);
            searchBar.Children.Add(search);

            searchBar.Layout.Margin.Top = 10d;
            searchBar.Layout.Margin.Right = 20d;
            searchBar.Layout.Margin.Bottom = 10d;
            searchBar.Layout.Margin.Left = 20d;
            searchBar.ResumeLayout(true);
            header.Children.Add(searchBar);

            header.Layout.Margin.Top = 10d;
            header.Layout.Margin.Bottom = 10d;
            header.ResumeLayout(true);
            gridContent.Children.Add(header);

            ListView values = new ListView();
            values.SuspendLayout();
            values.PlayAudioTickOnRowChange = false;
            values.ViewType = enumListViewType.lvtList;
            // Row highlighting is hidden; the chosen value shows instead through the Selected flag
            // that the selection handler sets.
            values.HideSelection = true;
            values.LoadingItemsTemplates = null;
            values.IsLoading = false;
            values.LoadingPerc = 0d;
            values.InstanceName = "lvValues";
            values.CloseKeyboardOnTap = false;
            values.Layout.Row = 1;
            values.RowDynamicHeight = true;
            values.ResumeLayout(true);
            gridContent.Children.Add(values);

            Button doneButton = new Button();
            doneButton.SuspendLayout();
            doneButton.Title = "done";
            doneButton.IconMargin.Top = 4d;
            doneButton.IconMargin.Right = 4d;
            doneButton.IconMargin.Bottom = 4d;
            doneButton.IconMargin.Left = 4d;
            doneButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            doneButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            doneButton.State = enumCurrentState.csNormal;
            doneButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            doneButton.NormalState.Title = "done";
            doneButton.NormalState.MultiLanguage = true;
            doneButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            doneButton.NormalState.Icon = null;
            doneButton.NormalState.Style.ForeColor2 = null;
            doneButton.NormalState.Style.HintColor = null;
            doneButton.NormalState.Style.Opacity = 1d;
            doneButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            doneButton.NormalState.Style.ClassName = "btn_save";
            doneButton.DisabledState.Icon = null;
            doneButton.DisabledState.Style.ForeColor2 = null;
            doneButton.DisabledState.Style.HintColor = null;
            doneButton.DisabledState.Style.Opacity = 1d;
            doneButton.DisabledState.Style.ClassName = "btn_save_inactive";
            doneButton.HighlightedState.Icon = null;
            doneButton.HighlightedState.Style.ForeColor2 = null;
            doneButton.HighlightedState.Style.HintColor = null;
            doneButton.HighlightedState.Style.Opacity = 1d;
            doneButton.SelectedState.Icon = null;
            doneButton.SelectedState.Style.ForeColor2 = null;
            doneButton.SelectedState.Style.HintColor = null;
            doneButton.SelectedState.Style.Opacity = 1d;
            doneButton.ImagePosition = enumImagePosition.ipTop;
            doneButton.IconScale = enumScaleMode.smScale;
            doneButton.ImageSize = 32;
            doneButton.ButtonStyle = enumButtonStyle.bsText;
            doneButton.CloseKeyboardOnTap = true;
            doneButton.IsLoading = false;
            doneButton.LoadingPerc = 0d;
            doneButton.InstanceName = "btnPositive";
            // Row 2 is the fixed footer; the button is right-aligned and at least 150 wide.
            doneButton.Layout.Row = 2;
            doneButton.Layout.MinWidth = 150;
            doneButton.Layout.Height = 40;
            doneButton.Layout.Margin.Right = 10d;
            doneButton.Layout.Margin.Left = 10d;
            doneButton.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            doneButton.ResumeLayout(true);
            gridContent.Children.Add(doneButton);

            // The content grid is the sheet in gridMain's bottom row, whose height UpdateUI sets;
            // its opaque white and rounded corners set it apart from the grey backdrop.
            gridContent.Layout.Row = 1;
            gridContent.Style.ForeColor2 = null;
            gridContent.Style.HintColor = null;
            gridContent.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            gridContent.Style.Opacity = 1d;
            gridContent.Style.CornerRadius = 24;
            gridContent.ResumeLayout(true);
            gridMain.Children.Add(gridContent);

            // Bound to gvMain, whose RowDefinitions UpdateUI resizes.
            gridMain.InstanceName = "gvMain";
            gridMain.Style.ForeColor2 = null;
            gridMain.Style.HintColor = null;
            // Grey at alpha 128 gives a half-transparent dim behind and above the sheet.
            gridMain.Style.BackColor = new ARGBColor(128, 128, 128, 128);
            gridMain.Style.Opacity = 1d;
            gridMain.ResumeLayout(true);
            RootView.Children.Add(gridMain);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            RootView.Style.Opacity = 1d;
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }

    }
}
