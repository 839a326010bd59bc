/*
 * Shows one pet profile as a rounded card row: a circular pet photo, the pet's name and serial
 * text, GPS and microchip product icons, and a trailing selection tick or edit arrow. The
 * constructor builds the widget tree in code, then resolves the widgets by instance name.
 * Assigning DataContext a rowMergePetProfile_Context subscribes to its PropertiesChanged event and
 * redraws; after that only a "Selected" notification triggers another redraw. Each redraw writes
 * text and icons on the UI thread, then requests the photo through ImageLoaderManager, whose
 * completion or error callback shows the photo or falls back to the default image.
 */
using System;
using System.Collections.Generic;

namespace com.torverio.mobile
{

	public class rowMergePetProfile : com.zalvono.ui.Widgets.CustomWidget
	{

		/// <summary>
		/// Bound context; null until DataContext is set.
		/// </summary>
		rowMergePetProfile_Context pItem;
		/// <summary>
		/// Loader result whose callbacks are currently attached; kept so LoadPetImage can detach
		/// them before requesting another image.
		/// </summary>
		com.zalvono.ui.ILResult pILResult;

		protected com.zalvono.ui.Widgets.ImageView ivPetImage;
		protected com.zalvono.ui.Widgets.TextView tvPetName;
		protected com.zalvono.ui.Widgets.TextView tvDescription;
		protected com.zalvono.ui.Widgets.GridView gvProducts;
		protected com.zalvono.ui.Widgets.ImageView ivGPS;
		protected com.zalvono.ui.Widgets.ImageView ivMicrochip;
		protected com.zalvono.ui.Widgets.ImageView ivSelected;
		protected com.zalvono.ui.Widgets.ImageView ivEdit;

		public override void OnCreate()
		{
			AttachEvents();
		}
		
		void AttachEvents()
		{
		}

		public override object DataContext
		{
			get
			{
				return pItem;
			}

			set
			{
				// Reassigning the same context does nothing, so it neither re-subscribes nor
				// redraws.
				if (value == pItem) return;
				
				if (pItem != null)
				{
					pItem.PropertiesChanged -= PItem_PropertiesChanged;
				}

				// The cast throws InvalidCastException for any other non-null type; null
				// unsubscribes and leaves the widgets as last drawn.
				pItem = (rowMergePetProfile_Context)value;

				if (pItem != null)
				{
					pItem.PropertiesChanged += PItem_PropertiesChanged;
					UpdateUI();
				}
			}
		}
		
		private void PItem_PropertiesChanged(object sender, List<string> properties)
		{
			// The name must match the string the context passes to NotifyPropertyChanged. Pet,
			// ShowSelection and IsEditable are plain fields that notify nothing, so changes to
			// them appear only after a Selected change or a new DataContext.
			if (properties.Contains("Selected")) UpdateUI();
		}

		private void UpdateUI()
		{
			RunOnUIThread(() =>
			{
				// The lambda runs later on the UI thread, by which time DataContext may have been
				// set to null.
				if (pItem == null) return;
				tvPetName.Text = pItem.Pet.Name;
				tvDescription.Text = pItem.Pet.RenronixSerial;

				// The GPS icon reflects HasRenronix: "product_gps" when true, "product_gps_off"
				// otherwise.
				ivGPS.SourceID = (pItem.Pet.HasRenronix) ? "product_gps" : "product_gps_off";
				// The microchip icon is always set to its off image, whatever the pet.
				ivMicrochip.SourceID = "product_microchip_off";

				// With ShowSelection false the tick is hidden regardless of Selected; with it true
				// the icon stays visible and only its image switches between the selected and
				// unselected variants.
				if (pItem.ShowSelection)
				{
					ivSelected.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
					ivSelected.SourceID = (pItem.Selected) ? "selected_icon" : "selected_icon_unselected";
				}
				else
				{
					ivSelected.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
				}
				
				// ivEdit shares column 2 with ivSelected; the two visibilities are set
				// independently from IsEditable and ShowSelection.
				ivEdit.Layout.Visibility = pItem.IsEditable ? com.zalvono.ui.Visibility.Visible : com.zalvono.ui.Visibility.Invisible;
				
			});
			
			// Runs on the caller's thread, outside the UI-thread lambda; LoadPetImage posts its
			// own widget writes.
			LoadPetImage();
		}

		private void LoadPetImage()
		{
			// Detach from the earlier request first, so a download still running for a previous
			// binding cannot later replace this row's photo.
			if(pILResult != null)
			{
				pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
				pILResult.OnDownloadError -= pILResult_OnDownloadError;
			}

			// Without a parent view no loader is requested and the photo is left as it was.
			if(ParentView != null)
			{
				// An ImageID of 0 means there is no photo to fetch, so the default image is shown
				// without using the loader.
				if(pItem.Pet.ImageID == 0)
				{
					SetDefaultImage();
				}
				else
				{
					// The loader instance is obtained for ParentView, and the URL is built by
					// ViewHelper.PetImageUrl2 with the "small" variant.
					pILResult = com.zalvono.ui.ImageLoaderManager.GetInstance(ParentView).GetILResult(ViewHelper.PetImageUrl2(pItem.Pet, "small"));

					// A result already Ready is applied at once; otherwise both handlers are
					// attached before Start so an early completion or error is still received.
					if(pILResult.State == com.zalvono.ui.CurrentState.Ready)
					{
						RunOnUIThread(() =>
						{
							ivPetImage.SetBitmap(pILResult.Resource);
						});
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
		
		/// <summary>
		/// The failure is only written to the console; the row then falls back to the default
		/// image.
		/// </summary>
		private void pILResult_OnDownloadError(com.zalvono.ui.ILResult result, Exception ex)
		{
			Console.WriteLine("Error downloading pet image.");
			SetDefaultImage();
		}
		
		private void pILResult_OnCompletationEvent(com.zalvono.ui.ILResult result)
		{
			RunOnUIThread(() =>
			{
				// Uses the callback's own result rather than the pILResult field.
				ivPetImage.SetBitmap(result.Resource);
			});
		}

		private void SetDefaultImage()
		{
			RunOnUIThread(() =>
			{
				// Source and SourceID are cleared before the default ID is assigned, so the
				// default replaces whichever earlier image was set.
				ivPetImage.Source = null;
				ivPetImage.SourceID = null;
				ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;
			});
		}

		public rowMergePetProfile() : base()
		{
			// The tree must exist before the lookups below, and each lookup name must match an
			// InstanceName set there; the locals there shadow the fields, which are filled only
			// here.
			CreateViewComponents();

			ivPetImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivPetImage");
			tvPetName = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvPetName");
			tvDescription = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvDescription");
			gvProducts = this.FindViewByInstanceName<com.zalvono.ui.Widgets.GridView>("gvProducts");
			ivGPS = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivGPS");
			ivMicrochip = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivMicrochip");
			ivSelected = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivSelected");
			ivEdit = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivEdit");
		}

		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			DesignOptions = new com.zalvono.ui.iViewDesignOptions();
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
			RootView.LoadingPerc = 0;
			com.zalvono.ui.Widgets.Panel Panel1 = new com.zalvono.ui.Widgets.Panel();
			Panel1.SuspendLayout();
			Panel1.ClipChildren = true;
			Panel1.IsLoading = false;
			Panel1.CloseKeyboardOnTap = true;
			Panel1.LoadingPerc = 0;
			com.zalvono.ui.Widgets.GridView GridView1 = new com.zalvono.ui.Widgets.GridView();
			GridView1.SuspendLayout();
			GridView1.ShowCellGrid = false;
			com.zalvono.ui.ColDefinition ColDefinition1 = new com.zalvono.ui.ColDefinition();
			// Columns are 50 dp photo, star text area and 24 dp trailing icon. At the 350 design
			// width, the panel's 20 + 20 and the grid's 15 + 15 margins leave 280, so the text
			// column gets 280 − 50 − 24 = 206, or 196 after the text block's 5 + 5 margins.
			ColDefinition1.Width = new com.zalvono.ui.GridLength(50, com.zalvono.ui.GridLengthType.DependantPixel);
			GridView1.ColDefinitions.Add(ColDefinition1);
			com.zalvono.ui.ColDefinition ColDefinition2 = new com.zalvono.ui.ColDefinition();
			ColDefinition2.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
			GridView1.ColDefinitions.Add(ColDefinition2);
			com.zalvono.ui.ColDefinition ColDefinition3 = new com.zalvono.ui.ColDefinition();
			ColDefinition3.Width = new com.zalvono.ui.GridLength(24, com.zalvono.ui.GridLengthType.DependantPixel);
			GridView1.ColDefinitions.Add(ColDefinition3);
			GridView1.ClipChildren = true;
			GridView1.IsLoading = false;
			GridView1.CloseKeyboardOnTap = true;
			GridView1.LoadingPerc = 0;
			com.zalvono.ui.Widgets.ImageView ivPetImage = new com.zalvono.ui.Widgets.ImageView();
			ivPetImage.SuspendLayout();
			ivPetImage.Source = null;
			ivPetImage.RenderBackColor = null;
			ivPetImage.SourceID = "default_pet";
			ivPetImage.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
			// Cropped into a circular mask; the 50 × 50 size matches the first column's width.
			ivPetImage.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
			ivPetImage.InstanceName = "ivPetImage";
			ivPetImage.Layout.Width = new System.Nullable<double>(50);
			ivPetImage.Layout.Height = new System.Nullable<double>(50);
			ivPetImage.ResumeLayout(true);
			GridView1.Children.Add(ivPetImage);
			com.zalvono.ui.Widgets.LinearLayout LinearLayout1 = new com.zalvono.ui.Widgets.LinearLayout();
			LinearLayout1.SuspendLayout();
			LinearLayout1.ClipChildren = true;
			LinearLayout1.Orientation = com.zalvono.ui.Orientation.Vertical;
			LinearLayout1.IsLoading = false;
			LinearLayout1.CloseKeyboardOnTap = true;
			LinearLayout1.LoadingPerc = 0;
			com.zalvono.ui.Widgets.TextView tvPetName = new com.zalvono.ui.Widgets.TextView();
			tvPetName.SuspendLayout();
			tvPetName.Text = "Your pet";
			tvPetName.InstanceName = "tvPetName";
			tvPetName.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			tvPetName.Style.ForeColor2 = null;
			tvPetName.Style.HintColor = null;
			tvPetName.Style.Opacity = 1;
			tvPetName.Style.FontSize = new System.Nullable<int>(12);
			tvPetName.ResumeLayout(true);
			LinearLayout1.Children.Add(tvPetName);
			com.zalvono.ui.Widgets.TextView tvDescription = new com.zalvono.ui.Widgets.TextView();
			tvDescription.SuspendLayout();
			tvDescription.Text = "evo_view_and_edit_pet";
			tvDescription.NoWrap = false;
			tvDescription.AutoSize = false;
			tvDescription.MultiLanguage = true;
			tvDescription.InstanceName = "tvDescription";
			tvDescription.Layout.Margin.Bottom = 5;
			tvDescription.Style.ForeColor = new com.zalvono.ui.ARGBColor(160, 57, 65, 55);
			tvDescription.Style.ForeColor2 = null;
			tvDescription.Style.HintColor = null;
			tvDescription.Style.Opacity = 1;
			tvDescription.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
			tvDescription.Style.FontSize = new System.Nullable<int>(7);
			tvDescription.ResumeLayout(true);
			LinearLayout1.Children.Add(tvDescription);
			com.zalvono.ui.Widgets.GridView gvProducts = new com.zalvono.ui.Widgets.GridView();
			gvProducts.SuspendLayout();
			gvProducts.ShowCellGrid = false;
			com.zalvono.ui.ColDefinition ColDefinition4 = new com.zalvono.ui.ColDefinition();
			// Each product icon gets a 30-dp cell for its 20-dp image; ivMicrochip is placed in
			// column 1, while ivGPS sets no column.
			ColDefinition4.Width = new com.zalvono.ui.GridLength(30, com.zalvono.ui.GridLengthType.DependantPixel);
			gvProducts.ColDefinitions.Add(ColDefinition4);
			com.zalvono.ui.ColDefinition ColDefinition5 = new com.zalvono.ui.ColDefinition();
			ColDefinition5.Width = new com.zalvono.ui.GridLength(30, com.zalvono.ui.GridLengthType.DependantPixel);
			gvProducts.ColDefinitions.Add(ColDefinition5);
			com.zalvono.ui.ColDefinition ColDefinition6 = new com.zalvono.ui.ColDefinition();
			ColDefinition6.Width = new com.zalvono.ui.GridLength(30, com.zalvono.ui.GridLengthType.DependantPixel);
			gvProducts.ColDefinitions.Add(ColDefinition6);
			com.zalvono.ui.ColDefinition ColDefinition7 = new com.zalvono.ui.ColDefinition();
			ColDefinition7.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
			gvProducts.ColDefinitions.Add(ColDefinition7);
			gvProducts.ClipChildren = true;
			gvProducts.IsLoading = false;
			gvProducts.CloseKeyboardOnTap = true;
			gvProducts.LoadingPerc = 0;
			com.zalvono.ui.Widgets.ImageView ivGPS = new com.zalvono.ui.Widgets.ImageView();
			ivGPS.SuspendLayout();
			ivGPS.Source = null;
			ivGPS.RenderBackColor = null;
			ivGPS.SourceID = "product_gps_off";
			ivGPS.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
			ivGPS.InstanceName = "ivGPS";
			ivGPS.Layout.Width = new System.Nullable<double>(20);
			ivGPS.Layout.Height = new System.Nullable<double>(20);
			ivGPS.ResumeLayout(true);
			gvProducts.Children.Add(ivGPS);
			com.zalvono.ui.Widgets.ImageView ivMicrochip = new com.zalvono.ui.Widgets.ImageView();
			ivMicrochip.SuspendLayout();
			ivMicrochip.Source = null;
			ivMicrochip.RenderBackColor = null;
			ivMicrochip.SourceID = "product_microchip_off";
			ivMicrochip.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
			ivMicrochip.InstanceName = "ivMicrochip";
			ivMicrochip.Layout.Col = 1;
			ivMicrochip.Layout.Width = new System.Nullable<double>(20);
			ivMicrochip.Layout.Height = new System.Nullable<double>(20);
			ivMicrochip.ResumeLayout(true);
			gvProducts.Children.Add(ivMicrochip);
			gvProducts.InstanceName = "gvProducts";
			gvProducts.ResumeLayout(true);
			LinearLayout1.Children.Add(gvProducts);
			LinearLayout1.Layout.Col = 1;
			LinearLayout1.Layout.Margin.Right = 5;
			LinearLayout1.Layout.Margin.Left = 5;
			LinearLayout1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
			LinearLayout1.ResumeLayout(true);
			GridView1.Children.Add(LinearLayout1);
			com.zalvono.ui.Widgets.ImageView ivSelected = new com.zalvono.ui.Widgets.ImageView();
			ivSelected.SuspendLayout();
			ivSelected.Source = new com.zalvono.ui.FileReference();
			ivSelected.RenderBackColor = null;
			ivSelected.SourceID = "selected_icon";
			ivSelected.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
			ivSelected.InstanceName = "ivSelected";
			// ivSelected and ivEdit both sit in column 2; UpdateUI decides which of them is
			// visible.
			ivSelected.Layout.Col = 2;
			ivSelected.Layout.Width = new System.Nullable<double>(18);
			ivSelected.Layout.Height = new System.Nullable<double>(18);
			ivSelected.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
			ivSelected.ResumeLayout(true);
			GridView1.Children.Add(ivSelected);
			com.zalvono.ui.Widgets.ImageView ivEdit = new com.zalvono.ui.Widgets.ImageView();
			ivEdit.SuspendLayout();
			ivEdit.Source = new com.zalvono.ui.FileReference();
			ivEdit.Source.Path = "Resources\\Icons\\arrow_right.png";
			ivEdit.RenderBackColor = null;
			ivEdit.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
			ivEdit.InstanceName = "ivEdit";
			ivEdit.Layout.Col = 2;
			ivEdit.Layout.Width = new System.Nullable<double>(18);
			ivEdit.Layout.Height = new System.Nullable<double>(18);
			ivEdit.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
			ivEdit.ResumeLayout(true);
			GridView1.Children.Add(ivEdit);
			GridView1.Layout.Margin.Top = 15;
			GridView1.Layout.Margin.Right = 15;
			GridView1.Layout.Margin.Bottom = 15;
			GridView1.Layout.Margin.Left = 15;
			GridView1.ResumeLayout(true);
			Panel1.Children.Add(GridView1);
			Panel1.Layout.Margin.Top = 5;
			Panel1.Layout.Margin.Right = 20;
			Panel1.Layout.Margin.Bottom = 5;
			Panel1.Layout.Margin.Left = 20;
			Panel1.Style.ForeColor2 = null;
			Panel1.Style.HintColor = null;
			// Alpha 15 of 255 gives a faint tint of the same 57, 65, 55 colour used for the text;
			// with corner radius 30 the card is drawn rounded.
			Panel1.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			Panel1.Style.Opacity = 1;
			Panel1.Style.CornerRadius = 30;
			Panel1.ResumeLayout(true);
			RootView.Children.Add(Panel1);
			CloseKeyboardOnTap = true;
			IsLoading = false;
			LoadingPerc = 0;
			RootView.ResumeLayout(true);
		}
	}
	
	
	public class rowMergePetProfile_Context : IPropertiesChangeItem
	{
		public PetRenronix Pet;
		public bool ShowSelection;
		public bool IsEditable;

		private bool pSelected;
		public bool Selected
		{
			get
			{
				return pSelected;
			}
			set
			{
				// Same-value assignments return early, so the row redraws only on a real change of
				// Selected.
				if (pSelected == value) return;
				
				pSelected = value;
				// This string is the one the row's PropertiesChanged handler checks for.
				NotifyPropertyChanged("Selected");
			}
		}
	}
}
