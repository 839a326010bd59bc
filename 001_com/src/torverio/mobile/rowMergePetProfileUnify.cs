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
	/// <summary>
	/// Row for one pet in the unify list: photo, name, microchip number and icon, and an optional
	/// selection mark driven by rowMergePetProfileUnify_Context.
	/// </summary>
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

				// Reference comparison: setting the same context again returns early, so
				// PropertiesChanged is never subscribed twice.
				if (value == pItem)
				{
					return;
				}

				// Unsubscribe from the old context first, so its later Selected changes no longer
				// repaint this row once it shows another item.
				if (pItem != null)
				{
					pItem.PropertiesChanged -= PItem_PropertiesChanged;
				}

				// The cast throws for any other type. A null detaches the old item but leaves its
				// pet on screen.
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
			// Only "Selected" repaints. Pet and ShowSelection are plain fields with no
			// notification, so changing them shows only after a different context is set.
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
				// A whitespace-only microchip counts as none and shows the off icon.
				ivMicrochip.SourceID = !string.IsNullOrWhiteSpace(pItem.Pet.Microchip) ? "product_microchip" : "product_microchip_off";

				if (pItem.ShowSelection)
				{
					ivSelected.Layout.Visibility = Visibility.Visible;
					ivSelected.SourceID = pItem.Selected ? "selected_icon" : "selected_icon_unselected";
				}
				else
				{
					// The mark's column is fixed at 24 units, so hiding the mark does not move the
					// text.
					ivSelected.Layout.Visibility = Visibility.Invisible;
				}

			});	

			// Runs outside the UI-thread lambda and again on every Selected change, which
			// re-requests the image.
			LoadPetImage();


		}


		private void LoadPetImage()
		{

			// Detach from the previous result so a late completion or error for an earlier pet
			// cannot overwrite this row's image.
			if (pILResult != null)
			{
				pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
				pILResult.OnDownloadError -= pILResult_OnDownloadError;
			}

			// The loader instance is tied to ParentView. Without a parent nothing is loaded and
			// the image keeps whatever it showed before.
			if (ParentView != null)
			{
				// pItem.Pet must be non-null here. A null or empty URL falls back to the default
				// image.
				if (string.IsNullOrEmpty(pItem.Pet.ImageURL))
				{
					SetDefaultImage();
				}
				else
				{
					pILResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(pItem.Pet.ImageURL);

					if (pILResult.State == CurrentState.Ready)
					{
						// Local copy, so the lambda paints this result even if pILResult is
						// replaced before the lambda runs.
						ILResult readyResult = pILResult;
						RunOnUIThread(()=> { ivPetImage.SetBitmap(readyResult.Resource); });
					}
					else
					{
						// Handlers are attached before Start so a fast completion is not missed.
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
				// Source and SourceID are both cleared before the default ID is set, so no earlier
				// file reference or ID is left on the view.
				ivPetImage.Source = null;
				ivPetImage.SourceID = null;
				ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;
			});
		}

		public rowMergePetProfileUnify() : base()
		{
			CreateViewComponents();
			// These lookups must follow CreateViewComponents and match the InstanceName strings it
			// assigns.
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
				// Columns: 50-unit photo, star-sized text block, 24-unit selection mark.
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

				com.zalvono.ui.Widgets.ImageView petImage  = new com.zalvono.ui.Widgets.ImageView();
				petImage.SuspendLayout();
				petImage.Source = null;
				petImage.RenderBackColor = null;
				// Design-time image only; SetDefaultImage uses VariablesUtils.DefaultPetImageID
				// instead.
				petImage.SourceID = "default_pet";
				petImage.ScaleMode = enumScaleMode.smCrop;
				petImage.MaskMode = enumMaskMode.mmCircle;
				petImage.InstanceName = "ivPetImage";
				petImage.Layout.Width = 50;
				petImage.Layout.Height = 50;
				petImage.ResumeLayout(true);
				cardGrid.Children.Add(petImage); 


		com.zalvono.ui.Widgets.LinearLayout infoLayout = new com.zalvono.ui.Widgets.LinearLayout();
		infoLayout.SuspendLayout();
		infoLayout.ClipChildren = true;
		infoLayout.Orientation = Orientation.Vertical;
		infoLayout.IsLoading = false;
		infoLayout.CloseKeyboardOnTap = true;
		infoLayout.LoadingPerc = 0;

				com.zalvono.ui.Widgets.TextView petNameText  = new com.zalvono.ui.Widgets.TextView();
				petNameText.SuspendLayout();
				petNameText.Text = "Your pet";
				petNameText.InstanceName = "tvPetName";
				petNameText.Style.ForeColor =  new ARGBColor(255,57,65,55);
				petNameText.Style.ForeColor2 = null;
				petNameText.Style.HintColor = null;
				petNameText.Style.Opacity = 1;
				petNameText.Style.FontSize = 12;
				petNameText.ResumeLayout(true);
				infoLayout.Children.Add(petNameText); 

				com.zalvono.ui.Widgets.TextView descriptionText  = new com.zalvono.ui.Widgets.TextView();
				descriptionText.SuspendLayout();
				// UpdateUI overwrites this translation key with the pet's microchip number.
				descriptionText.Text = "evo_view_and_edit_pet";
				descriptionText.NoWrap = false;
				descriptionText.AutoSize = false;
				descriptionText.MultiLanguage = true;
				descriptionText.InstanceName = "tvDescription";
				descriptionText.Layout.Margin.Bottom = 5;
				descriptionText.Style.ForeColor =  new ARGBColor(160,57,65,55);
				descriptionText.Style.ForeColor2 = null;
				descriptionText.Style.HintColor = null;
				descriptionText.Style.Opacity = 1;
				descriptionText.Style.TextAlignment = TextAlignment.Left;
				descriptionText.Style.FontSize = 7;
				descriptionText.ResumeLayout(true);
				infoLayout.Children.Add(descriptionText); 

					com.zalvono.ui.Widgets.GridView productsGrid = new com.zalvono.ui.Widgets.GridView();
					productsGrid.SuspendLayout();
					productsGrid.ShowCellGrid = false;
					{
						ColDefinition col = new ColDefinition();
						col.Width = new GridLength(30, GridLengthType.DependantPixel);
						productsGrid.ColDefinitions.Add(col);
					}
					{
						ColDefinition col = new ColDefinition();
						col.Width = new GridLength(30, GridLengthType.DependantPixel);
						productsGrid.ColDefinitions.Add(col);
					}
					{
						ColDefinition col = new ColDefinition();
						col.Width = new GridLength(30, GridLengthType.DependantPixel);
						productsGrid.ColDefinitions.Add(col);
					}
					{
						ColDefinition col = new ColDefinition();
						col.Width = new GridLength(1, GridLengthType.Star);
						productsGrid.ColDefinitions.Add(col);
					}
					productsGrid.ClipChildren = true;
					productsGrid.IsLoading = false;
					productsGrid.CloseKeyboardOnTap = true;
					productsGrid.LoadingPerc = 0;

						com.zalvono.ui.Widgets.ImageView gpsImage  = new com.zalvono.ui.Widgets.ImageView();
						gpsImage.SuspendLayout();
						gpsImage.Source = null;
						gpsImage.RenderBackColor = null;
						gpsImage.SourceID = "product_gps_off";
						gpsImage.ScaleMode = enumScaleMode.smScale;
						gpsImage.InstanceName = "ivGPS";
						gpsImage.Layout.Width = 20;
						gpsImage.Layout.Height = 20;
						gpsImage.ResumeLayout(true);
						productsGrid.Children.Add(gpsImage); 

						com.zalvono.ui.Widgets.ImageView microchipImage  = new com.zalvono.ui.Widgets.ImageView();
						microchipImage.SuspendLayout();
						microchipImage.Source = null;
						microchipImage.RenderBackColor = null;
						microchipImage.SourceID = "product_microchip_off";
						microchipImage.ScaleMode = enumScaleMode.smScale;
						microchipImage.InstanceName = "ivMicrochip";
						// GPS stays in column 0, and the microchip icon sits in column 1 of the
						// four-column product grid.
						microchipImage.Layout.Col = 1;
						microchipImage.Layout.Width = 20;
						microchipImage.Layout.Height = 20;
						microchipImage.ResumeLayout(true);
						productsGrid.Children.Add(microchipImage); 
					productsGrid.InstanceName = "gvProducts";
					productsGrid.ResumeLayout(true);
				infoLayout.Children.Add(productsGrid); 
				infoLayout.Layout.Col = 1;
				infoLayout.Layout.Margin.Right = 5;
				infoLayout.Layout.Margin.Left = 5;
				infoLayout.Layout.VerticalAlignment = VerticalAlignment.Center;
				infoLayout.ResumeLayout(true);
				cardGrid.Children.Add(infoLayout); 

				com.zalvono.ui.Widgets.ImageView selectedImage  = new com.zalvono.ui.Widgets.ImageView();
				selectedImage.SuspendLayout();
				selectedImage.Source = new com.zalvono.ui.FileReference(); 
				selectedImage.RenderBackColor = null;
				selectedImage.SourceID = "selected_icon";
				selectedImage.ScaleMode = enumScaleMode.smScale;
				selectedImage.InstanceName = "ivSelected";
				selectedImage.Layout.Col = 2;
				selectedImage.Layout.Width = 18;
				selectedImage.Layout.Height = 18;
				// Hidden until UpdateUI finds ShowSelection set on the context.
				selectedImage.Layout.Visibility = Visibility.Invisible;
				selectedImage.ResumeLayout(true);
				cardGrid.Children.Add(selectedImage); 
			cardGrid.Layout.Margin.Top = 15;
			cardGrid.Layout.Margin.Right = 15;
			cardGrid.Layout.Margin.Bottom = 15;
			cardGrid.Layout.Margin.Left = 15;
			cardGrid.ResumeLayout(true);
			cardPanel.Children.Add(cardGrid); 
		}
		cardPanel.Layout.Margin.Top = 5;
		cardPanel.Layout.Margin.Right = 20;
		cardPanel.Layout.Margin.Bottom = 5;
		cardPanel.Layout.Margin.Left = 20;
		cardPanel.Style.ForeColor2 = null;
		cardPanel.Style.HintColor = null;
		cardPanel.Style.BackColor =  new ARGBColor(15,57,65,55);
		cardPanel.Style.Opacity = 1;
		cardPanel.Style.CornerRadius = 30;
		cardPanel.ResumeLayout(true);
				RootView.Children.Add(cardPanel); 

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

/// <summary>
/// Only Selected raises PropertiesChanged; Pet and ShowSelection are set directly with no
/// notification.
/// </summary>
public class rowMergePetProfileUnify_Context : IPropertiesChangeItem 
{

	private bool pSelected;

	public bool Selected 
	{
		get { return pSelected; }
		set 
		{

			// Assigning the current value raises no notification, so the row does not repaint or
			// reload its image.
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
