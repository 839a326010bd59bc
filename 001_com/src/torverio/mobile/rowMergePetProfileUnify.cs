using System;
using System.Collections.Generic;
using System.Linq;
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
	public class rowMergePetProfileUnify : com.zalvono.ui.Widgets.CustomWidget 
	{

		private rowMergePetProfileUnify_Context pItem;
		private ILResult pILResult;

		protected   ImageView ivPetImage;
		protected   TextView tvPetName;
		protected   TextView tvDescription;
		protected   GridView gvProducts;
		protected   ImageView ivGPS;
		protected   ImageView ivMicrochip;
		protected   ImageView ivSelected;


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

				if (pItem != null)
				{
					pItem.PropertiesChanged -= PItem_PropertiesChanged;
				}

				pItem = (rowMergePetProfileUnify_Context)value;

				if (pItem != null)
				{
					pItem.PropertiesChanged += PItem_PropertiesChanged;
					UpdateUI();
				}

			}
		}

		private void PItem_PropertiesChanged (object sender, List<string> properties)
		{
			if (properties.Contains("Selected"))
			{
				UpdateUI();
			}
		}



		private void UpdateUI()
		{

			RunOnUIThread(()=> {
				tvPetName.Text = pItem.Pet.Name;
				tvDescription.Text = pItem.Pet.Microchip;
				ivGPS.SourceID = "product_gps_off";
				ivMicrochip.SourceID = !string.IsNullOrWhiteSpace(pItem.Pet.Microchip) ? "product_microchip" : "product_microchip_off";

				if (pItem.ShowSelection)
				{
					ivSelected.Layout.Visibility = Visibility.Visible;
					ivSelected.SourceID = pItem.Selected ? "selected_icon" : "selected_icon_unselected";
				}
				else
				{
					ivSelected.Layout.Visibility = Visibility.Invisible;
				}

			});	

			LoadPetImage();


		}


		private void LoadPetImage()
		{

			if (pILResult != null)
			{
				pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
				pILResult.OnDownloadError -= pILResult_OnDownloadError;
			}

			if (ParentView != null)
			{
				if (string.IsNullOrEmpty(pItem.Pet.ImageURL))
				{
					SetDefaultImage();
				}
				else
				{
					pILResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(pItem.Pet.ImageURL);

					if (pILResult.State == CurrentState.Ready)
					{
						ILResult readyResult = pILResult;
						RunOnUIThread(()=> { ivPetImage.SetBitmap(readyResult.Resource); });
					}
					else
					{
						pILResult.OnCompletationEvent += pILResult_OnCompletationEvent;
						pILResult.OnDownloadError += pILResult_OnDownloadError;
						pILResult.Start();
					}
				}
			}
		}


		private void pILResult_OnDownloadError(ILResult result, Exception ex)
		{
			Console.WriteLine("Error downloading pet image.");
			SetDefaultImage();

		}

		private void pILResult_OnCompletationEvent(ILResult result)
		{
			RunOnUIThread(()=> { ivPetImage.SetBitmap(result.Resource); });
		}

		private void SetDefaultImage()
		{
			RunOnUIThread(()=> 
			{
				ivPetImage.Source = null;
				ivPetImage.SourceID = null;
				ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;
			});
		}

		public rowMergePetProfileUnify() : base()
		{
			CreateViewComponents();
			ivPetImage  =  this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivPetImage");
			tvPetName  =  this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvPetName");
			tvDescription  =  this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvDescription");
			gvProducts  =  this.FindViewByInstanceName<com.zalvono.ui.Widgets.GridView>("gvProducts");
			ivGPS  =  this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivGPS");
			ivMicrochip  =  this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivMicrochip");
			ivSelected  =  this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivSelected");
		}

		private void CreateViewComponents()
{


RootView.SuspendLayout();

DesignOptions = new com.zalvono.ui.iViewDesignOptions();
DesignOptions.LayoutName = "iPhone5S";
DesignOptions.DesignWidth =  320;
DesignOptions.DesignHeight =  568;
DesignOptions.DesignOrientation = "Portrait";


IsOnMeasureRunning = false;
this.LastMeasuredWidth = 0;
LastMeasuredHeight = 0;

Style.ForeColor2 = null;
Style.HintColor = null;
Style.BackColor =  new ARGBColor(255,255,255,255);
Style.Opacity = 1;
RootView.ClipChildren = true;
RootView.IsLoading = false;
RootView.CloseKeyboardOnTap = true;
RootView.LoadingPerc = 0;

		com.zalvono.ui.Widgets.Panel sekwill = new com.zalvono.ui.Widgets.Panel();
		sekwill.SuspendLayout();
		sekwill.ClipChildren = true;
		sekwill.IsLoading = false;
		sekwill.CloseKeyboardOnTap = true;
		sekwill.LoadingPerc = 0;

		{
			com.zalvono.ui.Widgets.GridView sekzemi = new com.zalvono.ui.Widgets.GridView();
			sekzemi.SuspendLayout();
			sekzemi.ShowCellGrid = false;
			{
				ColDefinition col = new ColDefinition();
				col.Width = new GridLength(50, GridLengthType.DependantPixel);
				sekzemi.ColDefinitions.Add(col);
			}
			{
				ColDefinition col = new ColDefinition();
				col.Width = new GridLength(1, GridLengthType.Star);
				sekzemi.ColDefinitions.Add(col);
			}
			{
				ColDefinition col = new ColDefinition();
				col.Width = new GridLength(24, GridLengthType.DependantPixel);
				sekzemi.ColDefinitions.Add(col);
			}
			sekzemi.ClipChildren = true;
			sekzemi.IsLoading = false;
			sekzemi.CloseKeyboardOnTap = true;
			sekzemi.LoadingPerc = 0;

				com.zalvono.ui.Widgets.ImageView sekbil  = new com.zalvono.ui.Widgets.ImageView();
				sekbil.SuspendLayout();
				sekbil.Source = null;
				sekbil.RenderBackColor = null;
				sekbil.SourceID = "default_pet";
				sekbil.ScaleMode = enumScaleMode.smCrop;
				sekbil.MaskMode = enumMaskMode.mmCircle;
				sekbil.InstanceName = "ivPetImage";
				sekbil.Layout.Width = 50;
				sekbil.Layout.Height = 50;
				sekbil.ResumeLayout(true);
				sekzemi.Children.Add(sekbil); 


		com.zalvono.ui.Widgets.LinearLayout sekpepe = new com.zalvono.ui.Widgets.LinearLayout();
		sekpepe.SuspendLayout();
		sekpepe.ClipChildren = true;
		sekpepe.Orientation = Orientation.Vertical;
		sekpepe.IsLoading = false;
		sekpepe.CloseKeyboardOnTap = true;
		sekpepe.LoadingPerc = 0;

				com.zalvono.ui.Widgets.TextView sekwich  = new com.zalvono.ui.Widgets.TextView();
				sekwich.SuspendLayout();
				sekwich.Text = "Your pet";
				sekwich.InstanceName = "tvPetName";
				sekwich.Style.ForeColor =  new ARGBColor(255,57,65,55);
				sekwich.Style.ForeColor2 = null;
				sekwich.Style.HintColor = null;
				sekwich.Style.Opacity = 1;
				sekwich.Style.FontSize = 12;
				sekwich.ResumeLayout(true);
				sekpepe.Children.Add(sekwich); 

				com.zalvono.ui.Widgets.TextView sekmindi  = new com.zalvono.ui.Widgets.TextView();
				sekmindi.SuspendLayout();
				sekmindi.Text = "evo_view_and_edit_pet";
				sekmindi.NoWrap = false;
				sekmindi.AutoSize = false;
				sekmindi.MultiLanguage = true;
				sekmindi.InstanceName = "tvDescription";
				sekmindi.Layout.Margin.Bottom = 5;
				sekmindi.Style.ForeColor =  new ARGBColor(160,57,65,55);
				sekmindi.Style.ForeColor2 = null;
				sekmindi.Style.HintColor = null;
				sekmindi.Style.Opacity = 1;
				sekmindi.Style.TextAlignment = TextAlignment.Left;
				sekmindi.Style.FontSize = 7;
				sekmindi.ResumeLayout(true);
				sekpepe.Children.Add(sekmindi); 

					com.zalvono.ui.Widgets.GridView sekcelly = new com.zalvono.ui.Widgets.GridView();
					sekcelly.SuspendLayout();
					sekcelly.ShowCellGrid = false;
					{
						ColDefinition col = new ColDefinition();
						col.Width = new GridLength(30, GridLengthType.DependantPixel);
						sekcelly.ColDefinitions.Add(col);
					}
					{
						ColDefinition col = new ColDefinition();
						col.Width = new GridLength(30, GridLengthType.DependantPixel);
						sekcelly.ColDefinitions.Add(col);
					}
					{
						ColDefinition col = new ColDefinition();
						col.Width = new GridLength(30, GridLengthType.DependantPixel);
						sekcelly.ColDefinitions.Add(col);
					}
					{
						ColDefinition col = new ColDefinition();
						col.Width = new GridLength(1, GridLengthType.Star);
						sekcelly.ColDefinitions.Add(col);
					}
					sekcelly.ClipChildren = true;
					sekcelly.IsLoading = false;
					sekcelly.CloseKeyboardOnTap = true;
					sekcelly.LoadingPerc = 0;

						com.zalvono.ui.Widgets.ImageView sekcendy  = new com.zalvono.ui.Widgets.ImageView();
						sekcendy.SuspendLayout();
						sekcendy.Source = null;
						sekcendy.RenderBackColor = null;
						sekcendy.SourceID = "product_gps_off";
						sekcendy.ScaleMode = enumScaleMode.smScale;
						sekcendy.InstanceName = "ivGPS";
						sekcendy.Layout.Width = 20;
						sekcendy.Layout.Height = 20;
						sekcendy.ResumeLayout(true);
						sekcelly.Children.Add(sekcendy); 

						com.zalvono.ui.Widgets.ImageView sekring  = new com.zalvono.ui.Widgets.ImageView();
						sekring.SuspendLayout();
						sekring.Source = null;
						sekring.RenderBackColor = null;
						sekring.SourceID = "product_microchip_off";
						sekring.ScaleMode = enumScaleMode.smScale;
						sekring.InstanceName = "ivMicrochip";
						sekring.Layout.Col = 1;
						sekring.Layout.Width = 20;
						sekring.Layout.Height = 20;
						sekring.ResumeLayout(true);
						sekcelly.Children.Add(sekring); 
					sekcelly.InstanceName = "gvProducts";
					sekcelly.ResumeLayout(true);
				sekpepe.Children.Add(sekcelly); 
				sekpepe.Layout.Col = 1;
				sekpepe.Layout.Margin.Right = 5;
				sekpepe.Layout.Margin.Left = 5;
				sekpepe.Layout.VerticalAlignment = VerticalAlignment.Center;
				sekpepe.ResumeLayout(true);
				sekzemi.Children.Add(sekpepe); 

				com.zalvono.ui.Widgets.ImageView sektodi  = new com.zalvono.ui.Widgets.ImageView();
				sektodi.SuspendLayout();
				sektodi.Source = new com.zalvono.ui.FileReference(); 
				sektodi.RenderBackColor = null;
				sektodi.SourceID = "selected_icon";
				sektodi.ScaleMode = enumScaleMode.smScale;
				sektodi.InstanceName = "ivSelected";
				sektodi.Layout.Col = 2;
				sektodi.Layout.Width = 18;
				sektodi.Layout.Height = 18;
				sektodi.Layout.Visibility = Visibility.Invisible;
				sektodi.ResumeLayout(true);
				sekzemi.Children.Add(sektodi); 
			sekzemi.Layout.Margin.Top = 15;
			sekzemi.Layout.Margin.Right = 15;
			sekzemi.Layout.Margin.Bottom = 15;
			sekzemi.Layout.Margin.Left = 15;
			sekzemi.ResumeLayout(true);
			sekwill.Children.Add(sekzemi); 
		}
		sekwill.Layout.Margin.Top = 5;
		sekwill.Layout.Margin.Right = 20;
		sekwill.Layout.Margin.Bottom = 5;
		sekwill.Layout.Margin.Left = 20;
		sekwill.Style.ForeColor2 = null;
		sekwill.Style.HintColor = null;
		sekwill.Style.BackColor =  new ARGBColor(15,57,65,55);
		sekwill.Style.Opacity = 1;
		sekwill.Style.CornerRadius = 30;
		sekwill.ResumeLayout(true);
				RootView.Children.Add(sekwill); 

RootView.Style.ForeColor2 = null;
RootView.Style.HintColor = null;
RootView.Style.BackColor =  new ARGBColor(255,255,255,255);
RootView.Style.Opacity = 1;
CloseKeyboardOnTap = true;
IsLoading = false;
LoadingPerc = 0;


RootView.ResumeLayout(true);

}

}

public class rowMergePetProfileUnify_Context : IPropertiesChangeItem 
{

	private bool pSelected;

	public bool Selected 
	{
		get { return pSelected; }
		set 
		{

			if (pSelected == value)
			{
			   return;
			}

			pSelected = value;

			NotifyPropertyChanged(nameof(Selected));
		}
	}

 
	public PetToUnifyItem Pet;
	public bool ShowSelection;
 


}



}
