/*
 * Builds a pet profile form in code and collects the user's choices into properties that only this
 * class can set. The constructor builds the view tree and then finds the input boxes by instance
 * name. OnCreate gets the client and attaches the handlers. List fields load their items each time
 * they take focus, and each selection handler stores the chosen item. Choosing a different kind
 * clears breed, breed type and colour and reloads them, filtered by the kind's ID. CanGoToNextPage
 * reads the name and checks the required values before the caller moves on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Android.Graphics;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public class rpPetPofile:CustomWidget
	{
		/// <summary>
		/// Set in OnCreate. The kind list and the breed, breed type and colour lists read
		/// KMEnviroments through it, so those handlers depend on OnCreate having run.
		/// </summary>
		private KMClient pKMClient;

		/// <summary>
		/// Set only by a gender pick and null until then. CanGoToNextPage never reads it.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public GenderItem SelectedGender;

		/// <summary>
		/// These fields are resolved in the constructor by the instance names given to the views in
		/// CreateViewComponents.
		/// </summary>
		protected ImageView ivPetImage;
		protected ImageView ivChangeImage;
		protected TextBox tbPetName;
		protected TextBox tbPetBirthDate;
		protected TextBox tbKind;
		protected TextBox tbBreedtype;
		protected TextBox tbBreed;
		protected TextBox tbGender;
		protected TextBox tbColour;
		protected TextBox tbWhere;

		public rpPetPofile()
		{
			// The views must exist before the lookups below, so CreateViewComponents has to run
			// first.
			CreateViewComponents();
			ivPetImage = this.FindViewByInstanceName<ImageView>("ivPetImage");
			ivChangeImage = this.FindViewByInstanceName<ImageView>("ivChangeImage");
			tbPetName = this.FindViewByInstanceName<TextBox>("tbPetName");
			tbPetBirthDate = this.FindViewByInstanceName<TextBox>("tbPetBirthDate");
			tbKind = this.FindViewByInstanceName<TextBox>("tbKind");
			tbBreedtype = this.FindViewByInstanceName<TextBox>("tbBreedtype");
			tbBreed = this.FindViewByInstanceName<TextBox>("tbBreed");
			tbGender = this.FindViewByInstanceName<TextBox>("tbGender");
			tbColour = this.FindViewByInstanceName<TextBox>("tbColour");
			tbWhere = this.FindViewByInstanceName<TextBox>("tbWhere");
		}

		public override void OnCreate()
		{
			// The client is fetched before the events are attached, so no handler can run while
			// pKMClient is still unset.
			pKMClient = KMCore.GetClient();
			AttachEvents();
		}

		private void AttachEvents()
		{
			// Tapping either the pet image or the small add icon starts the same gallery pick.
			ivPetImage.Click += IvChangeImage_Click;
			ivChangeImage.Click += IvChangeImage_Click;


			// The birth date arrives through a date event. The list fields instead rebuild their
			// items on every focus and report picks through OnItemSelected.
			tbPetBirthDate.OnDateSelected += TbPetBirthDate_OnDateSelected;
			tbKind.OnFocus += tbKind_OnFocus;
			tbKind.OnItemSelected += tbKind_OnItemSelected;

			tbBreed.OnFocus += tbBreed_OnFocus;
			tbBreed.OnItemSelected += tbBreed_OnItemSelected;
			tbWhere.OnFocus += TbWhere_OnFocus;
			tbWhere.OnItemSelected += TbWhere_OnItemSelected;
			tbBreedtype.OnFocus += TbBreedtype_OnFocus;
			tbBreedtype.OnItemSelected += TbBreedtype_OnItemSelected;
			tbColour.OnFocus += TbColour_OnFocus;
			tbColour.OnItemSelected += TbColour_OnItemSelected;
			tbGender.OnFocus += tbGender_OnFocus;
			tbGender.OnItemSelected += tbGender_OnItemSelected;

		}

		private void tbGender_OnItemSelected(object sender, object item)
		{
			// A direct cast throws InvalidCastException if the item is not a GenderItem.
			SelectedGender = (GenderItem) item;
		}

		private void tbGender_OnFocus(object sender, OnFocusEventArgs args)
		{
			// Two new items, keyed "M" and "F", are built on every focus, each with a translated
			// caption.
			List<GenderItem> liGenders = new List<GenderItem>();
			GenderItem genderItem = new GenderItem();
			genderItem.Key = "M";
			genderItem.Caption = CommonGetTText("male");
			liGenders.Add(genderItem);

			genderItem = new GenderItem();
			genderItem.Key = "F";
			genderItem.Caption = CommonGetTText("female");
			liGenders.Add(genderItem);

			tbGender.SetItemsSource(liGenders);
		}

		/// <summary>
		/// Set by a breed pick and reset to null when the kind changes.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public Breed PetBreed { get; private set; }

		private void TbColour_OnItemSelected(object sender, object item)
		{
			SelectedColour = (KMColour) item;
		}

		private void TbColour_OnFocus(object sender, OnFocusEventArgs args)
		{
			// The list is built only after a kind is chosen. SetColourList leaves the existing
			// items unchanged while PetKind is null.
			SetColourList();
		}

		private void TbBreedtype_OnItemSelected(object sender, object item)
		{
			SelectedBreedtype = (KMBreedtype) item;
		}

		private void TbBreedtype_OnFocus(object sender, OnFocusEventArgs args)
		{
			SetBreedtypeList();
		}

		private void TbWhere_OnItemSelected(object sender, object item)
		{
			// Only the enum value is kept, not the PetEnvironment object. The nullable property
			// stays null until the user picks an option.
			PetLivingEnvironment = ((PetEnvironment) item).Environment;
		}

		private void TbWhere_OnFocus(object sender, OnFocusEventArgs args)
		{
			// Three options, in the order mix, indoor, outdoor. The captions are translated each
			// time the field takes focus.
			List<PetEnvironment> liPetEnvironmets = new List<PetEnvironment>();
			liPetEnvironmets.Add(new PetEnvironment(enumPetLivingEnvironment.pleMix,
				CommonGetTText("pet_living_environment_mix")));
			liPetEnvironmets.Add(new PetEnvironment(enumPetLivingEnvironment.pleIndoor,
				CommonGetTText("pet_living_environment_inside")));
			liPetEnvironmets.Add(new PetEnvironment(enumPetLivingEnvironment.pleOutdoor,
				CommonGetTText("pet_living_environment_outside")));
			tbWhere.SetItemsSource(liPetEnvironmets);
		}

		private void tbBreed_OnItemSelected(object sender, object item)
		{
			PetBreed = (Breed) item;
		}

		private void tbBreed_OnFocus(object sender, OnFocusEventArgs args)
		{
			SetBreedList();			
		}

		private void tbKind_OnItemSelected(object sender, object item)
		{
			// This is a reference comparison. tbKind_OnFocus creates new Kind objects on every
			// focus, so picking the same kind again after the list is rebuilt still counts as a
			// change and clears the dependent fields.
			if ((object) PetKind != item)
			{
				// PetKind must be assigned before the Set*List calls, because they filter on
				// PetKind.ID.
				PetKind = (Kind) item;
				// The text and the property are cleared together, so the field shows empty exactly
				// when the value that CanGoToNextPage checks is null.
				tbBreed.Text = "";
				PetBreed = null;
				SetBreedList();

				tbBreedtype.Text = "";
				SelectedBreedtype = null;
				SetBreedtypeList();

				tbColour.Text = "";
				SelectedColour = null;
				SetColourList();
			}
			else
				PetKind = (Kind) item;
		}

		/// <summary>
		/// Copies ID and SupportBreeds and translates the name, so each selectable Kind is a new
		/// object rather than the environment's own instance.
		/// </summary>
		private void tbKind_OnFocus(object sender, OnFocusEventArgs args)
		{
			List<Kind> liPetKind = new List<Kind>();
			foreach (var petKind in pKMClient.KMEnviroments.AvailableKinds)
			{
				var pKind = new Kind();
				pKind.ID = petKind.ID;
				pKind.SupportBreeds = petKind.SupportBreeds;
				pKind.Name = CommonGetTText(petKind.Name);
				liPetKind.Add(pKind);
			}

			tbKind.SetItemsSource(liPetKind);

		}

		[XmlIgnore, Browsable(false)]
		public string PetName { get; private set; }

		[XmlIgnore, Browsable(false)]
		public Kind PetKind { get; private set; }

		[XmlIgnore, Browsable(false)]
        public KMBreedtype SelectedBreedtype { get; private set; }

		[XmlIgnore, Browsable(false)]
        public DateTime? PetBirthDate { get; private set; }

		[XmlIgnore, Browsable(false)]
		public enumPetLivingEnvironment? PetLivingEnvironment { get; private set; }

		[XmlIgnore, Browsable(false)]
		public KMColour SelectedColour { get; private set; }

		private void TbPetBirthDate_OnDateSelected(object sender, DateTime date)
		{
			// Future dates are clamped, and the box text is rewritten to match. For example,
			// picking tomorrow stores today's date and shows it in short date format.
			if (date > DateTime.Today)
			{
				date = DateTime.Today;
				tbPetBirthDate.Text = date.ToShortDateString();
			}

			this.PetBirthDate = date;
		}

		private void IvChangeImage_Click(Object sender, EventArgs e)
		{

			// Asks for the picked image to be resized to 500 by 500. This handler never receives
			// the image itself.
			PickImageOptions pickImageOptions = new PickImageOptions();
			pickImageOptions.ResizeImage = true;
			pickImageOptions.ResizeImageHeight = 500;
			pickImageOptions.ResizeImageWidth = 500;
			ParentView.Pickers.PickImageFromGallery(pickImageOptions);
		}

		/// <summary>
		/// Checks, in order, the name, kind, breed, birth date and living environment. The first
		/// one missing shows a single warning dialog and returns false, so only one message appears
		/// per call.
		/// </summary>
		public bool CanGoToNextPage()
		{
			// The name has no change handler and is read from the box only here.
			PetName = tbPetName.Text;
			// The trim makes a name of only spaces count as empty.
			if (String.IsNullOrEmpty(PetName.Trim()))
			{
				DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"),
					CommonGetTText("evo_new_pet_error_name"),
					"OK", null);
				return false;
			}

			// The reference checks below work because every list handler sets these properties,
			// and a kind change resets breed, breed type and colour to null. Breed type, gender and
			// colour are not mandatory, as their hints say, so they are not checked.
			if (PetKind == null)
			{
				DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"),
					CommonGetTText("select_pet_kind"),
					"OK", null);
				return false;
			}

			// Breed is required here whatever the chosen kind.
			if (PetBreed == null)
			{
				DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"),
					CommonGetTText("select_pet_breed"),
					"OK", null);
				return false;
			}

			if (PetBirthDate == null)
			{
				DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"),
					CommonGetTText("evo_new_pet_error_birthdate"),
					"OK", null);
				return false;
			}

			if (PetLivingEnvironment == null)
			{
				DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"),
					CommonGetTText("evo_new_pet_error_living_environment"),
					"OK", null);
				return false;
			}

			
			
				
			return true;
		}

		public void SetImage(Stream pBitmapStream)
		{
			// Rewinds the stream so the bitmap is read from its first byte even if the stream was
			// just written to. A stream that cannot seek throws here.
			pBitmapStream.Position = 0;
			// The view is updated through RunOnUIThread, so SetImage can be called from another
			// thread.
			RunOnUIThread(() => { ivPetImage.SetBitmapFromStream("tmpPet",pBitmapStream,true); });
		}

		/// <summary>
		/// Keeps only the breeds whose kindID equals the chosen kind's ID. For example, kind ID 2
		/// keeps just the breeds with kindID 2. Nothing is changed when no kind is set.
		/// </summary>
		private void SetBreedList()
		{
			if (PetKind != null)
			{
				List<Breed> availablePetBreed = pKMClient.KMEnviroments.AvailableBreeds;
				List<Breed> petbreeds = new List<Breed>();

				for (int i = 0; i < availablePetBreed.Count; i++)
				{
					if (availablePetBreed[i].kindID == PetKind.ID)
					{
						petbreeds.Add(availablePetBreed[i]);
					}
				}
				tbBreed.SetItemsSource(petbreeds);
			}
		}

		private void SetBreedtypeList()
		{
			if (PetKind != null)
			{
				// Same kind-ID filter as the breed list, written with LINQ.
				List<KMBreedtype> availablePetBreedtype = pKMClient.KMEnviroments.AvailableBreedTypes
					.Where(x => x.KindID == PetKind.ID).ToList();

				tbBreedtype.SetItemsSource(availablePetBreedtype);
			}
		}
		private void SetColourList()
		{
			if (PetKind != null)
			{
				List<KMColour> availablePetColours = pKMClient.KMEnviroments.AvailableColours
					.Where(x => x.KindID == PetKind.ID).ToList();

				tbColour.SetItemsSource(availablePetColours);
			}
		}

		private void CreateViewComponents()
		{
			// Builds root, then scroll view, then a vertical layout holding the title, the image
			// panel and eight input boxes. Each container suspends layout while it is filled and
			// resumes it afterwards.
			RootView.SuspendLayout();
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			// Design size 320 by 568, portrait.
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

			ScrollView scrollView = new ScrollView();
			scrollView.SuspendLayout();
			scrollView.ClipChildren = true;
			scrollView.ContentOffsetX = 0;
			scrollView.ContentOffsetY = 0;
			scrollView.IsLoading = false;
			scrollView.CloseKeyboardOnTap = true;
			scrollView.LoadingPerc = 0d;

			LinearLayout llContent = new LinearLayout();
			llContent.SuspendLayout();
			llContent.ClipChildren = true;
			llContent.Orientation = Orientation.Vertical;
			llContent.IsLoading = false;
			llContent.CloseKeyboardOnTap = true;
			llContent.LoadingPerc = 0d;

			TextView tvTitle = new TextView();
			tvTitle.SuspendLayout();
			// A translation key, not display text, since MultiLanguage is on.
			tvTitle.Text = "pet_profile_upcase";
			tvTitle.TextCase = enumTextCase.tcCapitalize;
			tvTitle.NoWrap = false;
			tvTitle.MultiLanguage = true;
			tvTitle.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			tvTitle.Style.ForeColor2 = null;
			tvTitle.Style.HintColor = null;
			tvTitle.Style.Opacity = 1d;
			tvTitle.Style.FontSize = 12;
			tvTitle.Style.FontWeight = enumFontWeights.fwBold;
			tvTitle.ResumeLayout(true);
			llContent.Children.Add(tvTitle);

			Panel pnlImage = new Panel();
			pnlImage.SuspendLayout();
			pnlImage.ClipChildren = true;
			pnlImage.IsLoading = false;
			pnlImage.CloseKeyboardOnTap = true;
			pnlImage.LoadingPerc = 0d;

			ImageView elberoPet = new ImageView();
			elberoPet.SuspendLayout();
			elberoPet.Source = null;
			elberoPet.RenderBackColor = null;
			elberoPet.SourceID = "default_pet";
			elberoPet.ScaleMode = enumScaleMode.smCrop;
			// The pet photo is cropped to fill 100 by 100 and masked to a circle.
			elberoPet.MaskMode = enumMaskMode.mmCircle;
			elberoPet.InstanceName = "ivPetImage";
			elberoPet.Layout.Width = 100;
			elberoPet.Layout.Height = 100;
			elberoPet.ResumeLayout(true);
			pnlImage.Children.Add(elberoPet);

			ImageView elberoChange = new ImageView();
			elberoChange.SuspendLayout();
			elberoChange.Source = null;
			elberoChange.RenderBackColor = null;
			elberoChange.SourceID = "add_icon";
			elberoChange.ScaleMode = enumScaleMode.smScale;
			elberoChange.InstanceName = "ivChangeImage";
			elberoChange.Layout.Width = 32;
			elberoChange.Layout.Height = 32;
			// Places the 32 by 32 add icon at the lower right corner, over the pet photo in the
			// same 100 by 100 panel.
			elberoChange.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			elberoChange.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			elberoChange.ResumeLayout(true);
			pnlImage.Children.Add(elberoChange);

			pnlImage.Layout.Width = 100;
			pnlImage.Layout.Height = 100;
			pnlImage.Layout.Margin.Top = 10d;
			pnlImage.Layout.Margin.Right = 20d;
			pnlImage.Layout.Margin.Bottom = 20d;
			pnlImage.Layout.Margin.Left = 20d;
			pnlImage.ResumeLayout(true);
			llContent.Children.Add(pnlImage);

			// These instance names must match the names the constructor looks up. The hints are
			// translation keys.
			llContent.Children.Add(CreateInputBox("name", "tbPetName", enumInputType.itText, true, null, 15d));
			llContent.Children.Add(CreateInputBox("birth_date", "tbPetBirthDate", enumInputType.itDateShort, true, null, 15d));
			// The list boxes other than gender set Col to 1. Gender passes null, so its Col keeps
			// the default.
			llContent.Children.Add(CreateInputBox("kind", "tbKind", enumInputType.itList, false, 1, 15d));
			llContent.Children.Add(CreateInputBox("breedtype_not_mandatory", "tbBreedtype", enumInputType.itList, false, 1, 15d));
			llContent.Children.Add(CreateInputBox("breed", "tbBreed", enumInputType.itList, false, 1, 15d));
			llContent.Children.Add(CreateInputBox("gender_not_mandatory", "tbGender", enumInputType.itList, false, null, 15d));
			llContent.Children.Add(CreateInputBox("colour_not_mandatory", "tbColour", enumInputType.itList, false, 1, 15d));
			// The last box gets a 100 bottom margin, leaving room below it at the end of the
			// scroll.
			llContent.Children.Add(CreateInputBox("living_environment", "tbWhere", enumInputType.itList, false, 1, 100d));

			llContent.Layout.Margin.Top = 20d;
			llContent.Layout.Margin.Right = 20d;
			llContent.Layout.Margin.Bottom = 20d;
			llContent.Layout.Margin.Left = 20d;
			llContent.Layout.VerticalAlignment = VerticalAlignment.Top;
			llContent.ResumeLayout(true);
			scrollView.Children.Add(llContent);
			scrollView.ResumeLayout(true);
			RootView.Children.Add(scrollView);
			CloseKeyboardOnTap = true;
			IsLoading = false;
			LoadingPerc = 0d;
			RootView.ResumeLayout(true);
		}

		/// <summary>
		/// Shared builder for every input box. Col is set only when col has a value.
		/// </summary>
		private static TextBox CreateInputBox(string hint, string instanceName, enumInputType inputType, bool iconVisible, int? col, double marginBottom)
		{
			TextBox textBox = new TextBox();
			textBox.SuspendLayout();
			textBox.Text = "";
			textBox.Hint = hint;
			textBox.IconVisible = iconVisible;
			textBox.IconSource = null;
			textBox.NoWrap = true;
			textBox.IsPassword = false;
			textBox.HideKeyboard = false;
			textBox.MultiLine = false;
			textBox.HintMultilanguage = true;
			textBox.InputType = inputType;
			textBox.InstanceName = instanceName;
			if (col.HasValue)
				textBox.Layout.Col = col.Value;
			textBox.Layout.Height = 40;
			textBox.Layout.Margin.Bottom = marginBottom;
			// Border alpha is 0, so no border shows. Hint and background reuse the text RGB at
			// alpha 120 and 15.
			textBox.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
			textBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			textBox.Style.ForeColor2 = null;
			textBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
			textBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
			textBox.Style.Opacity = 1d;
			textBox.Style.FontSize = 10;
			textBox.Style.CornerRadius = 20;
			textBox.ResumeLayout(true);
			return textBox;
		}
	}

	/// <summary>
	/// Pairs a living-environment value with its translated caption for the tbWhere list.
	/// </summary>
	public class PetEnvironment
	{
		public PetEnvironment(enumPetLivingEnvironment environment, string environmentDesc)
		{
			this.Environment = environment;
			this.EnvironmentDesc = environmentDesc;
		}

		public enumPetLivingEnvironment Environment { get; set; }
		public string EnvironmentDesc { get; set; }

		/// <summary>
		/// Returns the caption, so anything that shows an item through ToString shows the
		/// translated text.
		/// </summary>
		public override string ToString()
		{
			return EnvironmentDesc;
		}
	}
}
