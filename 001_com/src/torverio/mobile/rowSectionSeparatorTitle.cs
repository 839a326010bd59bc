/*
 * Renders a list row for a section key string: an optional title above a card holding an icon, a
 * section name and a right arrow. Assigning DataContext stores the string, and when the new value
 * is non-null and differs from the old one, UpdateUI runs. UpdateUI looks up the title, icon path
 * and name through MenuRowHelper and applies them on the UI thread. The title view is made
 * invisible when its text comes out null or empty. The constructor builds the views and binds the
 * three named fields before any DataContext can be set.
 */
namespace com.torverio.mobile
{
	using System;
	using System.Xml.Serialization;
	using com.zalvono.ui;
	using com.zalvono.ui.Widgets;
	using com.torverio.mobile;
	
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class rowSectionSeparatorTitle : CustomWidget
    {
    	/// <summary>
    	/// The bound section string; null until a DataContext is assigned.
    	/// </summary>
    	private string pItem;
    
    	/// <summary>
    	/// These three fields are bound by instance name in the constructor and written by
    	/// UpdateUI.
    	/// </summary>
    	protected TextView tvSeparatorTitle;
    	protected ImageView ivIcon;
    	protected TextView tvSectionName;
    
    	public override void OnCreate()
    	{
    		AttachEvents();
    	}

    	private void AttachEvents()
    	{
    	}

    	/// <summary>
    	/// Items are stored as strings, so the getter returns the same string that was assigned.
    	/// </summary>
    	public override object DataContext 
    	{ 
    		get 
    		{
    			return this.pItem;
    		}
    		set
    		{
    			// Re-assigning an equal string returns early, so the UI is not rebuilt. Example:
    			// setting "a" and then "a" again runs UpdateUI only once.
    			if((this.pItem != null) && (this.pItem.Equals(value)))
    					return;
    			// A non-string value throws InvalidCastException here, while null casts cleanly.
    			// Assigning null stores it but skips UpdateUI, so the views keep their last text.
    			this.pItem = (String)value;
    			if (this.pItem != null)
    			{
    				UpdateUI();
    			}
    		}
    	}
    
    	/// <summary>
    	/// Posts the view updates to the UI thread.
    	/// </summary>
    	private void UpdateUI()
    	{
    		RunOnUIThread(() =>
    			{
    				// pItem is checked again inside the lambda because it may have been set to
    				// null after the lambda was posted.
    				if(this.pItem!=null)
    				{
    					// The title key comes from MenuRowHelper and is passed through
    					// CommonGetTText before display.
    					String titleLabel = CommonGetTText(MenuRowHelper.GetSeparatorTitle(pItem));
    					// A missing title clears the text and makes the view invisible, rather
    					// than leaving the designer's default text in place.
    					if (String.IsNullOrEmpty(titleLabel))
    					{
    					   this.tvSeparatorTitle.Text = "";
    					   this.tvSeparatorTitle.Layout.Visibility = Visibility.Invisible;
    					}
    					else
    					{
    					   this.tvSeparatorTitle.Text = titleLabel;
    					   this.tvSeparatorTitle.Layout.Visibility = Visibility.Visible;
    					}
    
    					// Only the path is replaced. This relies on the FileReference that
    					// CreateViewComponents assigned to ivIcon.Source.
    					this.ivIcon.Source.Path = MenuRowHelper.GetIconPath(pItem);
    					this.tvSectionName.Text = CommonGetTText(MenuRowHelper.GetTitleEntry(pItem));
    				}
    			});
    	}
    
    	public rowSectionSeparatorTitle()
    	{
    		// The views must exist before the three named lookups can find them.
    		CreateViewComponents();
    		tvSeparatorTitle = FindViewByInstanceName<TextView>("tvSeparatorTitle");
    		ivIcon = FindViewByInstanceName<ImageView>("ivIcon");
    		tvSectionName = FindViewByInstanceName<TextView>("tvSectionName");
    	}

    	/// <summary>
    	/// RowDynamicHeight is set on the widget, the title, the stack and the root, so the row's
    	/// height can follow its content.
    	/// </summary>
    	private void CreateViewComponents()
    	{
    		RootView.SuspendLayout();
    		this.DesignOptions = new iViewDesignOptions();
    		this.DesignOptions .LayoutName = "iPhone5S";
    		this.DesignOptions .DesignWidth = 320;
    		this.DesignOptions .DesignHeight = 568;
    		this.DesignOptions .DesignOrientation = "Portrait";
    		this.IsOnMeasureRunning = false;
    		this.LastMeasuredWidth = 0;
    		this.LastMeasuredHeight = 0;
    		// This is set on the widget itself as well as on the inner views below.
    		this.RowDynamicHeight = true;
    		Style.ForeColor2 = null;
    		Style.HintColor = null;
    		Style.BackColor = new ARGBColor(255, 255, 255, 255);
    		Style.Opacity = 1;
    		RootView.ClipChildren = true;
    		RootView.IsLoading = false;
    		RootView.CloseKeyboardOnTap = true;
    		RootView.LoadingPerc = 0;
    		var StackLayout1 = new LinearLayout();
    		StackLayout1.SuspendLayout();
    		StackLayout1.ClipChildren = false;
    		StackLayout1.Orientation = Orientation.Vertical;
    		StackLayout1.IsLoading = false;
    		StackLayout1.CloseKeyboardOnTap = true;
    		StackLayout1.LoadingPerc = 0;
    		var tvSeparatorTitle = new TextView();
    		tvSeparatorTitle.SuspendLayout();
    		// UpdateUI overwrites this text, the section name and the icon path once a non-null
    		// DataContext arrives.
    		tvSeparatorTitle.Text = "trackers_settings";
    		tvSeparatorTitle.TextCase = enumTextCase.tcUpper;
    		tvSeparatorTitle.MultiLanguage = true;
    		tvSeparatorTitle.InstanceName = "tvSeparatorTitle";
    		tvSeparatorTitle.Layout.Margin.Top = 5; tvSeparatorTitle.Layout.Margin.Right = 20; tvSeparatorTitle.Layout.Margin.Left = 20;
    		tvSeparatorTitle.Style.ForeColor2 = null;
    		tvSeparatorTitle.Style.HintColor = null;
    		tvSeparatorTitle.Style.Opacity = 1;
    		tvSeparatorTitle.Style.FontSize = 12;
    		tvSeparatorTitle.Style.FontWeight = enumFontWeights.fwBold;
    		tvSeparatorTitle.RowDynamicHeight = true;
    		tvSeparatorTitle.ResumeLayout();
    		StackLayout1.Children.Add(tvSeparatorTitle);
    		var GridView1 = new GridView();
    		GridView1.SuspendLayout();
    		GridView1.ShowCellGrid = false;
    		// The columns are a fixed 28, a star column and a fixed 24. They hold a 26 by 26 icon,
    		// the section name and an 18 by 18 arrow.
    		var ColDefinition1 = new ColDefinition();
    		ColDefinition1.Width = new GridLength(28, GridLengthType.DependantPixel); 
    		GridView1.ColDefinitions.Add(ColDefinition1);
    		var ColDefinition2 = new ColDefinition();
    		ColDefinition2.Width = new GridLength(1, GridLengthType.Star); 
    		GridView1.ColDefinitions.Add(ColDefinition2);
    		var ColDefinition3 = new ColDefinition();
    		ColDefinition3.Width = new GridLength(24, GridLengthType.DependantPixel); 
    		GridView1.ColDefinitions.Add(ColDefinition3);
    		GridView1.ClipChildren = true;
    		GridView1.IsLoading = false;
    		GridView1.CloseKeyboardOnTap = true;
    		GridView1.LoadingPerc = 0;
    		var ivIcon = new ImageView();
    		ivIcon.SuspendLayout();
    		ivIcon.Source = new FileReference();
    		ivIcon.Source.Path = "Resources\\Icons\\notification.png";
    		ivIcon.RenderBackColor = null;
    		ivIcon.ScaleMode = enumScaleMode.smScale;
    		ivIcon.InstanceName = "ivIcon";
    		ivIcon.Layout.Width = 26;
    		ivIcon.Layout.Height = 26;
    		ivIcon.ResumeLayout();
    		GridView1.Children.Add(ivIcon);
    		var tvSectionName = new TextView();
    		tvSectionName.SuspendLayout();
    		tvSectionName.Text = "SECTION NAME";
    		tvSectionName.TextCase = enumTextCase.tcUpper;
    		tvSectionName.InstanceName = "tvSectionName";
    		tvSectionName.Layout.Col = 1;
    		tvSectionName.Layout.Margin.Right = 5; tvSectionName.Layout.Margin.Left = 5;
    		tvSectionName.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
    		tvSectionName.Style.ForeColor2 = null;
    		tvSectionName.Style.HintColor = null;
    		tvSectionName.Style.Opacity = 1;
    		tvSectionName.Style.FontSize = 9;
    		tvSectionName.ResumeLayout();
    		GridView1.Children.Add(tvSectionName);
    		var ImageView2 = new ImageView();
    		ImageView2.SuspendLayout();
    		ImageView2.Source = new FileReference();
    		ImageView2.Source.Path = "Resources\\Icons\\arrow_right.png";
    		ImageView2.RenderBackColor = null;
    		ImageView2.ScaleMode = enumScaleMode.smScale;
    		ImageView2.Layout.Col = 2;
    		ImageView2.Layout.Width = 18;
    		ImageView2.Layout.Height = 18;
    		ImageView2.ResumeLayout();
    		GridView1.Children.Add(ImageView2);
    		GridView1.Layout.Margin.Top = 15; GridView1.Layout.Margin.Right = 20; GridView1.Layout.Margin.Bottom = 15; GridView1.Layout.Margin.Left = 20;
    		GridView1.ResumeLayout();
    		StackLayout1.Children.Add(GridView1);
    		StackLayout1.Layout.Margin.Top = 10;
    		StackLayout1.Style.ForeColor2 = null;
    		StackLayout1.Style.HintColor = null;
    		StackLayout1.Style.BackColor = new ARGBColor(255, 255, 255, 255);
    		StackLayout1.Style.Opacity = 1;
    		// The card has a shadow offset upward by 3 with a blur of 5, and corners rounded to
    		// 24.
    		StackLayout1.Style.BoxShadow = new Shadow();
    		StackLayout1.Style.BoxShadow.Active = true;
    		StackLayout1.Style.BoxShadow.OffsetX = 0;
    		StackLayout1.Style.BoxShadow.Color = new ARGBColor(255, 0, 0, 0);
    		StackLayout1.Style.BoxShadow.OffsetY = -3;
    		StackLayout1.Style.BoxShadow.BlurLength = 5;
    		StackLayout1.Style.CornerRadius = 24;
    		StackLayout1.RowDynamicHeight = true;
    		StackLayout1.ResumeLayout();
    		RootView.Children.Add(StackLayout1);
    		RootView.Style.ForeColor2 = null;
    		RootView.Style.HintColor = null;
    		RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
    		RootView.Style.Opacity = 1;
    		RootView.RowDynamicHeight = true;
    		CloseKeyboardOnTap = true;
    		IsLoading = false;
    		LoadingPerc = 0;
    		RootView.ResumeLayout(true);
    	}
    }
}
