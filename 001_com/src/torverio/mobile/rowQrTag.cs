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
	/// <summary>
	/// Row for one QR tag. Only the serial line follows the data; the name line keeps its "QR Tag"
	/// text.
	/// </summary>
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

				// Reference comparison; setting the same tag again does nothing.
				if (value == pItem)
				{
					return;
				}

				// The cast throws for any other type. A null leaves the previous serial on screen.
				pItem = (QRTag)value;

				if (pItem != null)
				{
					// The lambda reads the pItem field when it runs, so a newer tag set before
					// then is what gets shown.
					RunOnUIThread(()=>
					{

						// MergeableKey is shown as the serial; it replaces the " ABC1234"
						// placeholder.
						tvQrTagSerial.Text = pItem.MergeableKey;

					});
				}

			}
		}

		public rowQrTag() : base()
		{
			CreateViewComponents();
			tvQrTagName  =  this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvQrTagName");
			// These lookups must follow CreateViewComponents and match the InstanceName strings it
			// assigns.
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

		com.zalvono.ui.Widgets.Panel cardPanel = new com.zalvono.ui.Widgets.Panel();
		cardPanel.SuspendLayout();
		cardPanel.ClipChildren = true;
		cardPanel.IsLoading = false;
		cardPanel.CloseKeyboardOnTap = true;
		cardPanel.LoadingPerc = 0;

		{
			com.zalvono.ui.Widgets.GridView cardGrid = new com.zalvono.ui.Widgets.GridView();
			cardGrid.SuspendLayout();
			cardGrid.ShowCellGrid = false;
			{
				ColDefinition col = new ColDefinition();
				col.Width = new GridLength(50, GridLengthType.DependantPixel);
				cardGrid.ColDefinitions.Add(col);
			}
			{
				ColDefinition col = new ColDefinition();
				col.Width = new GridLength(1, GridLengthType.Star);
				cardGrid.ColDefinitions.Add(col);
			}
			{
				ColDefinition col = new ColDefinition();
				col.Width = new GridLength(24, GridLengthType.DependantPixel);
				cardGrid.ColDefinitions.Add(col);
			}
			cardGrid.ClipChildren = true;
			cardGrid.IsLoading = false;
			cardGrid.CloseKeyboardOnTap = true;
			cardGrid.LoadingPerc = 0;

				com.zalvono.ui.Widgets.ImageView tagImage  = new com.zalvono.ui.Widgets.ImageView();
				tagImage.SuspendLayout();
				tagImage.Source = new com.zalvono.ui.FileReference();
				// The icon comes from a fixed file path, not a resource ID, so SourceID is left
				// empty.
				tagImage.Source.Path = "Resources\\ObvaZa\\Icons\\product_qrtag.png";
				tagImage.RenderBackColor = null;
				tagImage.SourceID = "";
				tagImage.ScaleMode = enumScaleMode.smCrop;
				tagImage.MaskMode = enumMaskMode.mmCircle;
				tagImage.InstanceName = "";
				tagImage.Layout.Width = 50;
				tagImage.Layout.Height = 50;
				tagImage.ResumeLayout(true);
				cardGrid.Children.Add(tagImage); 


		com.zalvono.ui.Widgets.LinearLayout infoLayout = new com.zalvono.ui.Widgets.LinearLayout();
		infoLayout.SuspendLayout();
		infoLayout.ClipChildren = true;
		infoLayout.Orientation = Orientation.Vertical;
		infoLayout.IsLoading = false;
		infoLayout.CloseKeyboardOnTap = true;
		infoLayout.LoadingPerc = 0;

				com.zalvono.ui.Widgets.TextView tagNameText  = new com.zalvono.ui.Widgets.TextView();
				tagNameText.SuspendLayout();
				tagNameText.Text = "QR Tag";
				tagNameText.InstanceName = "tvQrTagName";
				tagNameText.Style.ForeColor =  new ARGBColor(255,57,65,55);
				tagNameText.Style.ForeColor2 = null;
				tagNameText.Style.HintColor = null;
				tagNameText.Style.Opacity = 1;
				tagNameText.Style.FontSize = 12;
				tagNameText.ResumeLayout(true);
				infoLayout.Children.Add(tagNameText); 

				com.zalvono.ui.Widgets.TextView tagSerialText  = new com.zalvono.ui.Widgets.TextView();
				tagSerialText.SuspendLayout();
				// Placeholder only; the DataContext setter replaces it with the tag's
				// MergeableKey.
				tagSerialText.Text = " ABC1234";
				tagSerialText.NoWrap = false;
				tagSerialText.AutoSize = false;
				tagSerialText.InstanceName = "tvQrTagSerial";
				tagSerialText.Style.ForeColor =  new ARGBColor(160,57,65,55);
				tagSerialText.Style.ForeColor2 = null;
				tagSerialText.Style.HintColor = null;
				tagSerialText.Style.Opacity = 1;
				tagSerialText.Style.FontSize = 7;
				tagSerialText.Style.FontWeight = enumFontWeights.fwBold;
				tagSerialText.ResumeLayout(true);
				infoLayout.Children.Add(tagSerialText); 
				// Columns: icon at 0, text block at 1, arrow at 2, matching the 50, star and
				// 24-unit widths.
				infoLayout.Layout.Col = 1;
				infoLayout.Layout.Margin.Right = 5;
				infoLayout.Layout.Margin.Left = 5;
				infoLayout.Layout.VerticalAlignment = VerticalAlignment.Center;
				infoLayout.ResumeLayout(true);
				cardGrid.Children.Add(infoLayout); 

				com.zalvono.ui.Widgets.ImageView arrowImage  = new com.zalvono.ui.Widgets.ImageView();
				arrowImage.SuspendLayout();
				arrowImage.Source = new com.zalvono.ui.FileReference();
				arrowImage.Source.Path = "Resources\\Icons\\arrow_right.png";
				arrowImage.RenderBackColor = null;
				arrowImage.ScaleMode = enumScaleMode.smScale;
				arrowImage.Layout.Col = 2;
				arrowImage.Layout.Width = 18;
				arrowImage.Layout.Height = 18;
				arrowImage.ResumeLayout(true);
				cardGrid.Children.Add(arrowImage); 
			cardGrid.Layout.Margin.Top = 15;
			cardGrid.Layout.Margin.Right = 15;
			cardGrid.Layout.Margin.Bottom = 15;
			cardGrid.Layout.Margin.Left = 15;
			cardGrid.ResumeLayout(true);
			cardPanel.Children.Add(cardGrid); 
		}

		{
			com.zalvono.ui.Widgets.Panel spacerPanel = new com.zalvono.ui.Widgets.Panel();
			spacerPanel.SuspendLayout();
			spacerPanel.ClipChildren = true;
			spacerPanel.IsLoading = false;
			spacerPanel.CloseKeyboardOnTap = true;
			spacerPanel.LoadingPerc = 0;
			spacerPanel.InstanceName = "";
			spacerPanel.ResumeLayout(true);
			cardPanel.Children.Add(spacerPanel); 
		}
		cardPanel.InstanceName = "";
		cardPanel.Layout.Margin.Top = 5;
		cardPanel.Layout.Margin.Right = 20;
		cardPanel.Layout.Margin.Bottom = 5;
		cardPanel.Layout.Margin.Left = 20;
		cardPanel.Style.ForeColor2 = null;
		cardPanel.Style.HintColor = null;
		// Alpha 15 gives a faint card tint, the same value as the pet profile row.
		cardPanel.Style.BackColor =  new ARGBColor(15,57,65,55);
		cardPanel.Style.Opacity = 1;
		cardPanel.Style.CornerRadius = 30;
		cardPanel.ResumeLayout(true);
				RootView.Children.Add(cardPanel); 

CloseKeyboardOnTap = true;
IsLoading = false;
LoadingPerc = 0;


RootView.ResumeLayout(true);

}

}
}
