/*
 * Presents a product-type chooser as a scrollable list of three tappable rows, GPS, QR Tag and
 * Microchip, and reports which one the user tapped. The constructor first builds the whole view
 * tree in code, then looks up the three row overlay panels by the instance names given to them
 * during that build. OnCreate subscribes a click handler to each panel. Each handler stores the
 * matching value in ProductType and then raises ProductChoosed, so a listener reads the choice
 * from the sender's ProductType property rather than from the event arguments.
 */
using System;
using System.IO;
using System.Net.Security;
using System.Xml;
using System.Xml.Serialization;

using Newtonsoft.Json;

using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
 public class chooseProductType : com.zalvono.ui.Widgets.CustomWidget
 {
 /// <summary>
 /// Assigned in the constructor by name lookup in the built tree, not created directly; each is the
 /// empty overlay panel that sits last in its product row.
 /// </summary>
 protected com.zalvono.ui.Widgets.Panel btnGPS;
 protected com.zalvono.ui.Widgets.Panel btnQRTag;
 protected com.zalvono.ui.Widgets.Panel btnMicrochip;
 /// <summary>
 /// Raised with EventArgs.Empty after every row tap; the chosen product is read from ProductType,
 /// not from the arguments.
 /// </summary>
 public event System.EventHandler ProductChoosed;
 /// <summary>
 /// Kept out of XML serialization and hidden from property browsers, since the value only exists
 /// after a tap; the private setter means only the click handlers change it.
 /// </summary>
 [System.Xml.Serialization.XmlIgnore]
 [System.ComponentModel.Browsable(false)]
 public enumProductTypes ProductType { get; private set; }
 /// <summary>
 /// Click wiring happens here rather than in the constructor, so the panels must already have been
 /// looked up, which the constructor does before this runs.
 /// </summary>
 public override void OnCreate()
 {
 AttachEvents();
 }
 private void AttachEvents()
 {
 // Each button field gets exactly one handler here; the handlers differ only in the enum value
 // they store.
 btnGPS.Click += BtnGPS_Click;
 btnQRTag.Click += BtnQRTag_Click;
 btnMicrochip.Click += BtnMicrochip_Click;
 }
 private void BtnMicrochip_Click(object? sender, System.EventArgs e)
 {
 // The value is set before the event fires so a handler sees the new ProductType; a repeated tap
 // on the same row fires the event again with the same value.
 ProductType = enumProductTypes.Microchip;
  RaiseProductChoosed();
 }
 private void BtnQRTag_Click(object? sender, System.EventArgs e)
 {
 ProductType = enumProductTypes.QRTag;
  RaiseProductChoosed();
 }
 private void BtnGPS_Click(object? sender, System.EventArgs e)
 {
 ProductType = enumProductTypes.GPS;
  RaiseProductChoosed();
 }
 private void RaiseProductChoosed()
 {
 // With no subscribers the tap only updates ProductType and nothing else happens.
 if (ProductChoosed != null) ProductChoosed(this, System.EventArgs.Empty);
 }
 public chooseProductType() : base()
 {
  // The tree has to exist before the lookups below, because they search it for the instance names
  // assigned inside CreateViewComponents.
  CreateViewComponents();
  //Get refereces to some properties and controls
  btnGPS = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnGPS");
  btnQRTag = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnQRTag");
  btnMicrochip = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("btnMicrochip");
 }
 /// <summary>
 /// Builds the tree bottom-up: each view is created, suspended, configured, given its children,
 /// resumed and only then added to its parent, finishing with RootView resumed last. Structure is
 /// RootView &gt; ScrollView &gt; vertical LinearLayout holding a title, an intro text and three
 /// row panels, each row being a three-column grid plus a named overlay panel.
 /// </summary>
 private void CreateViewComponents()
 {
  // Layout stays suspended on the root until the final ResumeLayout at the end, so the tree is
  // built without layout running on the half-built root.
  RootView.SuspendLayout();
  // Records the design-time reference screen of 320 by 568 in portrait that the layout was
  // authored against.
  DesignOptions = new iViewDesignOptions();
  DesignOptions.LayoutName = "iPhone5S";
  DesignOptions.DesignWidth = 320;
  DesignOptions.DesignHeight = 568;
  DesignOptions.DesignOrientation = "Portrait";
  // Clears the measure state so the first measure pass starts from zero size.
  IsOnMeasureRunning = false;
  LastMeasuredWidth = 0;
  LastMeasuredHeight = 0;
  RootView.ClipChildren = true;
  RootView.IsLoading = false;
  RootView.CloseKeyboardOnTap = true;
  RootView.LoadingPerc = 0D;
  // The scroll view lets the list scroll when the three rows and the wrapped intro text are taller
  // than the screen; its content offset starts at the top-left.
  com.zalvono.ui.Widgets.ScrollView iView1 = new com.zalvono.ui.Widgets.ScrollView();
  iView1.SuspendLayout();
  iView1.ClipChildren = true;
  iView1.ContentOffsetX = 0;
  iView1.ContentOffsetY = 0;
  iView1.IsLoading = false;
  iView1.CloseKeyboardOnTap = true;
  iView1.LoadingPerc = 0D;
  // Vertical stack that orders its children top to bottom: title, intro text, GPS row, QR Tag row,
  // Microchip row.
  com.zalvono.ui.Widgets.LinearLayout iView2 = new com.zalvono.ui.Widgets.LinearLayout();
  iView2.SuspendLayout();
  iView2.ClipChildren = true;
  iView2.Orientation = com.zalvono.ui.Orientation.Vertical;
  iView2.IsLoading = false;
  iView2.CloseKeyboardOnTap = true;
  iView2.LoadingPerc = 0D;
  com.zalvono.ui.Widgets.TextView iView3 = new com.zalvono.ui.Widgets.TextView();
  iView3.SuspendLayout();
  iView3.Text = "Select a product";
  iView3.Layout.Margin.Bottom = 5D;
  iView3.Style.ForeColor2 = null;
  iView3.Style.HintColor = null;
  iView3.Style.Opacity = 1D;
  iView3.Style.FontSize = 10;
  iView3.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
  iView3.ResumeLayout(true);
  iView2.Children.Add(iView3);
  com.zalvono.ui.Widgets.TextView iView4 = new com.zalvono.ui.Widgets.TextView();
  iView4.SuspendLayout();
  // NoWrap is false so this long paragraph wraps across lines instead of being cut to one line.
  iView4.Text = "You need to have one of the following services before registering with ObvaZa. If you have more than one service, please select any one which applies.";
  iView4.NoWrap = false;
  iView4.Layout.Margin.Bottom = 5D;
  iView4.ResumeLayout(true);
  iView2.Children.Add(iView4);
  // Outer container for the GPS row; it holds the visible grid and, added after it, the overlay
  // panel named btnGPS that receives the tap.
  com.zalvono.ui.Widgets.Panel iView5 = new com.zalvono.ui.Widgets.Panel();
  iView5.SuspendLayout();
  iView5.ClipChildren = true;
  iView5.IsLoading = false;
  iView5.CloseKeyboardOnTap = true;
  iView5.LoadingPerc = 0D;
  com.zalvono.ui.Widgets.GridView iView6 = new com.zalvono.ui.Widgets.GridView();
  iView6.SuspendLayout();
  iView6.ShowCellGrid = false;
  // Three columns: a fixed 50-unit icon column, a star column taking the remaining width for the
  // texts and a fixed 24-unit arrow column. Taking the units as plain pixels at the 320 design
  // width, 320 minus 2×20 stack margin minus 2×15 grid margin leaves 250, and 250 − 50 − 24 leaves
  // 176 for the text column.
  var col1 = new ColDefinition();
  col1.Width = new GridLength(50, GridLengthType.DependantPixel);
  iView6.ColDefinitions.Add(col1);
  var col2 = new ColDefinition();
  col2.Width = new GridLength(1, GridLengthType.Star);
  iView6.ColDefinitions.Add(col2);
  var col3 = new ColDefinition();
  col3.Width = new GridLength(24, GridLengthType.DependantPixel);
  iView6.ColDefinitions.Add(col3);
  iView6.ClipChildren = true;
  iView6.IsLoading = false;
  iView6.CloseKeyboardOnTap = true;
  iView6.LoadingPerc = 0D;
  // The icon has no Layout.Col set, so it falls into the first grid column; its 50 by 50 size
  // matches that column's width.
  com.zalvono.ui.Widgets.ImageView iView7 = new com.zalvono.ui.Widgets.ImageView();
  iView7.SuspendLayout();
  iView7.Source = new FileReference();
  iView7.Source.Path = "Resources\\ObvaZa\\Icons\\product_gps.png";
  iView7.RenderBackColor = null;
  iView7.SourceID = "";
  iView7.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
  // Masked to a circle, so the square product image shows as a round icon.
  iView7.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
  iView7.InstanceName = "";
  iView7.Layout.Width = 50;
  iView7.Layout.Height = 50;
  iView7.ResumeLayout(true);
  iView6.Children.Add(iView7);
  com.zalvono.ui.Widgets.LinearLayout iView8 = new com.zalvono.ui.Widgets.LinearLayout();
  iView8.SuspendLayout();
  iView8.ClipChildren = true;
  iView8.Orientation = com.zalvono.ui.Orientation.Vertical;
  iView8.IsLoading = false;
  iView8.CloseKeyboardOnTap = true;
  iView8.LoadingPerc = 0D;
  com.zalvono.ui.Widgets.TextView iView9 = new com.zalvono.ui.Widgets.TextView();
  iView9.SuspendLayout();
  // With MultiLanguage true this text is a translation key and not display text; the QR Tag and
  // Microchip titles further down are plain text without the flag.
  iView9.Text = "product_gps_name";
  iView9.MultiLanguage = true;
  iView9.InstanceName = "";
  // Full-alpha title colour; the description below uses the same RGB at alpha 160 and the row
  // background uses it at alpha 15, giving three strengths of one tone.
  iView9.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
  iView9.Style.ForeColor2 = null;
  iView9.Style.HintColor = null;
  iView9.Style.Opacity = 1D;
  iView9.Style.FontSize = 10;
  iView9.ResumeLayout(true);
  iView8.Children.Add(iView9);
  com.zalvono.ui.Widgets.TextView iView10 = new com.zalvono.ui.Widgets.TextView();
  iView10.SuspendLayout();
  iView10.Text = "choose_product_gps_desc";
  iView10.NoWrap = false;
  // AutoSize is off and wrapping is on, so the description is sized by the star column's width and
  // wraps inside it rather than widening the row.
  iView10.AutoSize = false;
  iView10.MultiLanguage = true;
  iView10.InstanceName = "";
  iView10.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
  iView10.Style.ForeColor2 = null;
  iView10.Style.HintColor = null;
  iView10.Style.Opacity = 1D;
  iView10.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
  iView10.Style.FontSize = 7;
  iView10.ResumeLayout(true);
  iView8.Children.Add(iView10);
  // Places the text stack in the middle star column and centers it vertically against the 50-high
  // icon.
  iView8.Layout.Col = 1;
  iView8.Layout.Margin.Right = 5D;
  iView8.Layout.Margin.Left = 5D;
  iView8.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
  iView8.ResumeLayout(true);
  iView6.Children.Add(iView8);
  com.zalvono.ui.Widgets.ImageView iView11 = new com.zalvono.ui.Widgets.ImageView();
  iView11.SuspendLayout();
  iView11.Source = new FileReference();
  // The arrow goes in the third column at 18 by 18, inside the 24-wide column.
  iView11.Source.Path = "Resources\\Icons\\arrow_right.png";
  iView11.RenderBackColor = null;
  iView11.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
  iView11.Layout.Col = 2;
  iView11.Layout.Width = 18;
  iView11.Layout.Height = 18;
  iView11.ResumeLayout(true);
  iView6.Children.Add(iView11);
  iView6.Layout.Margin.Top = 15D;
  iView6.Layout.Margin.Right = 15D;
  iView6.Layout.Margin.Bottom = 15D;
  iView6.Layout.Margin.Left = 15D;
  iView6.ResumeLayout(true);
  iView5.Children.Add(iView6);
  // Empty overlay panel; its only purpose is to be found by the name btnGPS and to carry the Click
  // handler for the whole row.
  com.zalvono.ui.Widgets.Panel iView12 = new com.zalvono.ui.Widgets.Panel();
  iView12.SuspendLayout();
  iView12.ClipChildren = true;
  iView12.IsLoading = false;
  iView12.CloseKeyboardOnTap = true;
  iView12.LoadingPerc = 0D;
  iView12.InstanceName = "btnGPS";
  iView12.ResumeLayout(true);
  // Added after the grid, so it is the last child of the row panel.
  iView5.Children.Add(iView12);
  iView5.Layout.Margin.Top = 10D;
  iView5.Layout.Margin.Bottom = 10D;
  iView5.Style.ForeColor2 = null;
  iView5.Style.HintColor = null;
  iView5.Style.BackColor = new ARGBColor(15, 57, 65, 55);
  iView5.Style.Opacity = 1D;
  // Rounded corners together with the faint alpha-15 background make each row look like a
  // pill-shaped button; ClipChildren keeps the children inside that shape.
  iView5.Style.CornerRadius = 30;
  iView5.ResumeLayout(true);
  iView2.Children.Add(iView5);
  // QR Tag row, built the same way as the GPS row with its own image, texts and overlay named
  // btnQRTag.
  com.zalvono.ui.Widgets.Panel iView13 = new com.zalvono.ui.Widgets.Panel();
  iView13.SuspendLayout();
  iView13.ClipChildren = true;
  iView13.IsLoading = false;
  iView13.CloseKeyboardOnTap = true;
  iView13.LoadingPerc = 0D;
  com.zalvono.ui.Widgets.GridView iView14 = new com.zalvono.ui.Widgets.GridView();
  iView14.SuspendLayout();
  iView14.ShowCellGrid = false;
  var col4 = new ColDefinition();
  col4.Width = new GridLength(50, GridLengthType.DependantPixel);
  iView14.ColDefinitions.Add(col4);
  var col5 = new ColDefinition();
  col5.Width = new GridLength(1, GridLengthType.Star);
  iView14.ColDefinitions.Add(col5);
  var col6 = new ColDefinition();
  col6.Width = new GridLength(24, GridLengthType.DependantPixel);
  iView14.ColDefinitions.Add(col6);
  iView14.ClipChildren = true;
  iView14.IsLoading = false;
  iView14.CloseKeyboardOnTap = true;
  iView14.LoadingPerc = 0D;
  com.zalvono.ui.Widgets.ImageView iView15 = new com.zalvono.ui.Widgets.ImageView();
  iView15.SuspendLayout();
  iView15.Source = new FileReference();
  iView15.Source.Path = "Resources\\ObvaZa\\Icons\\product_qrtag.png";
  iView15.RenderBackColor = null;
  iView15.SourceID = "";
  iView15.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
  iView15.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
  iView15.InstanceName = "";
  iView15.Layout.Width = 50;
  iView15.Layout.Height = 50;
  iView15.ResumeLayout(true);
  iView14.Children.Add(iView15);
  com.zalvono.ui.Widgets.LinearLayout iView16 = new com.zalvono.ui.Widgets.LinearLayout();
  iView16.SuspendLayout();
  iView16.ClipChildren = true;
  iView16.Orientation = com.zalvono.ui.Orientation.Vertical;
  iView16.IsLoading = false;
  iView16.CloseKeyboardOnTap = true;
  iView16.LoadingPerc = 0D;
  com.zalvono.ui.Widgets.TextView iView17 = new com.zalvono.ui.Widgets.TextView();
  iView17.SuspendLayout();
  // Plain title text here, unlike the GPS row, whose title is a translation key.
  iView17.Text = "QR Tag";
  iView17.InstanceName = "";
  iView17.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
  iView17.Style.ForeColor2 = null;
  iView17.Style.HintColor = null;
  iView17.Style.Opacity = 1D;
  iView17.Style.FontSize = 10;
  iView17.ResumeLayout(true);
  iView16.Children.Add(iView17);
  com.zalvono.ui.Widgets.TextView iView18 = new com.zalvono.ui.Widgets.TextView();
  iView18.SuspendLayout();
  iView18.Text = "choose_product_qr_desc";
  iView18.NoWrap = false;
  iView18.AutoSize = false;
  iView18.MultiLanguage = true;
  iView18.InstanceName = "";
  iView18.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
  iView18.Style.ForeColor2 = null;
  iView18.Style.HintColor = null;
  iView18.Style.Opacity = 1D;
  iView18.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
  iView18.Style.FontSize = 7;
  iView18.ResumeLayout(true);
  iView16.Children.Add(iView18);
  iView16.Layout.Col = 1;
  iView16.Layout.Margin.Right = 5D;
  iView16.Layout.Margin.Left = 5D;
  iView16.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
  iView16.ResumeLayout(true);
  iView14.Children.Add(iView16);
  com.zalvono.ui.Widgets.ImageView iView19 = new com.zalvono.ui.Widgets.ImageView();
  iView19.SuspendLayout();
  iView19.Source = new FileReference();
  iView19.Source.Path = "Resources\\Icons\\arrow_right.png";
  iView19.RenderBackColor = null;
  iView19.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
  iView19.Layout.Col = 2;
  iView19.Layout.Width = 18;
  iView19.Layout.Height = 18;
  iView19.ResumeLayout(true);
  iView14.Children.Add(iView19);
  iView14.Layout.Margin.Top = 15D;
  iView14.Layout.Margin.Right = 15D;
  iView14.Layout.Margin.Bottom = 15D;
  iView14.Layout.Margin.Left = 15D;
  iView14.ResumeLayout(true);
  iView13.Children.Add(iView14);
  com.zalvono.ui.Widgets.Panel iView20 = new com.zalvono.ui.Widgets.Panel();
  iView20.SuspendLayout();
  iView20.ClipChildren = true;
  iView20.IsLoading = false;
  iView20.CloseKeyboardOnTap = true;
  iView20.LoadingPerc = 0D;
  iView20.InstanceName = "btnQRTag";
  iView20.ResumeLayout(true);
  iView13.Children.Add(iView20);
  iView13.Layout.Margin.Top = 10D;
  iView13.Layout.Margin.Bottom = 10D;
  // This row is collapsed, so it is in the tree but not shown; its overlay is still looked up and
  // its Click handler is still attached in OnCreate.
  iView13.Layout.Visibility = com.zalvono.ui.Visibility.Collapse;
  iView13.Style.ForeColor2 = null;
  iView13.Style.HintColor = null;
  iView13.Style.BackColor = new ARGBColor(15, 57, 65, 55);
  iView13.Style.Opacity = 1D;
  iView13.Style.CornerRadius = 30;
  iView13.ResumeLayout(true);
  iView2.Children.Add(iView13);
  // Microchip row, again the same structure, with its overlay named btnMicrochip.
  com.zalvono.ui.Widgets.Panel iView21 = new com.zalvono.ui.Widgets.Panel();
  iView21.SuspendLayout();
  iView21.ClipChildren = true;
  iView21.IsLoading = false;
  iView21.CloseKeyboardOnTap = true;
  iView21.LoadingPerc = 0D;
  com.zalvono.ui.Widgets.GridView iView22 = new com.zalvono.ui.Widgets.GridView();
  iView22.SuspendLayout();
  iView22.ShowCellGrid = false;
  var col7 = new ColDefinition();
  col7.Width = new GridLength(50, GridLengthType.DependantPixel);
  iView22.ColDefinitions.Add(col7);
  var col8 = new ColDefinition();
  col8.Width = new GridLength(1, GridLengthType.Star);
  iView22.ColDefinitions.Add(col8);
  var col9 = new ColDefinition();
  col9.Width = new GridLength(24, GridLengthType.DependantPixel);
  iView22.ColDefinitions.Add(col9);
  iView22.ClipChildren = true;
  iView22.IsLoading = false;
  iView22.CloseKeyboardOnTap = true;
  iView22.LoadingPerc = 0D;
  com.zalvono.ui.Widgets.ImageView iView23 = new com.zalvono.ui.Widgets.ImageView();
  iView23.SuspendLayout();
  iView23.Source = new FileReference();
  iView23.Source.Path = "Resources\\ObvaZa\\Icons\\product_microchip.png";
  iView23.RenderBackColor = null;
  iView23.SourceID = "";
  iView23.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
  iView23.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
  iView23.InstanceName = "";
  iView23.Layout.Width = 50;
  iView23.Layout.Height = 50;
  iView23.ResumeLayout(true);
  iView22.Children.Add(iView23);
  com.zalvono.ui.Widgets.LinearLayout iView24 = new com.zalvono.ui.Widgets.LinearLayout();
  iView24.SuspendLayout();
  iView24.ClipChildren = true;
  iView24.Orientation = com.zalvono.ui.Orientation.Vertical;
  iView24.IsLoading = false;
  iView24.CloseKeyboardOnTap = true;
  iView24.LoadingPerc = 0D;
  com.zalvono.ui.Widgets.TextView iView25 = new com.zalvono.ui.Widgets.TextView();
  iView25.SuspendLayout();
  iView25.Text = "Microchip";
  iView25.InstanceName = "";
  iView25.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
  iView25.Style.ForeColor2 = null;
  iView25.Style.HintColor = null;
  iView25.Style.Opacity = 1D;
  iView25.Style.FontSize = 10;
  iView25.ResumeLayout(true);
  iView24.Children.Add(iView25);
  com.zalvono.ui.Widgets.TextView iView26 = new com.zalvono.ui.Widgets.TextView();
  iView26.SuspendLayout();
  iView26.Text = "choose_product_micro_desc";
  iView26.NoWrap = false;
  iView26.AutoSize = false;
  iView26.MultiLanguage = true;
  iView26.InstanceName = "";
  iView26.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
  iView26.Style.ForeColor2 = null;
  iView26.Style.HintColor = null;
  iView26.Style.Opacity = 1D;
  iView26.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
  iView26.Style.FontSize = 7;
  iView26.ResumeLayout(true);
  iView24.Children.Add(iView26);
  iView24.Layout.Col = 1;
  iView24.Layout.Margin.Right = 5D;
  iView24.Layout.Margin.Left = 5D;
  iView24.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
  iView24.ResumeLayout(true);
  iView22.Children.Add(iView24);
  com.zalvono.ui.Widgets.ImageView iView27 = new com.zalvono.ui.Widgets.ImageView();
  iView27.SuspendLayout();
  iView27.Source = new FileReference();
  iView27.Source.Path = "Resources\\Icons\\arrow_right.png";
  iView27.RenderBackColor = null;
  iView27.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
  iView27.Layout.Col = 2;
  iView27.Layout.Width = 18;
  iView27.Layout.Height = 18;
  iView27.ResumeLayout(true);
  iView22.Children.Add(iView27);
  iView22.Layout.Margin.Top = 15D;
  iView22.Layout.Margin.Right = 15D;
  iView22.Layout.Margin.Bottom = 15D;
  iView22.Layout.Margin.Left = 15D;
  iView22.ResumeLayout(true);
  iView21.Children.Add(iView22);
  com.zalvono.ui.Widgets.Panel iView28 = new com.zalvono.ui.Widgets.Panel();
  iView28.SuspendLayout();
  iView28.ClipChildren = true;
  iView28.IsLoading = false;
  iView28.CloseKeyboardOnTap = true;
  iView28.LoadingPerc = 0D;
  // Must stay equal to the name used in the constructor lookup for btnMicrochip.
  iView28.InstanceName = "btnMicrochip";
  iView28.ResumeLayout(true);
  iView21.Children.Add(iView28);
  iView21.Layout.Margin.Top = 10D;
  iView21.Layout.Margin.Bottom = 10D;
  iView21.Style.ForeColor2 = null;
  iView21.Style.HintColor = null;
  iView21.Style.BackColor = new ARGBColor(15, 57, 65, 55);
  iView21.Style.Opacity = 1D;
  iView21.Style.CornerRadius = 30;
  iView21.ResumeLayout(true);
  iView2.Children.Add(iView21);
  // Row index 1 is set on both the stack and the scroll view; the content is held 20 units in from
  // every edge and aligned to the top.
  iView2.Layout.Row = 1;
  iView2.Layout.Margin.Top = 20D;
  iView2.Layout.Margin.Right = 20D;
  iView2.Layout.Margin.Bottom = 20D;
  iView2.Layout.Margin.Left = 20D;
  iView2.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
  iView2.ResumeLayout(true);
  iView1.Children.Add(iView2);
  iView1.Layout.Row = 1;
  iView1.ResumeLayout(true);
  // The scroll view is the only child added to RootView here.
  RootView.Children.Add(iView1);
  CloseKeyboardOnTap = true;
  IsLoading = false;
  LoadingPerc = 0D;
  // Resuming the root last lets layout run once over the completed tree.
  RootView.ResumeLayout(true);
 }
 }
}
