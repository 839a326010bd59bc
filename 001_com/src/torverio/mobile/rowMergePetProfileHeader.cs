using System.Security.Cryptography;
using com.zalvono.ui;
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
	public class rowMergePetProfileHeader : com.zalvono.ui.Widgets.CustomWidget 
	{

		private string pItem;

		protected   TextView tvGroupName;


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

				pItem = (string)value;

				if (pItem != null)
				{
					UpdateUI();
				}

			}
		}




		private void UpdateUI()
		{

			RunOnUIThread(()=> {

				tvGroupName.Text = CommonGetTText(pItem);

			});	


		}


		public rowMergePetProfileHeader() : base()
		{
			CreateViewComponents();
			tvGroupName  =  this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvGroupName");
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

			com.zalvono.ui.Widgets.TextView gilly  = new com.zalvono.ui.Widgets.TextView();
			gilly.SuspendLayout();
			gilly.Text = "Group";
			gilly.InstanceName = "tvGroupName";
			gilly.Style.ForeColor =  new ARGBColor(255,30,54,79);
			gilly.Style.ForeColor2 = null;
			gilly.Style.HintColor = null;
			gilly.Style.Opacity = 1;
			gilly.Style.FontSize = 12;
			gilly.Style.FontWeight = enumFontWeights.fwBold;
			gilly.ResumeLayout(true);
			camy.Children.Add(gilly); 
		camy.Layout.Margin.Top = 5;
		camy.Layout.Margin.Right = 20;
		camy.Layout.Margin.Bottom = 5;
		camy.Layout.Margin.Left = 20;
		camy.ResumeLayout(true);
				RootView.Children.Add(camy); 

CloseKeyboardOnTap = true;
IsLoading = false;
LoadingPerc = 0;


RootView.ResumeLayout(true);

}

}
}
