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

				// The cast throws if the value is not a string. A null clears pItem but leaves the
				// label showing the previous group name.
				pItem = (string)value;

				if (pItem != null)
				{
					UpdateUI();
				}

			}
		}




		private void UpdateUI()
		{

			// The lambda reads the pItem field when it runs, so a newer DataContext set before
			// then is what gets shown.
			RunOnUIThread(()=> {

				tvGroupName.Text = CommonGetTText(pItem);

			});	


		}


		public rowMergePetProfileHeader() : base()
		{
			CreateViewComponents();
			// This must follow CreateViewComponents, which gives the label the InstanceName
			// "tvGroupName"; both strings have to stay equal.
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

		com.zalvono.ui.Widgets.Panel headerPanel = new com.zalvono.ui.Widgets.Panel();
		headerPanel.SuspendLayout();
		headerPanel.ClipChildren = true;
		headerPanel.IsLoading = false;
		headerPanel.CloseKeyboardOnTap = true;
		headerPanel.LoadingPerc = 0;

			com.zalvono.ui.Widgets.TextView groupNameText  = new com.zalvono.ui.Widgets.TextView();
			groupNameText.SuspendLayout();
			// Placeholder only; UpdateUI replaces it once a non-null item is set.
			groupNameText.Text = "Group";
			groupNameText.InstanceName = "tvGroupName";
			groupNameText.Style.ForeColor =  new ARGBColor(255,30,54,79);
			groupNameText.Style.ForeColor2 = null;
			groupNameText.Style.HintColor = null;
			groupNameText.Style.Opacity = 1;
			groupNameText.Style.FontSize = 12;
			groupNameText.Style.FontWeight = enumFontWeights.fwBold;
			groupNameText.ResumeLayout(true);
			headerPanel.Children.Add(groupNameText); 
		headerPanel.Layout.Margin.Top = 5;
		headerPanel.Layout.Margin.Right = 20;
		headerPanel.Layout.Margin.Bottom = 5;
		headerPanel.Layout.Margin.Left = 20;
		headerPanel.ResumeLayout(true);
				RootView.Children.Add(headerPanel); 

CloseKeyboardOnTap = true;
IsLoading = false;
LoadingPerc = 0;


RootView.ResumeLayout(true);

}

}
}
