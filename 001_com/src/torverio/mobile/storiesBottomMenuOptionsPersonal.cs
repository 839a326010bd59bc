/*
 * Builds a rounded bottom menu for a story and turns taps on its controls into events that other
 * code subscribes to. The menu has a row of three share buttons, a row with save and delete
 * buttons, and a close text. The constructor first builds the widget tree in CreateViewComponents
 * and then finds the interactive widgets by the instance names given there. OnCreate then attaches
 * click handlers. Each share-style tap raises OnShareClicked with a MediaShareTarget value, while
 * delete and close raise plain EventHandler events. A tap with no subscriber does nothing.
 */
using com.zalvono.ui.Widgets;
using System;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// A custom widget with no public properties; callers react to it only through its three
    /// events, since the button fields are protected and set inside the constructor.
    /// </summary>
    public class storiesBottomMenuOptionsPersonal : CustomWidget
    {
        /// <summary>
        /// These six fields are filled by looking up instance names in the constructor, so each
        /// lookup string must match the InstanceName set on the widget in CreateViewComponents
        /// exactly.
        /// </summary>
        protected Button btnWhatsapp;
        protected Button btnInstagram;
        protected Button btnFacebook;
        protected Button btnDownload;
        protected Button btnDelete;
        protected TextView tvClose;
        /// <summary>
        /// Raised with this widget as sender and EventArgs.Empty when the close text is tapped.
        /// </summary>
        public event EventHandler OnCloseClicked;
        /// <summary>
        /// One event serves four buttons: the three share buttons and the save button, which maps
        /// to MediaShareTarget.SaveLocal. Subscribers tell them apart only by the target argument,
        /// and receive no sender.
        /// </summary>
        public event ShareStoryMediaEventHandler OnShareClicked;
        /// <summary>
        /// Raised with this widget as sender and EventArgs.Empty when the delete button is tapped.
        /// </summary>
        public event EventHandler OnDeleteStoryClicked;
        /// <summary>
        /// Wires the click handlers and relies on the constructor having already filled the fields.
        /// Calling it twice would subscribe every handler twice, so each tap would raise its event
        /// twice.
        /// </summary>
        public override void OnCreate()
        {
            AttachEvents();
        }
        /// <summary>
        /// Subscribes one private handler per control; each handler only forwards the tap to the
        /// matching public event.
        /// </summary>
        private void AttachEvents()
        {
            tvClose.Click += TvClose_Click;
            btnDelete.Click += BtnDelete_Click;
            btnDownload.Click += BtnDownload_Click;
            btnWhatsapp.Click += BtnWhatsapp_Click;
            btnInstagram.Click += BtnInstagram_Click;
            btnFacebook.Click += BtnFacebook_Click;
        }

        /// <summary>
        /// The save button shares the share event and passes SaveLocal rather than a network
        /// target. The null check means a tap is silently ignored while nothing is subscribed,
        /// instead of throwing.
        /// </summary>
        private void BtnDownload_Click(object sender, EventArgs e)
        {
            if(OnShareClicked != null)
            {
                OnShareClicked(MediaShareTarget.SaveLocal);
            }

        }

        /// <summary>
        /// Same pattern as the other share buttons, passing MediaShareTarget.Facebook.
        /// </summary>
        private void BtnFacebook_Click(object sender, EventArgs e)
        {
            if (OnShareClicked != null)
            {
                OnShareClicked(MediaShareTarget.Facebook);
            }
        }

        /// <summary>
        /// Same pattern, passing MediaShareTarget.Instagram.
        /// </summary>
        private void BtnInstagram_Click(object sender, EventArgs e)
        {
            if (OnShareClicked != null)
            {
                OnShareClicked(MediaShareTarget.Instagram);
            }
        }

        /// <summary>
        /// Same pattern, passing MediaShareTarget.WhatsApp.
        /// </summary>
        private void BtnWhatsapp_Click(object sender, EventArgs e)
        {
            if (OnShareClicked != null)
            {
                OnShareClicked(MediaShareTarget.WhatsApp);
            }
        }

        /// <summary>
        /// Unlike the share handlers, this raises a standard EventHandler, so subscribers get this
        /// widget as sender and EventArgs.Empty.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (OnDeleteStoryClicked != null)
                OnDeleteStoryClicked(this, EventArgs.Empty);
        }

        /// <summary>
        /// Forwards the tap on the close TextView. A TextView is used here as a tappable control.
        /// </summary>
        private void TvClose_Click(object sender, EventArgs e)
        {
            if (OnCloseClicked != null)
                OnCloseClicked(this, EventArgs.Empty);
        }

        /// <summary>
        /// The order matters: the tree must exist before FindViewByInstanceName can search it by
        /// name, so building the views comes first and the lookups follow.
        /// </summary>
        public storiesBottomMenuOptionsPersonal() : base()
        {
            CreateViewComponents();
            // Lookup names pair with the InstanceName values below, for example btnDownload is the
            // button titled save and btnDelete is the one titled delete_story.
            btnWhatsapp = this.FindViewByInstanceName<Button>("btnWhatsapp");
            btnInstagram = this.FindViewByInstanceName<Button>("btnInstagram");
            btnFacebook = this.FindViewByInstanceName<Button>("btnFacebook");
            btnDownload = this.FindViewByInstanceName<Button>("btnDownload");
            btnDelete = this.FindViewByInstanceName<Button>("btnDelete");
            tvClose = this.FindViewByInstanceName<TextView>("tvClose");
        }


        /// <summary>
        /// Builds the whole tree in code. A rounded panel holds a vertical linear layout, which
        /// stacks a title, a three-column share grid, a divider, a two-column grid for save and
        /// delete, a second divider and the close text, in that order.
        /// </summary>
        void CreateViewComponents()
        {
            // RootView and every widget below are suspended while configured and resumed with
            // ResumeLayout(true) before or after being attached, so each SuspendLayout has a
            // matching ResumeLayout.
            RootView.SuspendLayout();
            // Records the design reference as 320 wide, 568 high, portrait, the size against which
            // the fixed numbers below were chosen.
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            // Clears the measuring flag and last measured size so the first measure pass starts
            // from zero.
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            // The outer rounded panel is the only child that ends up in RootView; every other
            // widget is nested inside it.
            RoundedPanel record_1 = new RoundedPanel();
            record_1.SuspendLayout();
            LinearLayout record_2 = new LinearLayout();
            record_2.SuspendLayout();
            record_2.Orientation = Orientation.Vertical;
            // Title text at a fixed height of 40. Its text is flagged MultiLanguage, as are save,
            // delete_story and close, while the three share titles are not.
            TextView record_3 = new TextView();
            record_3.SuspendLayout();
            record_3.Text = "share_on";
            record_3.MultiLanguage = (Boolean)(true);
            record_3.Layout.Height = (Double?)(Double)(40);
            record_3.Style.ForeColor = new ARGBColor((int)(Int32)(255), (int)(Int32)(57), (int)(Int32)(65), (int)(Int32)(55));
            record_3.Style.ForeColor2 = null;
            record_3.Style.HintColor = null;
            record_3.Style.Opacity = (Double)(1);
            record_3.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            record_3.Style.FontSize = (Int32?)(Int32)(7);
            record_3.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            record_3.ResumeLayout(true);
            record_2.Children.Add((iWidget)record_3);
            // All three columns are 1 star wide, so they split the width equally. On the 320
            // design width, less the 20 + 20 side margins, that is 280, or about 93.3 per column.
            GridView record_4 = new GridView();
            record_4.SuspendLayout();
            record_4.ShowCellGrid = (Boolean)(false);
            ColDefinition record_5 = new ColDefinition();
            record_5.Width = new GridLength((Double)(1), GridLengthType.Star);
            record_4.ColDefinitions.Add(record_5);
            ColDefinition record_6 = new ColDefinition();
            record_6.Width = new GridLength((Double)(1), GridLengthType.Star);
            record_4.ColDefinitions.Add(record_6);
            ColDefinition record_7 = new ColDefinition();
            record_7.Width = new GridLength((Double)(1), GridLengthType.Star);
            record_4.ColDefinitions.Add(record_7);
            // This button sets no Layout.Col, while the next two set columns 1 and 2, so it keeps
            // the grid's default column.
            Button record_8 = new Button();
            record_8.SuspendLayout();
            record_8.Title = "WhatsApp";
            record_8.IconMargin.Top = (Double)(4);
            record_8.IconMargin.Right = (Double)(4);
            record_8.IconMargin.Bottom = (Double)(4);
            record_8.IconMargin.Left = (Double)(4);
            record_8.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Center;
            record_8.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            record_8.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            record_8.NoWrap = (Boolean)(false);
            // Title is set both on the button and on its NormalState, and the normal state also
            // carries the icon shown in image-and-text style.
            record_8.NormalState.Title = "WhatsApp";
            record_8.NormalState.Icon = new FileReference();
            record_8.NormalState.Icon.Path = "Resources\\Stories\\whatsapp_icon.png";
            // Button labels use a first colour component of 160, while the title and close text
            // use 255. The other three components are the same.
            record_8.NormalState.Style.ForeColor = new ARGBColor((int)(Int32)(160), (int)(Int32)(57), (int)(Int32)(65), (int)(Int32)(55));
            record_8.NormalState.Style.ForeColor2 = null;
            record_8.NormalState.Style.HintColor = null;
            record_8.NormalState.Style.Opacity = (Double)(1);
            record_8.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            record_8.NormalState.Style.FontSize = (Int32?)(Int32)(7);
            // Disabled, highlighted and selected states get no icon and opacity 1, so only the
            // normal state defines an image.
            record_8.DisabledState.Icon = null;
            record_8.DisabledState.Style.ForeColor2 = null;
            record_8.DisabledState.Style.HintColor = null;
            record_8.DisabledState.Style.Opacity = (Double)(1);
            record_8.HighlightedState.Icon = null;
            record_8.HighlightedState.Style.ForeColor2 = null;
            record_8.HighlightedState.Style.HintColor = null;
            record_8.HighlightedState.Style.Opacity = (Double)(1);
            record_8.SelectedState.Icon = null;
            record_8.SelectedState.Style.ForeColor2 = null;
            record_8.SelectedState.Style.HintColor = null;
            record_8.SelectedState.Style.Opacity = (Double)(1);
            // The icon sits above the label, is scaled into a 36-unit image, and a 4-unit margin
            // on each side surrounds it.
            record_8.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            record_8.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            record_8.ImageSize = (Int32?)(Int32)(36);
            record_8.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImageAndText;
            // Must stay "btnWhatsapp" for the constructor lookup to find it; the same holds for
            // every InstanceName below.
            record_8.InstanceName = "btnWhatsapp";
            record_8.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            record_8.ResumeLayout(true);
            record_4.Children.Add((iWidget)record_8);
            Button record_9 = new Button();
            record_9.SuspendLayout();
            record_9.Title = "Instagram";
            record_9.IconMargin.Top = (Double)(4);
            record_9.IconMargin.Right = (Double)(4);
            record_9.IconMargin.Bottom = (Double)(4);
            record_9.IconMargin.Left = (Double)(4);
            record_9.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Center;
            record_9.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            record_9.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            record_9.NoWrap = (Boolean)(false);
            record_9.NormalState.Title = "Instagram";
            record_9.NormalState.Icon = new FileReference();
            record_9.NormalState.Icon.Path = "Resources\\Stories\\instagram_icon.png";
            record_9.NormalState.Style.ForeColor = new ARGBColor((int)(Int32)(160), (int)(Int32)(57), (int)(Int32)(65), (int)(Int32)(55));
            record_9.NormalState.Style.ForeColor2 = null;
            record_9.NormalState.Style.HintColor = null;
            record_9.NormalState.Style.Opacity = (Double)(1);
            record_9.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            record_9.NormalState.Style.FontSize = (Int32?)(Int32)(7);
            record_9.DisabledState.Icon = null;
            record_9.DisabledState.Style.ForeColor2 = null;
            record_9.DisabledState.Style.HintColor = null;
            record_9.DisabledState.Style.Opacity = (Double)(1);
            record_9.HighlightedState.Icon = null;
            record_9.HighlightedState.Style.ForeColor2 = null;
            record_9.HighlightedState.Style.HintColor = null;
            record_9.HighlightedState.Style.Opacity = (Double)(1);
            record_9.SelectedState.Icon = null;
            record_9.SelectedState.Style.ForeColor2 = null;
            record_9.SelectedState.Style.HintColor = null;
            record_9.SelectedState.Style.Opacity = (Double)(1);
            record_9.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            record_9.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            record_9.ImageSize = (Int32?)(Int32)(36);
            record_9.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImageAndText;
            record_9.InstanceName = "btnInstagram";
            // Column 1 places this button in the middle third of the grid.
            record_9.Layout.Col = (Int32)(1);
            record_9.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            record_9.ResumeLayout(true);
            record_4.Children.Add((iWidget)record_9);
            Button record_10 = new Button();
            record_10.SuspendLayout();
            record_10.Title = "Facebook";
            record_10.IconMargin.Top = (Double)(4);
            record_10.IconMargin.Right = (Double)(4);
            record_10.IconMargin.Bottom = (Double)(4);
            record_10.IconMargin.Left = (Double)(4);
            record_10.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Center;
            record_10.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            record_10.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            record_10.NoWrap = (Boolean)(false);
            record_10.NormalState.Title = "Facebook";
            record_10.NormalState.Icon = new FileReference();
            record_10.NormalState.Icon.Path = "Resources\\Stories\\facebook_icon.png";
            record_10.NormalState.Style.ForeColor = new ARGBColor((int)(Int32)(160), (int)(Int32)(57), (int)(Int32)(65), (int)(Int32)(55));
            record_10.NormalState.Style.ForeColor2 = null;
            record_10.NormalState.Style.HintColor = null;
            record_10.NormalState.Style.Opacity = (Double)(1);
            record_10.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            record_10.NormalState.Style.FontSize = (Int32?)(Int32)(7);
            record_10.DisabledState.Icon = null;
            record_10.DisabledState.Style.ForeColor2 = null;
            record_10.DisabledState.Style.HintColor = null;
            record_10.DisabledState.Style.Opacity = (Double)(1);
            record_10.HighlightedState.Icon = null;
            record_10.HighlightedState.Style.ForeColor2 = null;
            record_10.HighlightedState.Style.HintColor = null;
            record_10.HighlightedState.Style.Opacity = (Double)(1);
            record_10.SelectedState.Icon = null;
            record_10.SelectedState.Style.ForeColor2 = null;
            record_10.SelectedState.Style.HintColor = null;
            record_10.SelectedState.Style.Opacity = (Double)(1);
            record_10.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            record_10.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            record_10.ImageSize = (Int32?)(Int32)(36);
            record_10.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImageAndText;
            record_10.InstanceName = "btnFacebook";
            // Column 2 places this button in the right third of the grid.
            record_10.Layout.Col = (Int32)(2);
            record_10.ResumeLayout(true);
            record_4.Children.Add((iWidget)record_10);
            // The row is 80 high with 20 side margins, white background and a light border; the
            // lower grid repeats these values.
            record_4.Layout.Height = (Double?)(Double)(80);
            record_4.Layout.Margin.Right = (Double)(20);
            record_4.Layout.Margin.Left = (Double)(20);
            record_4.Style.BorderColor = new ARGBColor((int)(Int32)(255), (int)(Int32)(243), (int)(Int32)(243), (int)(Int32)(243));
            record_4.Style.ForeColor2 = null;
            record_4.Style.HintColor = null;
            record_4.Style.BackColor = new ARGBColor((int)(Int32)(255), (int)(Int32)(255), (int)(Int32)(255), (int)(Int32)(255));
            record_4.Style.Opacity = (Double)(1);
            record_4.ResumeLayout(true);
            record_2.Children.Add((iWidget)record_4);
            // A 1-high panel with the same 20 side margins draws a thin divider under the share
            // row.
            Panel record_11 = new Panel();
            record_11.SuspendLayout();
            record_11.Layout.Height = (Double?)(Double)(1);
            record_11.Layout.Margin.Right = (Double)(20);
            record_11.Layout.Margin.Left = (Double)(20);
            record_11.Style.ForeColor2 = null;
            record_11.Style.HintColor = null;
            record_11.Style.BackColor = new ARGBColor((int)(Int32)(255), (int)(Int32)(229), (int)(Int32)(225), (int)(Int32)(220));
            record_11.Style.Opacity = (Double)(1);
            record_11.ResumeLayout(true);
            record_2.Children.Add((iWidget)record_11);
            // Two 1-star columns split the row in half: with 280 left after margins, each gets
            // 140.
            GridView record_12 = new GridView();
            record_12.SuspendLayout();
            record_12.ShowCellGrid = (Boolean)(false);
            ColDefinition record_13 = new ColDefinition();
            record_13.Width = new GridLength((Double)(1), GridLengthType.Star);
            record_12.ColDefinitions.Add(record_13);
            ColDefinition record_14 = new ColDefinition();
            record_14.Width = new GridLength((Double)(1), GridLengthType.Star);
            record_12.ColDefinitions.Add(record_14);
            Button record_15 = new Button();
            record_15.SuspendLayout();
            record_15.Title = "save";
            record_15.IconMargin.Top = (Double)(4);
            record_15.IconMargin.Right = (Double)(4);
            record_15.IconMargin.Bottom = (Double)(4);
            record_15.IconMargin.Left = (Double)(4);
            record_15.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Center;
            record_15.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            record_15.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            record_15.NoWrap = (Boolean)(false);
            record_15.NormalState.Title = "save";
            // MultiLanguage is set on the normal state here, not on the button itself as on the
            // TextViews.
            record_15.NormalState.MultiLanguage = (Boolean)(true);
            record_15.NormalState.Icon = new FileReference();
            record_15.NormalState.Icon.Path = "Resources\\Stories\\download.png";
            record_15.NormalState.Style.ForeColor = new ARGBColor((int)(Int32)(160), (int)(Int32)(57), (int)(Int32)(65), (int)(Int32)(55));
            record_15.NormalState.Style.ForeColor2 = null;
            record_15.NormalState.Style.HintColor = null;
            record_15.NormalState.Style.Opacity = (Double)(1);
            record_15.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            record_15.NormalState.Style.FontSize = (Int32?)(Int32)(7);
            record_15.DisabledState.Icon = null;
            record_15.DisabledState.Style.ForeColor2 = null;
            record_15.DisabledState.Style.HintColor = null;
            record_15.DisabledState.Style.Opacity = (Double)(1);
            record_15.HighlightedState.Icon = null;
            record_15.HighlightedState.Style.ForeColor2 = null;
            record_15.HighlightedState.Style.HintColor = null;
            record_15.HighlightedState.Style.Opacity = (Double)(1);
            record_15.SelectedState.Icon = null;
            record_15.SelectedState.Style.ForeColor2 = null;
            record_15.SelectedState.Style.HintColor = null;
            record_15.SelectedState.Style.Opacity = (Double)(1);
            record_15.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            record_15.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            // Save and delete icons use 32 instead of the 36 used in the share row.
            record_15.ImageSize = (Int32?)(Int32)(32);
            record_15.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImageAndText;
            // The button titled save is looked up as btnDownload and raises the share event with
            // SaveLocal.
            record_15.InstanceName = "btnDownload";
            record_15.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            record_15.ResumeLayout(true);
            record_12.Children.Add((iWidget)record_15);
            Button record_16 = new Button();
            record_16.SuspendLayout();
            // The button titled delete_story is looked up as btnDelete and raises
            // OnDeleteStoryClicked.
            record_16.Title = "delete_story";
            record_16.IconMargin.Top = (Double)(4);
            record_16.IconMargin.Right = (Double)(4);
            record_16.IconMargin.Bottom = (Double)(4);
            record_16.IconMargin.Left = (Double)(4);
            record_16.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Center;
            record_16.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            record_16.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            record_16.NoWrap = (Boolean)(false);
            record_16.NormalState.Title = "delete_story";
            record_16.NormalState.MultiLanguage = (Boolean)(true);
            record_16.NormalState.Icon = new FileReference();
            record_16.NormalState.Icon.Path = "Resources\\Stories\\gray_delete.png";
            record_16.NormalState.Style.ForeColor = new ARGBColor((int)(Int32)(160), (int)(Int32)(57), (int)(Int32)(65), (int)(Int32)(55));
            record_16.NormalState.Style.ForeColor2 = null;
            record_16.NormalState.Style.HintColor = null;
            record_16.NormalState.Style.Opacity = (Double)(1);
            record_16.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            record_16.NormalState.Style.FontSize = (Int32?)(Int32)(7);
            record_16.DisabledState.Icon = null;
            record_16.DisabledState.Style.ForeColor2 = null;
            record_16.DisabledState.Style.HintColor = null;
            record_16.DisabledState.Style.Opacity = (Double)(1);
            record_16.HighlightedState.Icon = null;
            record_16.HighlightedState.Style.ForeColor2 = null;
            record_16.HighlightedState.Style.HintColor = null;
            record_16.HighlightedState.Style.Opacity = (Double)(1);
            record_16.SelectedState.Icon = null;
            record_16.SelectedState.Style.ForeColor2 = null;
            record_16.SelectedState.Style.HintColor = null;
            record_16.SelectedState.Style.Opacity = (Double)(1);
            record_16.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            record_16.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            record_16.ImageSize = (Int32?)(Int32)(32);
            record_16.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImageAndText;
            record_16.InstanceName = "btnDelete";
            // Column 1 puts delete in the right half, next to save in the default column.
            record_16.Layout.Col = (Int32)(1);
            record_16.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            record_16.ResumeLayout(true);
            record_12.Children.Add((iWidget)record_16);
            record_12.Layout.Height = (Double?)(Double)(80);
            record_12.Layout.Margin.Right = (Double)(20);
            record_12.Layout.Margin.Left = (Double)(20);
            record_12.Style.BorderColor = new ARGBColor((int)(Int32)(255), (int)(Int32)(243), (int)(Int32)(243), (int)(Int32)(243));
            record_12.Style.ForeColor2 = null;
            record_12.Style.HintColor = null;
            record_12.Style.BackColor = new ARGBColor((int)(Int32)(255), (int)(Int32)(255), (int)(Int32)(255), (int)(Int32)(255));
            record_12.Style.Opacity = (Double)(1);
            record_12.ResumeLayout(true);
            record_2.Children.Add((iWidget)record_12);
            // Second divider, identical to the first, separating the button rows from the close
            // text.
            Panel record_17 = new Panel();
            record_17.SuspendLayout();
            record_17.Layout.Height = (Double?)(Double)(1);
            record_17.Layout.Margin.Right = (Double)(20);
            record_17.Layout.Margin.Left = (Double)(20);
            record_17.Style.ForeColor2 = null;
            record_17.Style.HintColor = null;
            record_17.Style.BackColor = new ARGBColor((int)(Int32)(255), (int)(Int32)(229), (int)(Int32)(225), (int)(Int32)(220));
            record_17.Style.Opacity = (Double)(1);
            record_17.ResumeLayout(true);
            record_2.Children.Add((iWidget)record_17);
            // The close text has AutoSize off, 10 above and 20 below as margins, and font size 9,
            // larger than the 7 used on every other label.
            TextView record_18 = new TextView();
            record_18.SuspendLayout();
            record_18.Text = "close";
            record_18.AutoSize = (Boolean)(false);
            record_18.MultiLanguage = (Boolean)(true);
            // tvClose is a TextView, yet AttachEvents subscribes to its Click like the buttons.
            record_18.InstanceName = "tvClose";
            record_18.Layout.Margin.Top = (Double)(10);
            record_18.Layout.Margin.Bottom = (Double)(20);
            record_18.Style.ForeColor = new ARGBColor((int)(Int32)(255), (int)(Int32)(57), (int)(Int32)(65), (int)(Int32)(55));
            record_18.Style.ForeColor2 = null;
            record_18.Style.HintColor = null;
            record_18.Style.Opacity = (Double)(1);
            record_18.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            record_18.Style.FontSize = (Int32?)(Int32)(9);
            record_18.ResumeLayout(true);
            record_2.Children.Add((iWidget)record_18);
            // The linear layout is resumed only after all seven children are added, then placed
            // inside the rounded panel.
            record_2.ResumeLayout(true);
            record_1.Children.Add((iWidget)record_2);
            record_1.Style.ForeColor2 = null;
            record_1.Style.HintColor = null;
            record_1.Style.BackColor = new ARGBColor((int)(Int32)(255), (int)(Int32)(255), (int)(Int32)(255), (int)(Int32)(255));
            record_1.Style.Opacity = (Double)(1);
            // The outer panel is white with a corner radius of 12, giving the menu its rounded
            // outline.
            record_1.Style.CornerRadius = (Int32)(12);
            record_1.ResumeLayout(true);
            // Adding the finished panel to RootView and resuming it last completes the tree that
            // the constructor's lookups then search.
            RootView.Children.Add((iWidget)record_1);
            RootView.ResumeLayout(true);
        }
    }
}
