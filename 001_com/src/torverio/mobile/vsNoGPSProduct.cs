/*
 * Shows a screen with a centred column holding a lock image, a bold message and an embedded
 * cwBuyProduct widget. Each time the view resumes, it tells that widget to show the GPS product
 * type and then calls the base OnResume. The constructor builds the views and binds cwProduct by
 * instance name, so the field is set before any OnResume runs. AttachEvents is empty, so OnCreate
 * wires nothing.
 */
namespace com.torverio.mobile
{
	using System.Xml.Serialization;
	using com.zalvono.ui;
	using com.zalvono.ui.Widgets;
	using com.torverio.mobile;
	
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class vsNoGPSProduct : CustomWidget
    {
    	/// <summary>
    	/// Bound in the constructor to the widget named "cwProduct" that CreateViewComponents
    	/// builds.
    	/// </summary>
    	protected cwBuyProduct cwProduct;
    
    	public override void OnCreate()
    	{
    		AttachEvents();
    	}

    	private void AttachEvents()
    	{
    	}

    /// <summary>
    /// SetProduct runs on every resume, not once at creation, and it is called before
    /// base.OnResume.
    /// </summary>
    public override void OnResume() 
    {
        this.cwProduct.SetProduct(enumProductTypes.GPS);
        base.OnResume();
    }
    	public vsNoGPSProduct()
    	{
    		CreateViewComponents();
    		cwProduct = FindViewByInstanceName<cwBuyProduct>("cwProduct");
    	}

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
    		Style.ForeColor2 = null;
    		Style.HintColor = null;
    		// The same colour is set on the widget's Style and again on RootView.Style further
    		// down.
    		Style.BackColor = new ARGBColor(210, 255, 255, 255);
    		Style.Opacity = 1;
    		RootView.ClipChildren = true;
    		RootView.IsLoading = false;
    		RootView.CloseKeyboardOnTap = true;
    		RootView.LoadingPerc = 0;
    		var linearlayout1 = new LinearLayout();
    		linearlayout1.SuspendLayout();
    		linearlayout1.ClipChildren = true;
    		linearlayout1.Orientation = Orientation.Vertical;
    		linearlayout1.IsLoading = false;
    		linearlayout1.CloseKeyboardOnTap = true;
    		linearlayout1.LoadingPerc = 0;
    		var ImageView1 = new ImageView();
    		ImageView1.SuspendLayout();
    		ImageView1.Source = new FileReference();
    		ImageView1.Source.Path = "Resources\\ObvaZa\\Icons\\lock.png";
    		ImageView1.RenderBackColor = null;
    		ImageView1.ScaleMode = enumScaleMode.smScale;
    		// The lock image is fixed at 80 by 80, centred by the column rather than stretched.
    		ImageView1.Layout.Width = 80;
    		ImageView1.Layout.Height = 80;
    		ImageView1.ResumeLayout();
    		linearlayout1.Children.Add(ImageView1);
    		var TextView1 = new TextView();
    		TextView1.SuspendLayout();
    		TextView1.Text = "product_gps_unlock";
    		// NoWrap is false so the message can wrap across the column's width, which is the
    		// screen width less the 20 margins on each side.
    		TextView1.NoWrap = false;
    		TextView1.MultiLanguage = true;
    		// Margins of 20 above and below the message keep it apart from the image and the
    		// product widget.
    		TextView1.Layout.Margin.Top = 20; TextView1.Layout.Margin.Bottom = 20;
    		TextView1.Style.ForeColor2 = null;
    		TextView1.Style.HintColor = null;
    		TextView1.Style.Opacity = 1;
    		TextView1.Style.TextAlignment = TextAlignment.Center;
    		TextView1.Style.ClassName = "primary_255_fore";
    		TextView1.Style.FontSize = 11;
    		TextView1.Style.FontWeight = enumFontWeights.fwBold;
    		TextView1.ResumeLayout();
    		linearlayout1.Children.Add(TextView1);
    		var cwProduct = new cwBuyProduct();
    		cwProduct.SuspendLayout();
    		// InitializeComponents is called on the embedded widget before its design options and
    		// the rest of its properties are set. Those design options match this screen's.
    		cwProduct.InitializeComponents();
    		cwProduct.DesignOptions = new iViewDesignOptions();
    		cwProduct.DesignOptions .LayoutName = "iPhone5S";
    		cwProduct.DesignOptions .DesignWidth = 320;
    		cwProduct.DesignOptions .DesignHeight = 568;
    		cwProduct.DesignOptions .DesignOrientation = "Portrait";
    		cwProduct.IsOnMeasureRunning = false;
    		cwProduct.LastMeasuredWidth = 0;
    		cwProduct.LastMeasuredHeight = 0;
    		cwProduct.CloseKeyboardOnTap = true;
    		cwProduct.IsLoading = false;
    		cwProduct.LoadingPerc = 0;
    		// This instance name is what the constructor looks up to fill the cwProduct field.
    		cwProduct.InstanceName = "cwProduct";
    		cwProduct.ResumeLayout();
    		linearlayout1.Children.Add(cwProduct);
    		linearlayout1.Layout.Margin.Right = 20; linearlayout1.Layout.Margin.Left = 20;
    		// Centres the whole column vertically, with 20 margins on each side.
    		linearlayout1.Layout.VerticalAlignment = VerticalAlignment.Center;
    		linearlayout1.ResumeLayout();
    		RootView.Children.Add(linearlayout1);
    		RootView.Style.ForeColor2 = null;
    		RootView.Style.HintColor = null;
    		RootView.Style.BackColor = new ARGBColor(210, 255, 255, 255);
    		RootView.Style.Opacity = 1;
    		CloseKeyboardOnTap = true;
    		IsLoading = false;
    		LoadingPerc = 0;
    		RootView.ResumeLayout(true);
    	}
    }
}
