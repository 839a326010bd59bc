/*
 * Displays one pet in a list. The DataContext setter subscribes to the pet's PropertiesChanged
 * event and calls UpdateUI, which sets the name and toggles the description or the service alert
 * on the UI thread, then calls LoadPetImage. LoadPetImage asks ImageLoaderManager for a result
 * keyed by the pet's small image URL. It applies a ready bitmap at once, or hooks the completion
 * and error events and starts the download. Handlers for the previous pet and the previous image
 * result are detached before new ones are attached.
 */
namespace com.torverio.mobile
{
	using com.zalvono.ui;
	using com.zalvono.ui.Widgets;
	using System.Collections.Generic;

	/// <summary>
	/// List row bound to a PetRenronix: shows the pet's photo and name, and either the edit hint or
	/// the "service not active" alert. Its fields are looked up by instance name after the view
	/// tree is built, so each name passed to FindViewByInstanceName must match an InstanceName set
	/// in CreateViewComponents.
	/// </summary>
	public class rowPetProfile : CustomWidget {
		/// <summary>
		/// These fields are filled by the constructor's name lookups and point into the tree built
		/// by CreateViewComponents, so they are only usable once the constructor has finished.
		/// </summary>
		protected ImageView ivPetImage;
		protected TextView tvPetName;
		protected TextView tvDescription;
		protected GridView gvServiceAlert;
		protected GridView gvProducts;
		/// <summary>
		/// ivGPS, ivQRTag and ivMicrochip sit inside gvProducts, which UpdateUI sets invisible on
		/// every refresh.
		/// </summary>
		protected ImageView ivGPS;
		protected ImageView ivQRTag;
		protected ImageView ivMicrochip;
		protected TextView tvLost;
		

		/// <summary>
		/// Delegates to AttachEvents; the pet-specific event wiring lives in the DataContext
		/// setter, because it depends on which pet is bound.
		/// </summary>
		public override void OnCreate()
		{
			
			AttachEvents();
		}

		

		private void AttachEvents(){
			
		}

		/// <summary>
		/// The bound pet, null until DataContext is first assigned; UpdateUI and LoadPetImage read
		/// it directly and are only called from here while it is non-null.
		/// </summary>
		private PetRenronix pItem;
		/// <summary>
		/// The image-loader result whose events this row listens to, kept so LoadPetImage can
		/// detach from it before requesting another.
		/// </summary>
		private ILResult pILResult;

		/// <summary>
		/// Binds the row to a PetRenronix; the value is cast directly, so a non-null value of any
		/// other type throws InvalidCastException.
		/// </summary>
		public override object DataContext
		{
			get
			{
				return pItem;
			}
			set
			{
				// Reassigning the same pet returns early, which keeps the handler from being
				// subscribed twice and skips a redundant refresh.
				if (value == pItem)
					return;

				// Unsubscribe from the old pet first, so its later changes no longer redraw this
				// row once it shows another pet.
				if (pItem != null) pItem.PropertiesChanged -= PItem_PropertiesChanged;

				pItem = (PetRenronix)value;

				// Setting null only detaches: UpdateUI is not called, so the row keeps the last
				// pet's name and image.
				if (pItem != null)
				{
					pItem.PropertiesChanged += PItem_PropertiesChanged;
					UpdateUI();
				}
			}
		}

		/// <summary>
		/// Refreshes only when a listed property name is in the change batch. A batch of {"Name"}
		/// triggers UpdateUI once, several listed names in one batch still cause a single refresh,
		/// and a batch of unlisted names does nothing.
		/// </summary>
		private void PItem_PropertiesChanged(object sender, List<string> properties)
		{
			if (properties.Contains("RenronixID") ||
				properties.Contains("ImageID") ||
				properties.Contains("ImageCloudURL") ||
				properties.Contains("Name") ||
				properties.Contains("ServiceState") ||
				properties.Contains("LostReportID") ||
				properties.Contains("Microchip"))
			{

				UpdateUI();
				
			}
		}

		/// <summary>
		/// Text and visibility changes are posted to the UI thread, but LoadPetImage runs on the
		/// caller's thread and posts its own UI updates.
		/// </summary>
		private void UpdateUI()
		{
			RunOnUIThread(() =>
			{
				tvPetName.Text = pItem.Name;
				// The products grid is hidden on every refresh regardless of the pet.
				gvProducts.Layout.Visibility = Visibility.Invisible;
				// Exactly one of tvDescription and gvServiceAlert ends up visible: a pet with
				// BlockNewActionForSubscription true shows the alert, otherwise the edit hint.
				if (pItem.BlockNewActionForSubscription) {
					tvDescription.Layout.Visibility = Visibility.Invisible;
					gvServiceAlert.Layout.Visibility = Visibility.Visible;
				} else {
					tvDescription.Layout.Visibility = Visibility.Visible;
					gvServiceAlert.Layout.Visibility = Visibility.Invisible;
				}
			});

			LoadPetImage();
		}

		/// <summary>
		/// Resolves the pet's thumbnail through ImageLoaderManager, falling back to the default
		/// image when the pet has none.
		/// </summary>
		private void LoadPetImage()
		{
			// Detach from the previous result first; otherwise a slow download for an earlier pet
			// could finish later and overwrite this pet's photo.
			if (pILResult != null)
			{
				pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
				pILResult.OnDownloadError -= pILResult_OnDownloadError;
			}

			// The loader is obtained per ParentView, so while the row has no parent no image work
			// is done and the current image stays.
			if (ParentView != null)
			{
				// ImageID 0 means no image: the default picture is shown and no download is
				// requested, while pILResult still refers to the old, now detached result.
				if (pItem.ImageID == 0)
				{
					RunOnUIThread(() =>
					{
						// Clearing SourceID first means the next assignment always differs from
						// the current value, even when the default ID was already set.
						ivPetImage.SourceID = "";
						ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;
					});

					return;
				}
				else
				{
					// Requests the "small" variant of the URL built by ViewHelper.PetImageUrl2 for
					// this pet.
					pILResult = ImageLoaderManager.GetInstance(ParentView)
							 .GetILResult(ViewHelper.PetImageUrl2(pItem, "small"));
				}

				// A result already in the Ready state is applied immediately, without subscribing
				// or starting it.
				if (pILResult.State == CurrentState.Ready)
				{
					RunOnUIThread(() =>
					{
						ivPetImage.SetBitmap(pILResult.Resource);
					});
				}
				else
				{
					// Handlers are attached before Start, so a completion or error raised during
					// Start is not missed.
					pILResult.OnCompletationEvent += pILResult_OnCompletationEvent;
					pILResult.OnDownloadError += pILResult_OnDownloadError;
					pILResult.Start();

				}
			}
		}

		/// <summary>
		/// On failure the image falls back to the "default_pet" resource, cleared first as in
		/// LoadPetImage, and a message goes to the console.
		/// </summary>
		private void pILResult_OnDownloadError(ILResult result, System.Exception ex)
		{
			RunOnUIThread(() =>
			{
				ivPetImage.SourceID = "";
				ivPetImage.SourceID = "default_pet";
			});

			System.Console.WriteLine("viewPetRenronix - Error downloading pet image.");
		}

		/// <summary>
		/// Uses the bitmap of the result passed in; only the result currently held in pILResult is
		/// subscribed, because LoadPetImage detaches older ones.
		/// </summary>
		private void pILResult_OnCompletationEvent(ILResult result)
		{
			RunOnUIThread(() =>
			{
				ivPetImage.SetBitmap(result.Resource);
			});
		}




		/// <summary>
		/// CreateViewComponents must run first, because each lookup below searches the tree it
		/// builds.
		/// </summary>
		public rowPetProfile() {
			CreateViewComponents();
			ivPetImage = this.FindViewByInstanceName<ImageView>("ivPetImage");
			tvPetName = this.FindViewByInstanceName<TextView>("tvPetName");
			tvDescription = this.FindViewByInstanceName<TextView>("tvDescription");
			gvServiceAlert = this.FindViewByInstanceName<GridView>("gvServiceAlert");
			gvProducts = this.FindViewByInstanceName<GridView>("gvProducts");
			ivGPS = this.FindViewByInstanceName<ImageView>("ivGPS");
			ivQRTag = this.FindViewByInstanceName<ImageView>("ivQRTag");
			ivMicrochip = this.FindViewByInstanceName<ImageView>("ivMicrochip");
			tvLost = this.FindViewByInstanceName<TextView>("tvLost");
		}
	
		/// <summary>
		/// Builds the row in code: a rounded, faintly tinted panel holding a three-column grid.
		/// Every widget's properties are set between its SuspendLayout and ResumeLayout(true)
		/// calls, and each child is resumed before it is added to its parent.
		/// </summary>
		private void CreateViewComponents() {
			RootView.SuspendLayout();
			this.DesignOptions = new iViewDesignOptions() {
				LayoutName="<Row>",
				DesignWidth=350,
				DesignHeight=0,
				DesignOrientation="Portrait",
			};
			this.IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			this.Style.ForeColor2 = null;
			this.Style.HintColor = null;
			this.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			this.Style.Opacity = (double)1;
			this.RootView.ClipChildren = true;
			this.RootView.IsLoading = false;
			this.RootView.CloseKeyboardOnTap = true;
			this.RootView.LoadingPerc = (double)0;
			
				Panel child1 = new Panel();
				child1.SuspendLayout();
				child1.ClipChildren = true;
				child1.IsLoading = false;
				child1.CloseKeyboardOnTap = true;
				child1.LoadingPerc = (double)0;
		
					GridView child1_1 = new GridView();
					child1_1.SuspendLayout();
					child1_1.ShowCellGrid = false;
			
							ColDefinition child1_1_0 = new ColDefinition();
							// Column widths: 50 fits the 50x50 photo, Star takes the remaining
							// width and 24 holds the 18x18 arrow. At the 350 design width, with 20
							// side margins on the panel and 15 on the grid, the middle column gets
							// 350 - 40 - 30 - 50 - 24 = 206.
							child1_1_0.Width = new GridLength((double)50, GridLengthType.DependantPixel);
							child1_1.ColDefinitions.Add(child1_1_0);
					
							ColDefinition child1_1_1 = new ColDefinition();
							child1_1_1.Width = new GridLength((double)1, GridLengthType.Star);
							child1_1.ColDefinitions.Add(child1_1_1);
					
							ColDefinition child1_1_2 = new ColDefinition();
							child1_1_2.Width = new GridLength((double)24, GridLengthType.DependantPixel);
							child1_1.ColDefinitions.Add(child1_1_2);
					child1_1.ClipChildren = true;
					child1_1.IsLoading = false;
					child1_1.CloseKeyboardOnTap = true;
					child1_1.LoadingPerc = (double)0;
			
						ImageView child1_1_child1 = new ImageView();
						child1_1_child1.SuspendLayout();
						child1_1_child1.Source = null;
						child1_1_child1.RenderBackColor = null;
						child1_1_child1.SourceID = "default_pet";
						child1_1_child1.ScaleMode = enumScaleMode.smCrop;
						// Cropped into a circle; this is the view whose image LoadPetImage
						// replaces.
						child1_1_child1.MaskMode = enumMaskMode.mmCircle;
						child1_1_child1.InstanceName = "ivPetImage";
						child1_1_child1.Layout.Width = (double?)(double)50;
						child1_1_child1.Layout.Height = (double?)(double)50;
						child1_1_child1.ResumeLayout(true);
						child1_1.Children.Add(child1_1_child1);
				
						LinearLayout child1_1_child2 = new LinearLayout();
						child1_1_child2.SuspendLayout();
						child1_1_child2.ClipChildren = true;
						child1_1_child2.Orientation = Orientation.Vertical;
						child1_1_child2.IsLoading = false;
						child1_1_child2.CloseKeyboardOnTap = true;
						child1_1_child2.LoadingPerc = (double)0;
				
							TextView child1_1_child2_0 = new TextView();
							child1_1_child2_0.SuspendLayout();
							// Placeholder text that UpdateUI overwrites with the pet's name.
							child1_1_child2_0.Text = "Your pet";
							child1_1_child2_0.InstanceName = "tvPetName";
							child1_1_child2_0.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
							child1_1_child2_0.Style.ForeColor2 = null;
							child1_1_child2_0.Style.HintColor = null;
							child1_1_child2_0.Style.Opacity = (double)1;
							child1_1_child2_0.Style.FontSize = (int?)12;
							child1_1_child2_0.ResumeLayout(true);
							child1_1_child2.Children.Add(child1_1_child2_0);
					
							Panel child1_1_child2_1 = new Panel();
							child1_1_child2_1.SuspendLayout();
							child1_1_child2_1.ClipChildren = true;
							child1_1_child2_1.IsLoading = false;
							child1_1_child2_1.CloseKeyboardOnTap = true;
							child1_1_child2_1.LoadingPerc = (double)0;
					
								TextView child1_1_child2_1_child1 = new TextView();
								child1_1_child2_1_child1.SuspendLayout();
								// Marked MultiLanguage, unlike the tvPetName placeholder above;
								// the alert and lost texts below are marked the same way.
								child1_1_child2_1_child1.Text = "evo_view_and_edit_pet";
								child1_1_child2_1_child1.NoWrap = false;
								child1_1_child2_1_child1.AutoSize = false;
								child1_1_child2_1_child1.MultiLanguage = true;
								child1_1_child2_1_child1.InstanceName = "tvDescription";
								// Alpha 160 of 255 makes the hint a translucent version of the
								// name's color.
								child1_1_child2_1_child1.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
								child1_1_child2_1_child1.Style.ForeColor2 = null;
								child1_1_child2_1_child1.Style.HintColor = null;
								child1_1_child2_1_child1.Style.Opacity = (double)1;
								child1_1_child2_1_child1.Style.TextAlignment = TextAlignment.Left;
								child1_1_child2_1_child1.Style.FontSize = (int?)7;
								child1_1_child2_1_child1.ResumeLayout(true);
								child1_1_child2_1.Children.Add(child1_1_child2_1_child1);
						
								GridView child1_1_child2_1_child2 = new GridView();
								child1_1_child2_1_child2.SuspendLayout();
								child1_1_child2_1_child2.ShowCellGrid = false;
						
										ColDefinition child1_1_child2_1_child2_0 = new ColDefinition();
										child1_1_child2_1_child2_0.Width = new GridLength((double)14, GridLengthType.DependantPixel);
										child1_1_child2_1_child2.ColDefinitions.Add(child1_1_child2_1_child2_0);
								
										ColDefinition child1_1_child2_1_child2_1 = new ColDefinition();
										child1_1_child2_1_child2_1.Width = new GridLength((double)1, GridLengthType.Star);
										child1_1_child2_1_child2.ColDefinitions.Add(child1_1_child2_1_child2_1);
								child1_1_child2_1_child2.ClipChildren = true;
								child1_1_child2_1_child2.IsLoading = false;
								child1_1_child2_1_child2.CloseKeyboardOnTap = true;
								child1_1_child2_1_child2.LoadingPerc = (double)0;
						
									// A 10x10 circle in the 14 wide first column, in the same
									// color as the alert text placed beside it in column 1.
									Circle child1_1_child2_1_child2_child1 = new Circle();
									child1_1_child2_1_child2_child1.SuspendLayout();
									child1_1_child2_1_child2_child1.ShowShadow = false;
									child1_1_child2_1_child2_child1.OuterRay = 100;
									child1_1_child2_1_child2_child1.InnerRay = 0;
									child1_1_child2_1_child2_child1.Layout.Width = (double?)(double)10;
									child1_1_child2_1_child2_child1.Layout.Height = (double?)(double)10;
									child1_1_child2_1_child2_child1.Style.ForeColor = new ARGBColor(255, 221, 100, 85);
									child1_1_child2_1_child2_child1.Style.ForeColor2 = null;
									child1_1_child2_1_child2_child1.Style.HintColor = null;
									child1_1_child2_1_child2_child1.Style.BackColor = new ARGBColor(255, 221, 100, 85);
									child1_1_child2_1_child2_child1.Style.Opacity = (double)1;
									child1_1_child2_1_child2_child1.ResumeLayout(true);
									child1_1_child2_1_child2.Children.Add(child1_1_child2_1_child2_child1);
							
									TextView child1_1_child2_1_child2_child2 = new TextView();
									child1_1_child2_1_child2_child2.SuspendLayout();
									child1_1_child2_1_child2_child2.Text = "service_not_active";
									child1_1_child2_1_child2_child2.NoWrap = false;
									child1_1_child2_1_child2_child2.AutoSize = false;
									child1_1_child2_1_child2_child2.MultiLanguage = true;
									child1_1_child2_1_child2_child2.InstanceName = "";
									child1_1_child2_1_child2_child2.Layout.Col = 1;
									child1_1_child2_1_child2_child2.Style.ForeColor = new ARGBColor(255, 221, 100, 85);
									child1_1_child2_1_child2_child2.Style.ForeColor2 = null;
									child1_1_child2_1_child2_child2.Style.HintColor = null;
									child1_1_child2_1_child2_child2.Style.Opacity = (double)1;
									child1_1_child2_1_child2_child2.Style.TextAlignment = TextAlignment.Left;
									child1_1_child2_1_child2_child2.Style.FontSize = (int?)7;
									child1_1_child2_1_child2_child2.Style.FontWeight = enumFontWeights.fwBold;
									child1_1_child2_1_child2_child2.ResumeLayout(true);
									child1_1_child2_1_child2.Children.Add(child1_1_child2_1_child2_child2);
							child1_1_child2_1_child2.InstanceName = "gvServiceAlert";
							// Starts invisible, so the description is the visible line until the
							// first UpdateUI.
							child1_1_child2_1_child2.Layout.Visibility = Visibility.Invisible;
							child1_1_child2_1_child2.ResumeLayout(true);
							child1_1_child2_1.Children.Add(child1_1_child2_1_child2);
					
								GridView child1_1_child2_1_child3 = new GridView();
								child1_1_child2_1_child3.SuspendLayout();
								child1_1_child2_1_child3.ShowCellGrid = false;
						
										ColDefinition child1_1_child2_1_child3_0 = new ColDefinition();
										// Three 30 wide columns; the icons are added in the order
										// GPS, QR tag, microchip, but placed GPS in column 0,
										// microchip in 1 and QR tag in 2.
										child1_1_child2_1_child3_0.Width = new GridLength((double)30, GridLengthType.DependantPixel);
										child1_1_child2_1_child3.ColDefinitions.Add(child1_1_child2_1_child3_0);
								
										ColDefinition child1_1_child2_1_child3_1 = new ColDefinition();
										child1_1_child2_1_child3_1.Width = new GridLength((double)30, GridLengthType.DependantPixel);
										child1_1_child2_1_child3.ColDefinitions.Add(child1_1_child2_1_child3_1);
								
										ColDefinition child1_1_child2_1_child3_2 = new ColDefinition();
										child1_1_child2_1_child3_2.Width = new GridLength((double)30, GridLengthType.DependantPixel);
										child1_1_child2_1_child3.ColDefinitions.Add(child1_1_child2_1_child3_2);
								child1_1_child2_1_child3.ClipChildren = true;
								child1_1_child2_1_child3.IsLoading = false;
								child1_1_child2_1_child3.CloseKeyboardOnTap = true;
								child1_1_child2_1_child3.LoadingPerc = (double)0;
						
									ImageView child1_1_child2_1_child3_child1 = new ImageView();
									child1_1_child2_1_child3_child1.SuspendLayout();
									child1_1_child2_1_child3_child1.Source = null;
									child1_1_child2_1_child3_child1.RenderBackColor = null;
									child1_1_child2_1_child3_child1.SourceID = "product_gps_off";
									child1_1_child2_1_child3_child1.ScaleMode = enumScaleMode.smScale;
									child1_1_child2_1_child3_child1.InstanceName = "ivGPS";
									child1_1_child2_1_child3_child1.Layout.Width = (double?)(double)20;
									child1_1_child2_1_child3_child1.Layout.Height = (double?)(double)20;
									child1_1_child2_1_child3_child1.ResumeLayout(true);
									child1_1_child2_1_child3.Children.Add(child1_1_child2_1_child3_child1);
							
									ImageView child1_1_child2_1_child3_child2 = new ImageView();
									child1_1_child2_1_child3_child2.SuspendLayout();
									child1_1_child2_1_child3_child2.Source = null;
									child1_1_child2_1_child3_child2.RenderBackColor = null;
									child1_1_child2_1_child3_child2.SourceID = "product_qrtag_off";
									child1_1_child2_1_child3_child2.ScaleMode = enumScaleMode.smScale;
									child1_1_child2_1_child3_child2.InstanceName = "ivQRTag";
									child1_1_child2_1_child3_child2.Layout.Col = 2;
									child1_1_child2_1_child3_child2.Layout.Width = (double?)(double)20;
									child1_1_child2_1_child3_child2.Layout.Height = (double?)(double)20;
									// The QR tag icon is hidden on its own as well as through its
									// grid, which also starts invisible.
									child1_1_child2_1_child3_child2.Layout.Visibility = Visibility.Invisible;
									child1_1_child2_1_child3_child2.ResumeLayout(true);
									child1_1_child2_1_child3.Children.Add(child1_1_child2_1_child3_child2);
							
									ImageView child1_1_child2_1_child3_child3 = new ImageView();
									child1_1_child2_1_child3_child3.SuspendLayout();
									child1_1_child2_1_child3_child3.Source = null;
									child1_1_child2_1_child3_child3.RenderBackColor = null;
									child1_1_child2_1_child3_child3.SourceID = "product_microchip_off";
									child1_1_child2_1_child3_child3.ScaleMode = enumScaleMode.smScale;
									child1_1_child2_1_child3_child3.InstanceName = "ivMicrochip";
									child1_1_child2_1_child3_child3.Layout.Col = 1;
									child1_1_child2_1_child3_child3.Layout.Width = (double?)(double)20;
									child1_1_child2_1_child3_child3.Layout.Height = (double?)(double)20;
									child1_1_child2_1_child3_child3.ResumeLayout(true);
									child1_1_child2_1_child3.Children.Add(child1_1_child2_1_child3_child3);
							child1_1_child2_1_child3.InstanceName = "gvProducts";
							child1_1_child2_1_child3.Layout.Visibility = Visibility.Invisible;
							child1_1_child2_1_child3.ResumeLayout(true);
							child1_1_child2_1.Children.Add(child1_1_child2_1_child3);
					child1_1_child2_1.ResumeLayout(true);
					child1_1_child2.Children.Add(child1_1_child2_1);
					child1_1_child2.Layout.Col = 1;
					child1_1_child2.Layout.Margin.Right = (double)5;
					child1_1_child2.Layout.Margin.Left = (double)5;
					child1_1_child2.Layout.VerticalAlignment = VerticalAlignment.Center;
					child1_1_child2.ResumeLayout(true);
					child1_1.Children.Add(child1_1_child2);
			
					// Shares column 1 with the text stack but is right-aligned, vertically
					// centered and starts invisible.
					TextView child1_1_child3 = new TextView();
					child1_1_child3.SuspendLayout();
					child1_1_child3.Text = "lost_pet";
					child1_1_child3.TextCase = enumTextCase.tcUpper;
					child1_1_child3.NoWrap = false;
					child1_1_child3.MultiLanguage = true;
					child1_1_child3.InstanceName = "tvLost";
					child1_1_child3.Layout.Col = 1;
					child1_1_child3.Layout.MinWidth = (double?)(double)60;
					child1_1_child3.Layout.Height = (double?)(double)28;
					child1_1_child3.Layout.Padding.Top = (double)3;
					child1_1_child3.Layout.Padding.Right = (double)10;
					child1_1_child3.Layout.Padding.Bottom = (double)3;
					child1_1_child3.Layout.Padding.Left = (double)10;
					child1_1_child3.Layout.Visibility = Visibility.Invisible;
					child1_1_child3.Layout.HorizontalAlignment = HorizontalAlignment.Right;
					child1_1_child3.Layout.VerticalAlignment = VerticalAlignment.Center;
					child1_1_child3.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
					child1_1_child3.Style.ForeColor2 = null;
					child1_1_child3.Style.HintColor = null;
					// White text on a rounded badge with radius 8, 10 horizontal and 3 vertical
					// padding and a minimum width of 60.
					child1_1_child3.Style.BackColor = new ARGBColor(255, 200, 8, 45);
					child1_1_child3.Style.Opacity = (double)1;
					child1_1_child3.Style.TextAlignment = TextAlignment.Center;
					child1_1_child3.Style.FontSize = (int?)7;
					child1_1_child3.Style.CornerRadius = 8;
					child1_1_child3.ResumeLayout(true);
					child1_1.Children.Add(child1_1_child3);
			
					ImageView child1_1_child4 = new ImageView();
					child1_1_child4.SuspendLayout();
					// The arrow comes from a file path rather than a SourceID and sits in the 24
					// wide column 2.
					child1_1_child4.Source = new FileReference();
					child1_1_child4.Source.Path = "Resources\\Icons\\arrow_right.png";
					child1_1_child4.RenderBackColor = null;
					child1_1_child4.ScaleMode = enumScaleMode.smScale;
					child1_1_child4.Layout.Col = 2;
					child1_1_child4.Layout.Width = (double?)(double)18;
					child1_1_child4.Layout.Height = (double?)(double)18;
					child1_1_child4.ResumeLayout(true);
					child1_1.Children.Add(child1_1_child4);
					child1_1.Layout.Margin.Top = (double)15;
					child1_1.Layout.Margin.Right = (double)15;
					child1_1.Layout.Margin.Bottom = (double)15;
					child1_1.Layout.Margin.Left = (double)15;
					child1_1.ResumeLayout(true);
					child1.Children.Add(child1_1);
					child1.Layout.Margin.Top = (double)5;
					child1.Layout.Margin.Right = (double)20;
					child1.Layout.Margin.Bottom = (double)5;
					child1.Layout.Margin.Left = (double)20;
					child1.Style.ForeColor2 = null;
					child1.Style.HintColor = null;
					// Alpha 15 gives the panel a faint tint of the text color, and CornerRadius 30
					// rounds it into a card.
					child1.Style.BackColor = new ARGBColor(15, 57, 65, 55);
					child1.Style.Opacity = (double)1;
					child1.Style.CornerRadius = 30;
					child1.ResumeLayout(true);
					RootView.Children.Add(child1);
			this.RootView.Style.ForeColor2 = null;
			this.RootView.Style.HintColor = null;
			this.RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			this.RootView.Style.Opacity = (double)1;
			this.CloseKeyboardOnTap = true;
			this.IsLoading = false;
			this.LoadingPerc = (double)0;
			// The root resumes layout last, only after the whole tree is attached.
			RootView.ResumeLayout(true);
		}
	}
}
