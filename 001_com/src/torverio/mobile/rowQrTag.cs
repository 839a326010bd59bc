using System.Security.Cryptography;
using com.zalvono.ui;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;
using com.zalvono.ui.Widgets;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.Gms.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Linq.Expressions;
using Android.OS;



namespace com.torverio.mobile
{
	public class rowQrTag : com.zalvono.ui.Widgets.CustomWidget 
	{

		private QRTag pItem;

		protected   TextView tvQrTagName;
		protected   TextView tvQrTagSerial;


		public override void OnCreate()
		{

			AttachEvents();
		}

		private void AttachEvents(){


		}



		public override object DataContext
		{
			get
			{
				return pItem;
			}
			set
			{

				if (value == pItem)
				{
					return;
				}

				pItem = (QRTag)value;

				if (pItem != null)
				{
					RunOnUIThread(()=>
					{

						tvQrTagSerial.Text = pItem.MergeableKey;

					});
				}

			}
		}

		public rowQrTag() : base()
		{
			CreateViewComponents();
			tvQrTagName  =  this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvQrTagName");
			tvQrTagSerial  =  this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvQrTagSerial");
		}

		private void CreateViewComponents()
{


RootView.SuspendLayout();

DesignOptions = new com.zalvono.ui.iViewDesignOptions();
DesignOptions.LayoutName = "<Row>";
DesignOptions.DesignWidth =  350;
DesignOptions.DesignHeight =  0;
DesignOptions.DesignOrientation = "Portrait";


IsOnMeasureRunning = false;
this.LastMeasuredWidth = 0;
LastMeasuredHeight = 0;

RootView.ClipChildren = true;
RootView.IsLoading = false;
RootView.CloseKeyboardOnTap = true;
RootView.LoadingPerc = 0;

		com.zalvono.ui.Widgets.Panel camy = new com.zalvono.ui.Widgets.Panel();
		camy.SuspendLayout();
		camy.ClipChildren = true;
		camy.IsLoading = false;
		camy.CloseKeyboardOnTap = true;
		camy.LoadingPerc = 0;

		{
			com.zalvono.ui.Widgets.GridView gilly = new com.zalvono.ui.Widgets.GridView();
			gilly.SuspendLayout();
			gilly.ShowCellGrid = false;
			{
				ColDefinition col = new ColDefinition();
				col.Width = new GridLength(50, GridLengthType.DependantPixel);
				gilly.ColDefinitions.Add(col);
			}
			{
				ColDefinition col = new ColDefinition();
				col.Width = new GridLength(1, GridLengthType.Star);
				gilly.ColDefinitions.Add(col);
			}
			{
				ColDefinition col = new ColDefinition();
				col.Width = new GridLength(24, GridLengthType.DependantPixel);
				gilly.ColDefinitions.Add(col);
			}
			gilly.ClipChildren = true;
			gilly.IsLoading = false;
			gilly.CloseKeyboardOnTap = true;
			gilly.LoadingPerc = 0;

				com.zalvono.ui.Widgets.ImageView romy  = new com.zalvono.ui.Widgets.ImageView();
				romy.SuspendLayout();
				romy.Source = new com.zalvono.ui.FileReference();
				romy.Source.Path = "Resources\\ObvaZa\\Icons\\product_qrtag.png";
				romy.RenderBackColor = null;
				romy.SourceID = "";
				romy.ScaleMode = enumScaleMode.smCrop;
				romy.MaskMode = enumMaskMode.mmCircle;
				romy.InstanceName = "";
				romy.Layout.Width = 50;
				romy.Layout.Height = 50;
				romy.ResumeLayout(true);
				gilly.Children.Add(romy); 


		com.zalvono.ui.Widgets.LinearLayout pagos = new com.zalvono.ui.Widgets.LinearLayout();
		pagos.SuspendLayout();
		pagos.ClipChildren = true;
		pagos.Orientation = Orientation.Vertical;
		pagos.IsLoading = false;
		pagos.CloseKeyboardOnTap = true;
		pagos.LoadingPerc = 0;

				com.zalvono.ui.Widgets.TextView dondy  = new com.zalvono.ui.Widgets.TextView();
				dondy.SuspendLayout();
				dondy.Text = "QR Tag";
				dondy.InstanceName = "tvQrTagName";
				dondy.Style.ForeColor =  new ARGBColor(255,57,65,55);
				dondy.Style.ForeColor2 = null;
				dondy.Style.HintColor = null;
				dondy.Style.Opacity = 1;
				dondy.Style.FontSize = 12;
				dondy.ResumeLayout(true);
				pagos.Children.Add(dondy); 

				com.zalvono.ui.Widgets.TextView dusty  = new com.zalvono.ui.Widgets.TextView();
				dusty.SuspendLayout();
				dusty.Text = " ABC1234";
				dusty.NoWrap = false;
				dusty.AutoSize = false;
				dusty.InstanceName = "tvQrTagSerial";
				dusty.Style.ForeColor =  new ARGBColor(160,57,65,55);
				dusty.Style.ForeColor2 = null;
				dusty.Style.HintColor = null;
				dusty.Style.Opacity = 1;
				dusty.Style.FontSize = 7;
				dusty.Style.FontWeight = enumFontWeights.fwBold;
				dusty.ResumeLayout(true);
				pagos.Children.Add(dusty); 
				pagos.Layout.Col = 1;
				pagos.Layout.Margin.Right = 5;
				pagos.Layout.Margin.Left = 5;
				pagos.Layout.VerticalAlignment = VerticalAlignment.Center;
				pagos.ResumeLayout(true);
				gilly.Children.Add(pagos); 

				com.zalvono.ui.Widgets.ImageView super  = new com.zalvono.ui.Widgets.ImageView();
				super.SuspendLayout();
				super.Source = new com.zalvono.ui.FileReference();
				super.Source.Path = "Resources\\Icons\\arrow_right.png";
				super.RenderBackColor = null;
				super.ScaleMode = enumScaleMode.smScale;
				super.Layout.Col = 2;
				super.Layout.Width = 18;
				super.Layout.Height = 18;
				super.ResumeLayout(true);
				gilly.Children.Add(super); 
			gilly.Layout.Margin.Top = 15;
			gilly.Layout.Margin.Right = 15;
			gilly.Layout.Margin.Bottom = 15;
			gilly.Layout.Margin.Left = 15;
			gilly.ResumeLayout(true);
			camy.Children.Add(gilly); 
		}

		{
			com.zalvono.ui.Widgets.Panel romy = new com.zalvono.ui.Widgets.Panel();
			romy.SuspendLayout();
			romy.ClipChildren = true;
			romy.IsLoading = false;
			romy.CloseKeyboardOnTap = true;
			romy.LoadingPerc = 0;
			romy.InstanceName = "";
			romy.ResumeLayout(true);
			camy.Children.Add(romy); 
		}
		camy.InstanceName = "";
		camy.Layout.Margin.Top = 5;
		camy.Layout.Margin.Right = 20;
		camy.Layout.Margin.Bottom = 5;
		camy.Layout.Margin.Left = 20;
		camy.Style.ForeColor2 = null;
		camy.Style.HintColor = null;
		camy.Style.BackColor =  new ARGBColor(15,57,65,55);
		camy.Style.Opacity = 1;
		camy.Style.CornerRadius = 30;
		camy.ResumeLayout(true);
				RootView.Children.Add(camy); 

CloseKeyboardOnTap = true;
IsLoading = false;
LoadingPerc = 0;


RootView.ResumeLayout(true);

}

}
}
