/*
 * Builds, in code, a breed picker page, a registration result page and the row used by the
 * picker's list. addNewRenronix3 filters the client's available breeds by a kind and optional
 * text, and lets the user mark one row. addNewRenronix4 shows texts for a registered product,
 * opens a service or payment page, and can refresh to re-read the payment state. Each widget
 * builds its view tree in CreateViewComponents and then finds its controls by InstanceName in the
 * constructor, so those strings must match. RowBreed_Item objects are bound to rowBreed rows, and
 * a row repaints through the item's SelectionChanged event. OnCreate fetches the KMClient that
 * searches and refreshes read, so it has to run before them.
 */
using System; 

using System.Collections.Generic;

using System.Linq;


using System.Xml.Serialization;

using com.zalvono.ui;

using com.zalvono.ui.Widgets;


using System.IO;



namespace com.torverio.mobile

{
	/// <summary>
	/// Breed picker page. Callers set SelectedKind, and the search box or icon runs Search. Tapping
	/// a row marks it and stores its Breed in SelectedBreed, and CanGoToNextPage holds the page
	/// until a breed is chosen.
	/// </summary>
	public class addNewRenronix3 : CustomWidget
	{
		
		/// <summary>
		/// Assigned in OnCreate. Search reads AvailableBreeds through it, so no search can run
		/// before OnCreate.
		/// </summary>
		private KMClient pKMClient;

		/// <summary>
		/// Search replaces it with a fresh list each time and hands it to lvBreed as ItemsSource.
		/// OnStart sets it to an empty list, so nothing shows before the first search.
		/// </summary>
		private List<RowBreed_Item> SearchBreedList;

		/// <summary>
		/// Kept so that the previously tapped item can be unmarked when another row is tapped,
		/// which leaves a single marked row.
		/// </summary>
		private RowBreed_Item pLastSeclectedItem;



		/// <summary>
		/// These four fields are filled by name lookup in the constructor, after
		/// CreateViewComponents has created views with the same InstanceName values.
		/// </summary>
		protected TextBox tbSearch;

		protected ImageView ivSearch;

		protected ListView lvBreed;

		protected Panel panelLoading;



		/// <summary>
		/// Null until a row is tapped. Each Search resets it to null, so a new search always
		/// requires a fresh choice.
		/// </summary>
		[XmlIgnore] public Breed SelectedBreed { get; private set; }

		/// <summary>
		/// The getter is private, so callers can only set it. Its ID filters the breeds, and both
		/// input handlers pass it straight to Search, so it has to be set before the user types or
		/// taps the icon.
		/// </summary>
		[XmlIgnore] public Kind SelectedKind { private get; set; }



		public addNewRenronix3()
		{
			// The lookups below can only find controls after this call has built them.
			CreateViewComponents();

			tbSearch = this.FindViewByInstanceName<TextBox>("tbSearch");
			ivSearch = this.FindViewByInstanceName<ImageView>("ivSearch");
			lvBreed = this.FindViewByInstanceName<ListView>("lvBreed");
			panelLoading = this.FindViewByInstanceName<Panel>("panelLoading");
		}



		/// <summary>
		/// Builds a fixed portrait layout: a three-row grid holding the header, the search bar and
		/// the breed list, plus a hidden loading panel added to RootView after the grid.
		/// </summary>
		private void CreateViewComponents()
		{
			RootView.SuspendLayout();

			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";

			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;

			//Contenedor principal
			GridView gridMain = new GridView();
			gridMain.SuspendLayout();
			// Row 0 sizes to the header, row 1 is 35 dependant pixels for the search bar, and row
			// 2 takes the remaining height for the list.
			gridMain.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridLengthType.Auto) });
			gridMain.RowDefinitions.Add(new RowDefinition { Height = new GridLength(35d, GridLengthType.DependantPixel) });
			gridMain.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1d, GridLengthType.Star) });
			gridMain.ShowCellGrid = false;

			//Título
			TextView tvHeader = new TextView();
			tvHeader.SuspendLayout();
			// The text is a key string like those passed to CommonGetTText elsewhere, and
			// MultiLanguage is set for it.
			tvHeader.Text = "select_breed_upcase";
			tvHeader.MultiLanguage = true;
			tvHeader.Layout.Margin.Right = 20d;
			tvHeader.Layout.Margin.Left = 20d;
			tvHeader.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			tvHeader.Style.ForeColor2 = null;
			tvHeader.Style.HintColor = null;
			tvHeader.Style.Opacity = 1d;
			tvHeader.Style.FontSize = 7;
			tvHeader.ResumeLayout(true);
			gridMain.Children.Add(tvHeader);

			//Barra de búsqueda
			GridView gridSearch = new GridView();
			gridSearch.SuspendLayout();
			gridSearch.ShowCellGrid = false;
			// The text box takes the remaining width, and the icon sits in a fixed 30-unit second
			// column (Layout.Col = 1).
			gridSearch.ColDefinitions.Add(new ColDefinition { Width = new GridLength(1d, GridLengthType.Star) });
			gridSearch.ColDefinitions.Add(new ColDefinition { Width = new GridLength(30d, GridLengthType.DependantPixel) });

			TextBox searchBox = new TextBox();
			searchBox.SuspendLayout();
			searchBox.Text = "";
			searchBox.IconVisible = true;
			searchBox.IconSource = null;
			searchBox.NoWrap = true;
			searchBox.IsPassword = false;
			searchBox.HideKeyboard = false;
			searchBox.MultiLine = false;
			searchBox.HintMultilanguage = false;
			searchBox.InputType = enumInputType.itText;
			searchBox.InstanceName = "tbSearch";
			searchBox.Style.BorderColor = new ARGBColor(255, 229, 225, 220);
			searchBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			searchBox.Style.ForeColor2 = new ARGBColor(0, 0, 0, 0);
			searchBox.Style.HintColor = new ARGBColor(255, 229, 225, 220);
			searchBox.Style.Opacity = 1d;
			searchBox.Style.BorderWidth = new Thickness();
			// Only the bottom border width is assigned.
			searchBox.Style.BorderWidth.Bottom = 1d;
			searchBox.ResumeLayout(true);
			gridSearch.Children.Add(searchBox);

			ImageView searchIcon = new ImageView();
			searchIcon.SuspendLayout();
			searchIcon.Source = new FileReference();
			searchIcon.Source.Path = "Resources\\Icons\\search.png";
			searchIcon.RenderBackColor = null;
			searchIcon.ScaleMode = enumScaleMode.smScale;
			searchIcon.InstanceName = "ivSearch";
			searchIcon.Layout.Col = 1;
			searchIcon.Layout.Width = 26;
			searchIcon.Layout.Height = 26;
			searchIcon.ResumeLayout(true);
			gridSearch.Children.Add(searchIcon);

			gridSearch.Layout.Row = 1;
			gridSearch.Layout.Margin.Right = 20d;
			gridSearch.Layout.Margin.Left = 20d;
			gridSearch.ResumeLayout(true);
			gridMain.Children.Add(gridSearch);

			//Lista de razas
			ListView breedList = new ListView();
			breedList.SuspendLayout();
			breedList.PlayAudioTickOnRowChange = false;
			breedList.ViewType = enumListViewType.lvtList;
			breedList.InstanceName = "lvBreed";
			breedList.Layout.Row = 2;
			breedList.ResumeLayout(true);
			gridMain.Children.Add(breedList);

			gridMain.Layout.Margin.Top = 20d;
			gridMain.Layout.Margin.Bottom = 20d;
			gridMain.ResumeLayout(true);
			RootView.Children.Add(gridMain);

			//Panel de carga
			Panel loadingPanel = new Panel();
			loadingPanel.SuspendLayout();

			Panel loaderBox = new Panel();
			loaderBox.SuspendLayout();

			SpriteView loaderSprite = new SpriteView();
			loaderSprite.SuspendLayout();
			loaderSprite.Source = new FileReference();
			loaderSprite.Source.Path = "Resources\\Dialogs\\loader_strip.png";
			loaderSprite.ScaleMode = enumScaleMode.smNone;
			// In the strip each frame is 194 by 194, with 120 frames laid out 9 per row. That
			// makes 14 rows: 13 full rows and a last row of 3 frames. The sprite's layout box is
			// 80 by 80 inside the 100 by 100 white box.
			loaderSprite.SpriteWidth = 194;
			loaderSprite.SpriteHeight = 194;
			loaderSprite.Loop = true;
			loaderSprite.StartOnLoad = true;
			loaderSprite.SpriteFrames = 120;
			loaderSprite.SpriteFramesPerRow = 9;
			loaderSprite.SpriteMultiRow = true;
			loaderSprite.Layout.Width = 80;
			loaderSprite.Layout.Height = 80;
			loaderSprite.ResumeLayout(true);
			loaderBox.Children.Add(loaderSprite);

			loaderBox.Layout.Width = 100;
			loaderBox.Layout.Height = 100;
			loaderBox.Style.BorderColor = new ARGBColor(255, 229, 225, 220);
			loaderBox.Style.ForeColor2 = null;
			loaderBox.Style.HintColor = null;
			loaderBox.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			loaderBox.Style.Opacity = 1d;
			loaderBox.Style.CornerRadius = 20;
			loaderBox.ResumeLayout(true);
			loadingPanel.Children.Add(loaderBox);

			loadingPanel.InstanceName = "panelLoading";
			// Starts invisible; StartLoader and StopLoader toggle it around each Search. The ARGB
			// alpha of 30 out of 255 gives only a faint backdrop.
			loadingPanel.Layout.Visibility = Visibility.Invisible;
			loadingPanel.Style.ForeColor2 = null;
			loadingPanel.Style.HintColor = null;
			loadingPanel.Style.BackColor = new ARGBColor(30, 57, 65, 55);
			loadingPanel.Style.Opacity = 1d;
			loadingPanel.ResumeLayout(true);
			RootView.Children.Add(loadingPanel);

			RootView.ResumeLayout(true);
		}



		public override void OnCreate()
		{
			// Search depends on this client, and the handlers hooked below are what call Search.
			pKMClient = KMCore.GetClient();

			AttachEvents();
		}



		private void AttachEvents()
		{
			// Registers the row control type so the list can create rowBreed views for the items
			// that OnItemTemplateSelection maps to it.
			lvBreed.Register(typeof(rowBreed));

			lvBreed.OnItemTemplateSelection += LvBreed_OnItemTemplateSelection;

			lvBreed.SelectedItemChanged += LvBreed_SelectedItemChanged;

			ivSearch.Click += IvSearch_Click;

			// Every Text change runs a full Search, so the list refilters as the user types; the
			// icon click repeats the same search.
			tbSearch.PropertyChanged += TbSearch_PropertyChanged;
		}



		private void TbSearch_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// PropertyChanged is raised for any property, and only Text changes lead to a search.
			if (e.PropertyName == "Text")
			{
				Search(tbSearch.Text, SelectedKind);
			}
		}



		private void IvSearch_Click(object sender, EventArgs e)
		{
			Search(tbSearch.Text, SelectedKind);
		}



		/// <summary>
		/// Turns a tap into a checkmark: the previous item is unmarked, the tapped one is marked,
		/// and its Breed is stored. The list's own SelectedItem is then cleared, so tapping the
		/// same row again raises this event again. If clearing it re-enters this handler, null
		/// fails both checks and nothing changes.
		/// </summary>
		private void LvBreed_SelectedItemChanged(object sender, System.EventArgs e)
		{
			if (lvBreed.SelectedItem is RowBreed_Item)
			{
				// Unmarking fires the old item's SelectionChanged so its row hides the checkmark.
				// Tapping the same row again sets it to false and then true, and it ends marked.
				if (pLastSeclectedItem != null) {
					pLastSeclectedItem.IsSelected = false;
				}

				RowBreed_Item iItem = (RowBreed_Item)lvBreed.SelectedItem;

				pLastSeclectedItem = iItem;

				pLastSeclectedItem.IsSelected = true;

				SelectedBreed = pLastSeclectedItem.BreedItem;
			}

			if (lvBreed.SelectedItem != null)
			{
				lvBreed.SelectedItem = null;
			}
		}



		/// <summary>
		/// Maps RowBreed_Item data to the rowBreed control. The event is marked handled for any
		/// item, so other data keeps whatever ControlType the args already held.
		/// </summary>
		private void LvBreed_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
		{
			if (e.DataContext is RowBreed_Item)
			{
				e.ControlType = typeof(rowBreed);
			}

			e.Handled = true;
		}



		public override void OnStart()
		{
			// Runs on each start, so the list is empty again until the next Search.
			SearchBreedList = new List<RowBreed_Item>();

			lvBreed.ItemsSource = SearchBreedList;
		}



		public override void OnResume()
		{
			//La función OnResume se puede llamar cuando el elemento cambie, si queremos
			//que este control se actualice cada vez que es visualizad tenemos que colocar
			//la rutina de onresume en el método OnStart
		}

		

		/// <summary>
		/// Both loader methods post their work to the UI thread through RunOnUIThread instead of
		/// touching the views directly.
		/// </summary>
		public void StartLoader()
		{
			RunOnUIThread(new Action(() =>
			{
				panelLoading.Layout.Visibility = Visibility.Visible;
			}));
		}



		public void StopLoader()
		{
			RunOnUIThread(new Action(() =>
			{
				panelLoading.Layout.Visibility = Visibility.Invisible;

				// Redraws the list after Search has swapped its ItemsSource.
				lvBreed.Invalidate();

			}));
		}


		/// <summary>
		/// Rebuilds the list from the client's AvailableBreeds, keeping every breed whose kindID
		/// equals the kind's ID. When Text is not blank, it also keeps only names that contain
		/// Text, with both sides lowercased and trimmed. New items start unmarked. The SelectedKind
		/// parameter hides the property of the same name inside this method.
		/// </summary>
		public void Search(string Text, Kind SelectedKind)
		{
			StartLoader();

			SelectedBreed = null;


			//Seleccionamos el item de la razas
			if (string.IsNullOrEmpty(Text.Trim()))
			{
				SearchBreedList = new List<RowBreed_Item>();

				for (int n = 0; n < pKMClient.KMEnviroments.AvailableBreeds.Count; n++)
				{
					Breed iBreed = pKMClient.KMEnviroments.AvailableBreeds[n];

					if(iBreed.kindID == SelectedKind.ID)
					{
						SearchBreedList.Add(new RowBreed_Item(iBreed, false));
					}
				}
			}
			else
			{
				SearchBreedList = new List<RowBreed_Item>();

				for (int n = 0; n < pKMClient.KMEnviroments.AvailableBreeds.Count; n++)
				{
					Breed iBreed = pKMClient.KMEnviroments.AvailableBreeds[n];

					// For example, Text " LAB " becomes "lab", so a breed "Labrador" with the same
					// kindID is kept, while one with a different kindID or the name "Poodle" is
					// dropped.
					if (iBreed.kindID == SelectedKind.ID && iBreed.Name.ToLower().Trim().Contains(Text.ToLower().Trim()))
					{
						SearchBreedList.Add(new RowBreed_Item(iBreed, false));
					}
				}
			}


			//Actualizamos la lista
			lvBreed.ItemsSource = SearchBreedList;

			StopLoader();
		}

		/// <summary>
		/// Gate for leaving this page: with no breed chosen it shows a warning dialog and returns
		/// false, otherwise it returns true. Since Search clears SelectedBreed, typing after a
		/// choice makes this fail until a row is tapped again.
		/// </summary>
		public bool CanGoToNextPage()
		{
			if(SelectedBreed == null)
			{
				DialogManager.Instance.ShowDialogSingleButton(ParentView,
															  "Resources\\Dialogs\\Error.png",
															  CommonGetTText("warning"),
															  CommonGetTText("select_pet_breed"),
															  "OK",
															  null);
				return false;
			}

			return true;
		}
	}

	/// <summary>
	/// Result page after a product registration. SetUI stores the product type, the register result
	/// and the pet name, and fills the texts. The button opens a service page for GPS or a payment
	/// URL for Microchip and QR Tag. CheckPaymentState refreshes the data and updates the texts and
	/// button from the new payment state.
	/// </summary>
	public class addNewRenronix4 : CustomWidget
	{
		
		private KMClient pKMClient;

		private enumProductTypes pProductType;

		private RegisterPetRenronixResult pRegisterResult;

		private string pProductName;

		private string pPetName;

		/// <summary>
		/// Controls whether the button and the check-service text are shown. SetUI sets it for GPS,
		/// and for Microchip or QR Tag only when a payment URL exists; after a refresh it is
		/// recomputed for Microchip and QR Tag.
		/// </summary>
		private bool pShowCheckStatus;

		/// <summary>
		/// Both payment URLs start from the register result and are replaced by the pet's current
		/// URL after a refresh while the state is still Unpaid.
		/// </summary>
		private string pMicrochipPaymentURL;

		private string pQRTagPaymentURL;



		/// <summary>
		/// Created on first use and reused for later checks, so OnComplete is subscribed only once.
		/// </summary>
		private httpMainLoop HTTPRefreshList;



		protected TextView tvTitle;

		protected TextView tvInfo;

		protected Button btnCheck;



		public addNewRenronix4()
		{
			CreateViewComponents();

			tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			tvInfo = this.FindViewByInstanceName<TextView>("tvInfo");
			btnCheck = this.FindViewByInstanceName<Button>("btnCheck");
		}



		/// <summary>
		/// Lays out a scrollable vertical stack: the title, the info text and a check button.
		/// </summary>
		private void CreateViewComponents()
		{
			RootView.SuspendLayout();

			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";

			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;

			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0d;

			//Scroll principal
			ScrollView scrollMain = new ScrollView();
			scrollMain.SuspendLayout();
			scrollMain.ClipChildren = true;
			scrollMain.ContentOffsetX = 0;
			scrollMain.ContentOffsetY = 0;
			scrollMain.IsLoading = false;
			scrollMain.CloseKeyboardOnTap = true;
			scrollMain.LoadingPerc = 0d;

			LinearLayout content = new LinearLayout();
			content.SuspendLayout();
			content.ClipChildren = true;
			content.Orientation = Orientation.Vertical;
			content.IsLoading = false;
			content.CloseKeyboardOnTap = true;
			content.LoadingPerc = 0d;

			//Título
			TextView titleView = new TextView();
			titleView.SuspendLayout();
			// UpdateUI later overwrites this with the CommonGetTText result formatted with the
			// product and pet names.
			titleView.Text = "product_registered_title";
			titleView.NoWrap = false;
			titleView.MultiLanguage = true;
			titleView.InstanceName = "tvTitle";
			titleView.Layout.Col = 1;
			titleView.Layout.Margin.Top = 5d;
			titleView.Layout.Margin.Bottom = 10d;
			titleView.Layout.VerticalAlignment = VerticalAlignment.Center;
			titleView.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			titleView.Style.ForeColor2 = null;
			titleView.Style.HintColor = null;
			titleView.Style.Opacity = 1d;
			titleView.Style.FontSize = 12;
			titleView.Style.FontWeight = enumFontWeights.fwBold;
			titleView.ResumeLayout(true);
			content.Children.Add(titleView);

			//Información
			TextView infoView = new TextView();
			infoView.SuspendLayout();
			infoView.Text = "product_registered_text";
			infoView.NoWrap = false;
			infoView.MultiLanguage = true;
			infoView.InstanceName = "tvInfo";
			infoView.Layout.Margin.Top = 5d;
			infoView.Layout.Margin.Bottom = 10d;
			// An alpha of 160 out of 255 makes the info text lighter than the title.
			infoView.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			infoView.Style.ForeColor2 = null;
			infoView.Style.HintColor = null;
			infoView.Style.Opacity = 1d;
			infoView.Style.FontSize = 8;
			infoView.ResumeLayout(true);
			content.Children.Add(infoView);

			//Botón de comprobación
			Button checkButton = new Button();
			checkButton.SuspendLayout();
			checkButton.Title = "wiz_check_now";
			checkButton.IconMargin.Top = 4d;
			checkButton.IconMargin.Right = 4d;
			checkButton.IconMargin.Bottom = 4d;
			checkButton.IconMargin.Left = 4d;
			checkButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			checkButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			checkButton.State = enumCurrentState.csNormal;
			checkButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;

			checkButton.NormalState.Title = "wiz_check_now";
			checkButton.NormalState.MultiLanguage = true;
			checkButton.NormalState.Icon = null;
			checkButton.NormalState.Style.ForeColor2 = null;
			checkButton.NormalState.Style.HintColor = null;
			checkButton.NormalState.Style.Opacity = 1d;
			checkButton.NormalState.Style.TextAlignment = TextAlignment.Left;
			checkButton.NormalState.Style.ClassName = "btn_save";
			checkButton.NormalState.Style.CornerRadius = 20;

			checkButton.DisabledState.Icon = null;
			checkButton.DisabledState.Style.ForeColor2 = null;
			checkButton.DisabledState.Style.HintColor = null;
			checkButton.DisabledState.Style.Opacity = 1d;

			checkButton.HighlightedState.Icon = null;
			checkButton.HighlightedState.Style.ForeColor2 = null;
			checkButton.HighlightedState.Style.HintColor = null;
			checkButton.HighlightedState.Style.Opacity = 1d;

			checkButton.SelectedState.Icon = null;
			checkButton.SelectedState.Style.ForeColor2 = null;
			checkButton.SelectedState.Style.HintColor = null;
			checkButton.SelectedState.Style.Opacity = 1d;

			checkButton.ImagePosition = enumImagePosition.ipTop;
			checkButton.IconScale = enumScaleMode.smScale;
			checkButton.ImageSize = 32;
			checkButton.ButtonStyle = enumButtonStyle.bsText;
			checkButton.CloseKeyboardOnTap = true;
			checkButton.IsLoading = false;
			checkButton.LoadingPerc = 0d;
			checkButton.InstanceName = "btnCheck";
			checkButton.Layout.MinWidth = 120;
			checkButton.Layout.Height = 40;
			checkButton.Layout.Margin.Top = 20d;
			// Hidden at build time; UpdateUI shows it only when pShowCheckStatus is true.
			checkButton.Layout.Visibility = Visibility.Invisible;
			checkButton.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			checkButton.ResumeLayout(true);
			content.Children.Add(checkButton);

			content.Layout.Margin.Top = 20d;
			content.Layout.Margin.Right = 20d;
			content.Layout.Margin.Bottom = 20d;
			content.Layout.Margin.Left = 20d;
			content.ResumeLayout(true);
			scrollMain.Children.Add(content);

			scrollMain.ResumeLayout(true);
			RootView.Children.Add(scrollMain);

			CloseKeyboardOnTap = true;
			IsLoading = false;
			LoadingPerc = 0d;

			RootView.ResumeLayout(true);
		}



		public override void OnCreate()
		{
			// The click handler and the refresh callback both read the client fetched here.
			pKMClient = KMCore.GetClient();

			AttachEvents();
		}



		private void AttachEvents()
		{
			btnCheck.Click += BtnCheck_Click;
		}



		/// <summary>
		/// Acts by the stored product type: GPS opens the service page for the registered serial
		/// and provider, while Microchip and QR Tag open their stored payment URL. It reads fields
		/// that SetUI fills, so SetUI must run before the button can be used.
		/// </summary>
		private void BtnCheck_Click(object sender, EventArgs e)
		{
			if (pProductType == enumProductTypes.GPS)
			{
				pKMClient.KMSession.OpenRenronixServicePage(Window, pRegisterResult.SerialID, pRegisterResult.ServiceProvider);
			}

			if (pProductType == enumProductTypes.Microchip)
			{
				ParentView.OpenUrl(pMicrochipPaymentURL);
			}

			if (pProductType == enumProductTypes.QRTag)
			{
				ParentView.OpenUrl(pQRTagPaymentURL);
			}
		}



		/// <summary>
		/// Must run before the button is used or CheckPaymentState is called, since both read the
		/// fields it sets. GPS always sets the flag that shows the button, while Microchip and QR
		/// Tag set it only when the register result carries a non-empty payment URL. A type not
		/// listed in the switch sets neither a name nor the flag.
		/// </summary>
		public void SetUI(enumProductTypes productType, RegisterPetRenronixResult registerResult, string petName)
		{
			pProductType = productType;
			pRegisterResult = registerResult;
			pPetName = petName;

			//Ponemos el nombre del producto
			switch (productType)
			{
				case enumProductTypes.GPS:
					{
						pProductName = CommonGetTText("product_gps_name");

						//Mostramos el botón check state
						pShowCheckStatus = true;
					}break;
				case enumProductTypes.Microchip:
					{
						// These two product names are fixed strings, while the GPS name comes from
						// CommonGetTText.
						pProductName = "Microchip";

						if(!string.IsNullOrEmpty(registerResult.MicrochipPaymentURL))
						{
							pMicrochipPaymentURL = registerResult.MicrochipPaymentURL;

							pShowCheckStatus = true;
						}

					}break;
				case enumProductTypes.QRTag:
					{
						pProductName = "QR Tag";

						if (!string.IsNullOrEmpty(registerResult.QRTagPaymentURL))
						{
							pQRTagPaymentURL = registerResult.QRTagPaymentURL;

							pShowCheckStatus = true;
						}
					}break;
			}

			UpdateUI();
		}


		private void UpdateUI()
		{
			// Runs on the UI thread. The check-service text gets both the product and pet names,
			// while the plain text gets only the product name.
			RunOnUIThread(new Action(() =>
			{
				tvTitle.Text = CommonGetTText("product_registered_title", new string[] { pProductName, pPetName });

				if (pShowCheckStatus)
				{
					tvInfo.Text = CommonGetTText("product_registered_text_check_service", new string[] { pProductName, pPetName});
					btnCheck.Layout.Visibility = Visibility.Visible;
				}
				else
				{
					tvInfo.Text = CommonGetTText("product_registered_text", new string[] { pProductName });
					btnCheck.Layout.Visibility = Visibility.Invisible;
				}

			}));
		}



		/// <summary>
		/// Starts the refresh as a task; the texts change only when it completes and the pet is
		/// found.
		/// </summary>
		public void CheckPaymentState()
		{
			StartHTTPRefreshList();
		}



		private void StartHTTPRefreshList()
		{
			if (HTTPRefreshList == null)
			{
				HTTPRefreshList = new httpMainLoop();
				HTTPRefreshList.OnComplete += HTTPRefreshList_OnComplete;
			}

			// StartTask runs the loop with an internal-operation dialog whose title is a
			// translated key.
			ParentView.StartTask(HTTPRefreshList, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("tutorial_activity_chart2_title")));
		}



		/// <summary>
		/// After the refresh, it looks up the registered pet by PetID; if the pet is absent,
		/// nothing changes. For each found pet it recomputes the flag by product type and then
		/// calls UpdateUI.
		/// </summary>
		private void HTTPRefreshList_OnComplete(object sender)
		{
			//loop de petkippy
			if (pKMClient.KMPetRenronix.PetRenronixColl.ContainsKey(pRegisterResult.PetID))
			{
				PetRenronix igpPet = pKMClient.KMPetRenronix.PetRenronixColl[pRegisterResult.PetID, true];

				switch (pProductType)
				{
					case enumProductTypes.Microchip:
						{
							// While the refreshed state is Unpaid the button stays visible and
							// opens the latest URL from the pet. Any other state hides it.
							if (igpPet.MicrochipPaymentState == enumMicrochipPaymentState.Unpaid)
							{
								pShowCheckStatus = true;

								pMicrochipPaymentURL = igpPet.MicrochipPaymentURL;
							}
							else
							{
								pShowCheckStatus = false;
							}
						}
						break;


					case enumProductTypes.QRTag:
						{

							// Same rule as Microchip, using the QR Tag state and URL.
							if (igpPet.QRTagPaymentState == enumQRTagPaymentState.Unpaid)
							{
								pShowCheckStatus = true;

								pQRTagPaymentURL = igpPet.QRTagPaymentURL;
							}
							else
							{
								pShowCheckStatus = false;
							}
						}
						break;


					//GPS
					case enumProductTypes.GPS:
						{

						}
						break;
				}


				UpdateUI();
			}
		}
	}



	/// <summary>
	/// List row for one RowBreed_Item that shows the breed name, plus a checkmark that follows
	/// IsSelected.
	/// </summary>
	public class rowBreed : CustomWidget
	{
		private RowBreed_Item pItem;

		protected TextView tvName;

		protected ImageView ivSelected;



		public rowBreed()
		{
			CreateViewComponents();

			tvName = this.FindViewByInstanceName<TextView>("tvName");
			ivSelected = this.FindViewByInstanceName<ImageView>("ivSelected");
		}



		private void CreateViewComponents()
		{
			RootView.SuspendLayout();

			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "<Row>";
			DesignOptions.DesignWidth = 350;
			DesignOptions.DesignHeight = 0;
			DesignOptions.DesignOrientation = "Portrait";

			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;

			Style.BackColor = new ARGBColor(255, 255, 255, 255);
			Style.Opacity = 1d;

			GridView gridRow = new GridView();
			gridRow.SuspendLayout();
			gridRow.ShowCellGrid = false;
			// The name fills the star column, and the checkmark sits in a fixed 32-unit second
			// column.
			gridRow.ColDefinitions.Add(new ColDefinition { Width = new GridLength(1d, GridLengthType.Star) });
			gridRow.ColDefinitions.Add(new ColDefinition { Width = new GridLength(32d, GridLengthType.DependantPixel) });

			//Nombre de la raza
			TextView nameView = new TextView();
			nameView.SuspendLayout();
			nameView.Text = "Text";
			nameView.InstanceName = "tvName";
			nameView.Layout.Height = 40;
			nameView.ResumeLayout(true);
			gridRow.Children.Add(nameView);

			//Marca de selección
			ImageView selectedIcon = new ImageView();
			selectedIcon.SuspendLayout();
			selectedIcon.Source = new FileReference();
			selectedIcon.Source.Path = "Resources\\Icons\\selected.png";
			selectedIcon.RenderBackColor = null;
			selectedIcon.ScaleMode = enumScaleMode.smScale;
			selectedIcon.InstanceName = "ivSelected";
			selectedIcon.Layout.Col = 1;
			selectedIcon.Layout.Width = 26;
			selectedIcon.Layout.Height = 26;
			selectedIcon.Layout.Visibility = Visibility.Invisible;
			selectedIcon.Style.ForeColor = new ARGBColor(255, 64, 64, 64);
			selectedIcon.Style.Opacity = 1d;
			selectedIcon.ResumeLayout(true);
			gridRow.Children.Add(selectedIcon);

			gridRow.Layout.Margin.Right = 20d;
			gridRow.Layout.Margin.Left = 20d;
			gridRow.Style.BorderColor = new ARGBColor(255, 227, 227, 227);
			gridRow.Style.Opacity = 1d;
			gridRow.Style.BorderWidth = new Thickness();
			gridRow.Style.BorderWidth.Bottom = 1d;
			gridRow.ResumeLayout(true);
			RootView.Children.Add(gridRow);

			RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			RootView.Style.Opacity = 1d;

			RootView.ResumeLayout(true);
		}



		public override void OnCreate()
		{
			AttachEvents();
		}



		private void AttachEvents()
		{
		}


		/// <summary>
		/// Rebinding moves the SelectionChanged subscription from the old item to the new one, so a
		/// row given a new item stops reacting to its previous one. Setting the same item again
		/// returns early. A value that is not a RowBreed_Item makes the cast throw.
		/// </summary>
		public override object DataContext
		{
			get
			{
				return pItem;
			}
			set
			{
				if (pItem == value)
					return;


				if (pItem != null)
				{
					pItem.SelectionChanged -= pItem_SelectionChanged;
				}


				pItem = (RowBreed_Item)value;


				if (pItem != null)
				{
					pItem.SelectionChanged += pItem_SelectionChanged;
				}


				// With a null item, UpdateUI returns at once and the shown name stays as it was.
				UpdateUI();
			}
		}


		private void pItem_SelectionChanged(object sender, EventArgs e)
		{
			UpdateUI();
		}


		/// <summary>
		/// Copies the breed name and shows the checkmark only while the item is selected.
		/// </summary>
		private void UpdateUI()
		{
			if (pItem == null)
				return;

			tvName.Text = pItem.BreedItem.Name;

			if (pItem.IsSelected)
			{
				ivSelected.Layout.Visibility = Visibility.Visible;
			}
			else
			{
				ivSelected.Layout.Visibility = Visibility.Invisible;
			}
		}
	}

	/// <summary>
	/// Binding item that pairs a Breed with a selection flag. The picker page flips IsSelected, and
	/// the bound row listens for the change.
	/// </summary>
	public class RowBreed_Item
	{
		public Breed BreedItem { get; set; }

		private bool pIsSelected;

		public bool IsSelected
		{
			get { return pIsSelected; }
			set
			{
				// The event fires only on an actual change, so setting the same value twice raises
				// it once at most.
				if (pIsSelected != value)
				{
					pIsSelected = value;

					if (SelectionChanged != null)
					{
						SelectionChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public event EventHandler SelectionChanged;



		public RowBreed_Item(Breed BreedItem, bool IsSelected)
		{
			this.BreedItem = BreedItem;
			// Goes through the property setter, but no handler is attached yet, so passing true
			// only stores the flag.
			this.IsSelected = IsSelected;
		}
	}
}
