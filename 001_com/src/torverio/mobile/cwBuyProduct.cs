/*
 * Shows a promotional card for one of the products GPS, QRTag or Microchip. It builds a fixed view
 * tree in code, looks up its components by instance name, and sets their colour, texts and image
 * for the product chosen through SetProduct. OnCreate fetches the client and then wires the
 * button. A click either selects a purchase page on the workspace and opens its address, or opens
 * the registration window for the microchip. The product type field is the only state that the
 * display code and the click handler share.
 */
namespace com.torverio.mobile; 

using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

public class cwBuyProduct : CustomWidget
{
    /// <summary>
    /// Defaults to GPS, which matches the GPS keys and image the layout is built with, so a click
    /// before any SetProduct call follows the GPS branch.
    /// </summary>
    private enumProductTypes pProductType = enumProductTypes.GPS;
    /// <summary>
    /// Obtained in OnCreate before the click handler is attached there, so a click cannot reach the
    /// handler while this is still unset.
    /// </summary>
    private KMClient pKMClient;
    
    #region Components
    protected Panel panelBackground;
    protected TextView tvTitle;
    protected TextView tvText;
    protected Button btnAction;
    protected ImageView ivImage;
    #endregion
    
    #region Constructor
    /// <summary>
    /// The layout must be built first, because the lookups search the new tree by the InstanceName
    /// strings set in CreateViewComponents. Renaming one side without the other leaves the matching
    /// field unresolved.
    /// </summary>
    public cwBuyProduct()
    {
        CreateViewComponents();
        panelBackground = this.FindViewByInstanceName<Panel>("panelBackground");
        tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
        tvText = this.FindViewByInstanceName<TextView>("tvText");
        btnAction = this.FindViewByInstanceName<Button>("btnAction");
        ivImage = this.FindViewByInstanceName<ImageView>("ivImage");
    }
    #endregion
    
    #region Lifecycle Methods
    public override void OnCreate()
    {
        // The client is fetched before AttachEvents, so the click handler, which uses it, only
        // becomes reachable once it is assigned.
        pKMClient = KMCore.GetClient();
        AttachEvents();
    }
    #endregion
    
    #region Event Handlers
    private void AttachEvents() 
    {
        btnAction.Click += BtnAction_Click;
    }    
    #endregion

	#region Components Event Handlers
	/// <summary>
	/// Returns at once in demo or maintenance mode. For GPS and QR tag, the content is chosen on
	/// the workspace before GetURL, which takes no argument, is asked for the address to open. The
	/// microchip case opens the registration window instead of a page. Any other product type falls
	/// through the switch with no effect.
	/// </summary>
	private void BtnAction_Click(object sender, EventArgs e)
	{
        if (ViewHelper.IsDemoOrMaintenance(ParentView))
            return;
		switch (pProductType)
        {
            case enumProductTypes.GPS:
                pKMClient.WorkSpace.SelectedAppContent = AppContent.BUY_PRODUCT_GPS;
                ParentView.OpenUrl(AppContentManager.GetURL());
                break;
            case enumProductTypes.QRTag:
                pKMClient.WorkSpace.SelectedAppContent = AppContent.BUY_PRODUCT_QRTAG;
                ParentView.OpenUrl(AppContentManager.GetURL());
                break;  
            case enumProductTypes.Microchip:
                ParentView.OpenWindow(typeof(wndAddNewRenronix));
                break;
        }

		
	}
	#endregion
    
    #region Public Methods
    /// <summary>
    /// The type is stored before the refresh because both UpdateUI and the click handler read this
    /// field. A value outside the three handled cases leaves the previous colour, texts and image
    /// in place, and clicks then do nothing.
    /// </summary>
    public void SetProduct(enumProductTypes productType)
    {
        pProductType = productType;
        UpdateUI();
    }
    #endregion
    #region Private Methods
    /// <summary>
    /// Each case sets the same five things together: background colour, title, body text, button
    /// title and image path. Adding a product therefore means one case here and one in
    /// BtnAction_Click. Only the button's normal state gets the new title; its other states keep
    /// whatever they had.
    /// </summary>
    private void UpdateUI()
    {
		switch (pProductType)
        {
            case enumProductTypes.GPS:
                panelBackground.Style.BackColor = ARGBColor.FromHtml("#C3F1D0");
                tvTitle.Text = CommonGetTText("buy_product_gps_title");
                tvText.Text = CommonGetTText("buy_product_gps_text");
                btnAction.NormalState.Title = CommonGetTText("buy_product_gps");
                ivImage.Source.Path = "Resources\\ObvaZa\\Images\\product_gps_lock.png";
                break;
            case enumProductTypes.QRTag:
                panelBackground.Style.BackColor = ARGBColor.FromHtml("#DEF6F8");
                tvTitle.Text = CommonGetTText("buy_product_qrtag_title");
                tvText.Text = CommonGetTText("buy_product_qrtag_text");
                btnAction.NormalState.Title = CommonGetTText("buy_product_qrtag");
                ivImage.Source.Path = "Resources\\ObvaZa\\Images\\product_qrtag_lock.png";
                break;
            case enumProductTypes.Microchip:
                panelBackground.Style.BackColor = ARGBColor.FromHtml("#BEECF0");
                tvTitle.Text = CommonGetTText("register_product_microchip_title");
                tvText.Text = CommonGetTText("register_product_microchip_text");
                btnAction.NormalState.Title = CommonGetTText("register_product_microchip");
                ivImage.Source.Path = "Resources\\ObvaZa\\Images\\product_microchip_lock.png";
                break;            
        }
    }
    
    #endregion

    #region Layout
    /// <summary>
    /// Builds the tree once, from the inside out. Each view is suspended while its properties are
    /// set and resumed before it is added to its parent. The root view is suspended first and
    /// resumed last, after everything is attached.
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

        // The card panel, later found as panelBackground, holds the two-column content grid. Its
        // instance name and rounded style are set only after its children are added, just before
        // it is resumed.
        Panel cardPanel = new Panel();
        cardPanel.SuspendLayout();
        cardPanel.ClipChildren = true;
        cardPanel.IsLoading = false;
        cardPanel.CloseKeyboardOnTap = true;
        cardPanel.LoadingPerc = 0d;

        GridView contentGrid = new GridView();
        contentGrid.SuspendLayout();
        contentGrid.ShowCellGrid = false;
        ColDefinition textColumn = new ColDefinition();
        // The text column takes whatever width the image column leaves; the image column sizes to
        // its content, the 130-wide picture.
        textColumn.Width = new GridLength(1d, GridLengthType.Star);
        contentGrid.ColDefinitions.Add(textColumn);
        ColDefinition imageColumn = new ColDefinition();
        imageColumn.Width = new GridLength(1d, GridLengthType.Auto);
        contentGrid.ColDefinitions.Add(imageColumn);
        contentGrid.ClipChildren = true;
        contentGrid.IsLoading = false;
        contentGrid.CloseKeyboardOnTap = true;
        contentGrid.LoadingPerc = 0d;

        GridView textGrid = new GridView();
        textGrid.SuspendLayout();
        // The text stack fills the star row. The second row is fixed at 50, so the 40-high button
        // placed in Row 1 fits with 10 to spare.
        RowDefinition textRow = new RowDefinition();
        textRow.Height = new GridLength(1d, GridLengthType.Star);
        textGrid.RowDefinitions.Add(textRow);
        RowDefinition buttonRow = new RowDefinition();
        buttonRow.Height = new GridLength(50d, GridLengthType.DependantPixel);
        textGrid.RowDefinitions.Add(buttonRow);
        textGrid.ShowCellGrid = false;
        textGrid.ClipChildren = true;
        textGrid.IsLoading = false;
        textGrid.CloseKeyboardOnTap = true;
        textGrid.LoadingPerc = 0d;

        LinearLayout textStack = new LinearLayout();
        textStack.SuspendLayout();
        textStack.ClipChildren = true;
        textStack.Orientation = Orientation.Vertical;
        textStack.IsLoading = false;
        textStack.CloseKeyboardOnTap = true;
        textStack.LoadingPerc = 0d;

        // The literal keys and the GPS image set here are only the starting state; UpdateUI
        // replaces them with looked-up texts once SetProduct runs.
        TextView titleView = new TextView();
        titleView.SuspendLayout();
        titleView.Text = "buy_product_gps_title";
        titleView.NoWrap = false;
        titleView.MultiLanguage = true;
        titleView.InstanceName = "tvTitle";
        titleView.Style.ForeColor2 = null;
        titleView.Style.HintColor = null;
        titleView.Style.Opacity = 1d;
        titleView.Style.TextAlignment = TextAlignment.Left;
        titleView.Style.ClassName = "primary_255_fore";
        titleView.Style.FontWeight = enumFontWeights.fwBold;
        titleView.ResumeLayout(true);
        textStack.Children.Add(titleView);

        TextView bodyView = new TextView();
        bodyView.SuspendLayout();
        bodyView.Text = "buy_product_gps_text";
        bodyView.NoWrap = false;
        bodyView.MultiLanguage = true;
        bodyView.InstanceName = "tvText";
        bodyView.Style.ForeColor2 = null;
        bodyView.Style.HintColor = null;
        bodyView.Style.Opacity = 1d;
        bodyView.Style.TextAlignment = TextAlignment.Left;
        bodyView.Style.ClassName = "primary_255_fore";
        bodyView.Style.FontSize = 7;
        bodyView.ResumeLayout(true);
        textStack.Children.Add(bodyView);

        // A 10 margin on every side; the button's 10 side margins below line it up with this text
        // block.
        textStack.Layout.Margin.Top = 10d;
        textStack.Layout.Margin.Right = 10d;
        textStack.Layout.Margin.Bottom = 10d;
        textStack.Layout.Margin.Left = 10d;
        textStack.ResumeLayout(true);
        textGrid.Children.Add(textStack);

        Button actionButton = new Button();
        actionButton.SuspendLayout();
        actionButton.Title = "buy_product_gps";
        actionButton.IconMargin.Top = 4d;
        actionButton.IconMargin.Right = 4d;
        actionButton.IconMargin.Bottom = 4d;
        actionButton.IconMargin.Left = 4d;
        actionButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
        actionButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
        actionButton.State = enumCurrentState.csNormal;
        actionButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
        actionButton.NormalState.Title = "buy_product_gps";
        actionButton.NormalState.MultiLanguage = true;
        actionButton.NormalState.Icon = null;
        actionButton.NormalState.Style.ForeColor2 = null;
        actionButton.NormalState.Style.HintColor = null;
        actionButton.NormalState.Style.Opacity = 1d;
        actionButton.NormalState.Style.TextAlignment = TextAlignment.Left;
        actionButton.NormalState.Style.ClassName = "btn_primary_back";
        actionButton.DisabledState.Icon = null;
        actionButton.DisabledState.Style.ForeColor2 = null;
        actionButton.DisabledState.Style.HintColor = null;
        actionButton.DisabledState.Style.Opacity = 1d;
        actionButton.HighlightedState.Icon = null;
        actionButton.HighlightedState.Style.ForeColor2 = null;
        actionButton.HighlightedState.Style.HintColor = null;
        actionButton.HighlightedState.Style.Opacity = 1d;
        actionButton.SelectedState.Icon = null;
        actionButton.SelectedState.Style.ForeColor2 = null;
        actionButton.SelectedState.Style.HintColor = null;
        actionButton.SelectedState.Style.Opacity = 1d;
        actionButton.ImagePosition = enumImagePosition.ipTop;
        actionButton.IconScale = enumScaleMode.smScale;
        actionButton.ImageSize = 32;
        actionButton.ButtonStyle = enumButtonStyle.bsText;
        actionButton.CloseKeyboardOnTap = true;
        actionButton.IsLoading = false;
        actionButton.LoadingPerc = 0d;
        actionButton.InstanceName = "btnAction";
        // Row 1, Col 0 puts the button in the fixed-height bottom row of the text grid, under the
        // title and body.
        actionButton.Layout.Row = 1;
        actionButton.Layout.Col = 0;
        actionButton.Layout.Height = 40;
        actionButton.Layout.Margin.Right = 10d;
        actionButton.Layout.Margin.Left = 10d;
        actionButton.ResumeLayout(true);
        textGrid.Children.Add(actionButton);

        textGrid.ResumeLayout(true);
        contentGrid.Children.Add(textGrid);

        ImageView productImage = new ImageView();
        productImage.SuspendLayout();
        productImage.Source = new FileReference();
        productImage.Source.Path = "Resources\\ObvaZa\\Images\\product_gps_lock.png";
        productImage.RenderBackColor = null;
        productImage.ScaleMode = enumScaleMode.smStretch;
        productImage.InstanceName = "ivImage";
        // Column 1 of the content grid. Bottom alignment keeps the picture on the card's lower
        // edge when the text column is taller than its 160 height.
        productImage.Layout.Col = 1;
        productImage.Layout.Width = 130;
        productImage.Layout.Height = 160;
        productImage.Layout.Margin.Right = 12d;
        productImage.Layout.VerticalAlignment = VerticalAlignment.Bottom;
        productImage.ResumeLayout(true);
        contentGrid.Children.Add(productImage);

        contentGrid.ResumeLayout(true);
        cardPanel.Children.Add(contentGrid);

        cardPanel.InstanceName = "panelBackground";
        cardPanel.Style.ForeColor2 = null;
        cardPanel.Style.HintColor = null;
        cardPanel.Style.BackColor = new ARGBColor(255, 194, 241, 209);
        cardPanel.Style.Opacity = 1d;
        cardPanel.Style.CornerRadius = 12;
        cardPanel.ResumeLayout(true);
        RootView.Children.Add(cardPanel);

        CloseKeyboardOnTap = true;
        IsLoading = false;
        LoadingPerc = 0d;
        RootView.ResumeLayout(true);
    }
    #endregion

}
