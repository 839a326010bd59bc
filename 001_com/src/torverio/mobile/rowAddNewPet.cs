/*
 * Builds a fixed list row that has no data binding: a rounded panel holding a three-column grid
 * with an image, a text label and a right arrow. AttachEvents is empty, so the row wires no
 * handlers of its own. The constructor builds all the views through CreateViewComponents, and no
 * child is kept in a field.
 */
namespace com.torverio.mobile
{
	#nullable enable
	using System.IO;
	using System.Xml.Serialization;
	using com.zalvono.ui;
	using com.zalvono.ui.Widgets;
	using com.torverio.mobile;
	
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class rowAddNewPet : CustomWidget
    {
    	public override void OnCreate()
    	{
    		AttachEvents();
    	}

    	private void AttachEvents()
    	{
    	}

    	public rowAddNewPet()
    	{
    		CreateViewComponents();
    	}

    	private void CreateViewComponents()
    	{
    		// Each view follows the same pattern: suspend layout, set properties, resume layout,
    		// then add it to its parent. The root is resumed last, with true.
    		RootView.SuspendLayout();
    		this.DesignOptions = new iViewDesignOptions();
    		this.DesignOptions .LayoutName = "<Row>";
    		this.DesignOptions .DesignWidth = 350;
    		this.DesignOptions .DesignHeight = 0;
    		this.DesignOptions .DesignOrientation = "Portrait";
    		this.IsOnMeasureRunning = false;
    		this.LastMeasuredWidth = 0;
    		this.LastMeasuredHeight = 0;
    		RootView.ClipChildren = true;
    		RootView.IsLoading = false;
    		RootView.CloseKeyboardOnTap = true;
    		RootView.LoadingPerc = 0;
    		var Panel1 = new Panel();
    		Panel1.SuspendLayout();
    		Panel1.ClipChildren = true;
    		Panel1.IsLoading = false;
    		Panel1.CloseKeyboardOnTap = true;
    		Panel1.LoadingPerc = 0;
    		var GridView1 = new GridView();
    		GridView1.SuspendLayout();
    		GridView1.ShowCellGrid = false;
    		// Three columns: a fixed 50 on the left, a star column taking the remaining width, and
    		// a fixed 24 on the right. For a 350-wide row, the panel's 20 side margins and the
    		// grid's 15 side margins leave 280, so the star column gets 280 - 50 - 24 = 206.
    		var ColDefinition2 = new ColDefinition();
    		ColDefinition2.Width = new GridLength(50, GridLengthType.DependantPixel); 
    		GridView1.ColDefinitions.Add(ColDefinition2);
    		var ColDefinition4 = new ColDefinition();
    		ColDefinition4.Width = new GridLength(1, GridLengthType.Star); 
    		GridView1.ColDefinitions.Add(ColDefinition4);
    		var ColDefinition3 = new ColDefinition();
    		ColDefinition3.Width = new GridLength(24, GridLengthType.DependantPixel); 
    		GridView1.ColDefinitions.Add(ColDefinition3);
    		GridView1.ClipChildren = true;
    		GridView1.IsLoading = false;
    		GridView1.CloseKeyboardOnTap = true;
    		GridView1.LoadingPerc = 0;
    		var ImageView1 = new ImageView();
    		ImageView1.SuspendLayout();
    		// The left image is set through SourceID with Source null, whereas the right arrow is
    		// set through a FileReference path.
    		ImageView1.Source = null;
    		ImageView1.RenderBackColor = null;
    		ImageView1.SourceID = "add_renronix";
    		ImageView1.ScaleMode = enumScaleMode.smScale;
    		ImageView1.InstanceName = "";
    		// A 50 by 50 image exactly fills the 50-wide first column.
    		ImageView1.Layout.Width = 50;
    		ImageView1.Layout.Height = 50;
    		ImageView1.ResumeLayout();
    		GridView1.Children.Add(ImageView1);
    		var TextView1 = new TextView();
    		TextView1.SuspendLayout();
    		TextView1.Text = "add_new_pet";
    		TextView1.MultiLanguage = true;
    		TextView1.InstanceName = "";
    		// The label sits in the star column, with 5 on each side, so its text is kept off the
    		// two images.
    		TextView1.Layout.Col = 1;
    		TextView1.Layout.Margin.Right = 5; TextView1.Layout.Margin.Left = 5;
    		TextView1.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
    		TextView1.Style.ForeColor2 = null;
    		TextView1.Style.HintColor = null;
    		TextView1.Style.Opacity = 1;
    		TextView1.Style.FontSize = 10;
    		TextView1.ResumeLayout();
    		GridView1.Children.Add(TextView1);
    		var ImageView2 = new ImageView();
    		ImageView2.SuspendLayout();
    		ImageView2.Source = new FileReference();
    		ImageView2.Source.Path = "Resources\\Icons\\arrow_right.png";
    		ImageView2.RenderBackColor = null;
    		ImageView2.ScaleMode = enumScaleMode.smScale;
    		ImageView2.Layout.Col = 2;
    		// An 18 by 18 arrow inside the 24-wide column leaves 6 spare.
    		ImageView2.Layout.Width = 18;
    		ImageView2.Layout.Height = 18;
    		ImageView2.ResumeLayout();
    		GridView1.Children.Add(ImageView2);
    		GridView1.Layout.Margin.Top = 15; GridView1.Layout.Margin.Right = 15; GridView1.Layout.Margin.Bottom = 15; GridView1.Layout.Margin.Left = 15;
    		GridView1.ResumeLayout();
    		Panel1.Children.Add(GridView1);
    		Panel1.Layout.Margin.Top = 5; Panel1.Layout.Margin.Right = 20; Panel1.Layout.Margin.Bottom = 5; Panel1.Layout.Margin.Left = 20;
    		Panel1.Style.ForeColor2 = null;
    		Panel1.Style.HintColor = null;
    		// Uses the same last three components as the label's colour, but with 15 in place of
    		// 255 as the first component.
    		Panel1.Style.BackColor = new ARGBColor(15, 57, 65, 55);
    		Panel1.Style.Opacity = 1;
    		// The panel's corners are rounded with a radius of 30.
    		Panel1.Style.CornerRadius = 30;
    		Panel1.ResumeLayout();
    		RootView.Children.Add(Panel1);
    		CloseKeyboardOnTap = true;
    		IsLoading = false;
    		LoadingPerc = 0;
    		RootView.ResumeLayout(true);
    	}
    }
}
