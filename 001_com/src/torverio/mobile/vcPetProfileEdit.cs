/*
 * Builds and runs a form screen that creates a new pet profile or edits an existing one on the
 * shared pet object stored in the client's workspace. OnStart reads the request flag that picks
 * the mode, and UpdateUI fills the form, first loading the pet's details through a request when
 * edit mode has none. Each list field rebuilds its choices when it gains focus, and the chosen
 * objects are held in private fields rather than read back from the text boxes. Weight and length
 * are picked in a two-part number dialog and stored in grams and centimetres whatever unit is
 * shown. Saving validates, copies the fields onto the shared pet object, then sends a create or an
 * edit request whose completion handler confirms and goes back.
 */
namespace com.torverio.mobile
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Globalization;
    using com.zalvono.ui;
    using com.zalvono.ui.Base;
    using com.zalvono.ui.Widgets;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Screen that creates or edits a pet profile. It works in two modes. With the
    /// "IsRenronixWithoutPet" request flag set it creates a new profile. Otherwise it edits the
    /// profile of the selected pet, loading its details first when they are missing.
    /// </summary>
    public class vcPetProfileEdit : BaseView 
    {
        //iConstructors
        public vcPetProfileEdit()
        {

            // The layout must be built first, because each lookup below finds a view by the
            // InstanceName string set in CreateViewComponents; renaming one side alone leaves the
            // field unmatched.
            CreateViewComponents();

            // The lookups follow the order the layout declares the views; cwBreed is the overlay
            // added to RootView after the main grid, not a child of the form.
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            tvInsertPetInformation = this.FindViewByInstanceName<TextView>("tvInsertPetInformation");
            tbPetName = this.FindViewByInstanceName<TextBox>("tbPetName");
            tvAge = this.FindViewByInstanceName<TextView>("tvAge");
            tbBirthDate = this.FindViewByInstanceName<TextBox>("tbBirthDate");
            tbKind = this.FindViewByInstanceName<TextBox>("tbKind");
            tbBreedtype = this.FindViewByInstanceName<TextBox>("tbBreedtype");
            tbBreed = this.FindViewByInstanceName<TextBox>("tbBreed");
            tbGender = this.FindViewByInstanceName<TextBox>("tbGender");
            tbColour = this.FindViewByInstanceName<TextBox>("tbColour");
            tvWeight = this.FindViewByInstanceName<TextView>("tvWeight");
            tvLength = this.FindViewByInstanceName<TextView>("tvLength");
            tbSterilized = this.FindViewByInstanceName<TextBox>("tbSterilized");
            tbWhere = this.FindViewByInstanceName<TextBox>("tbWhere");
            btnCancel = this.FindViewByInstanceName<Button>("btnCancel");
            btnSave = this.FindViewByInstanceName<Button>("btnSave");
            cwBreed = this.FindViewByInstanceName<cwChooseValueSearch>("cwBreed");
        }

        //iProperties
        //Private declarations
        private KMClient pKMClient;
        
        /// <summary>
        /// The four request objects are created lazily on first use and then reused for every later
        /// call, so their completion handlers are attached only once; OnDestroy detaches them and
        /// drops the references.
        /// </summary>
        private httpLoadPetDetails HTTPLoadPetDetails;
        private httpPetProfileEditSave HTTPPetProfileEditSave;
        private httpCreatePetProfile HTTPCreatePetProfile;
        private httpLoadBaseAppData HTTPLoadBaseAppData;

        /// <summary>
        /// The pet taken from the workspace in OnStart; the form edits this object in place, and
        /// the create or edit request is given the same instance, so the stored pet changes before
        /// the server answers.
        /// </summary>
        private PetRenronix selectedPetRenronix;
        /// <summary>
        /// Working copies of the form's values, set from the pet's details in UpdateUI and from the
        /// list and date handlers, and written back by UpdatePetDetails; a null field means nothing
        /// has been chosen yet.
        /// </summary>
        private DateTime? pSelectedBirthDate;
        private Kind pSelectedKind;
        private Breed pSelectedBreed;
        /// <summary>
        /// Weight is kept in grams and length in centimetres regardless of the unit shown, so the
        /// dialog handlers convert on the way in and out; for example 12345 is 12.3 kg on screen.
        /// </summary>
        private float? pWeight;
        private float? pLength;
        private GenderItem pSelectedGender;
        /// <summary>
        /// Holds "Y", "N" or null; UpdateUI shows the yes or no caption from it, and
        /// UpdatePetDetails writes it only when it is not null.
        /// </summary>
        private string pSelectedSterilized;
        /// <summary>
        /// Not nullable, so a profile whose environment was never chosen keeps the enum's default
        /// value, and UpdatePetDetails always writes that value.
        /// </summary>
        private enumPetLivingEnvironment pSelectedEnvironment;
        private KMBreedtype pSelectedBreedtype;
        private KMColour pSelectedColour;

        /// <summary>
        /// Filled in OnStart with 1 to 160 and 1 to 200, then cleared and set to null in OnDestroy.
        /// </summary>
        private List<int> pAviableWeightValues;
        private List<int> pAviableLengthValues;
        
        /// <summary>
        /// References to the dialogs opened by the weight and length taps, kept from ShowDialog's
        /// return value.
        /// </summary>
        private iZALVONOWindowDialog pWeightDialog;
        private iZALVONOWindowDialog pLengthDialog;

        /// <summary>
        /// True only when the request flag "IsRenronixWithoutPet" equals "YES"; it selects the
        /// create request on save and lets UpdateUI show a form with no details instead of loading
        /// them.
        /// </summary>
        private Boolean pIsRenronixWithoutPet = false;

        //Private Properties
        private PetToReviewItem pPetToReviewItem;


        /// <summary>
        /// Protected view fields bound by name in the constructor; handlers are attached to them in
        /// AttachEvents.
        /// </summary>
        protected TextView tvTitle;
        protected Button btnBack;
        protected TextView tvInsertPetInformation;
        protected TextBox tbPetName;
        protected TextView tvAge;
        protected TextBox tbBirthDate;
        protected TextBox tbKind;
        protected TextBox tbBreedtype;
        protected TextBox tbBreed;
        protected TextBox tbGender;
        protected TextBox tbColour;
        protected TextView tvWeight;
        protected TextView tvLength;
        protected TextBox tbSterilized;
        protected TextBox tbWhere;
        protected Button btnCancel;
        protected Button btnSave;
        protected cwChooseValueSearch cwBreed;

		public override void OnCreate()
		{
            // The client is fetched before AttachEvents, and every handler reads it, so no event
            // can run against a null client once this method has finished.
            RootView.Focusable = true;
            pKMClient = KMCore.GetClient();

            AttachEvents();

        }

		private void AttachEvents()
		{
            // Back and cancel share one handler, so both leave the screen with GoBack without
            // saving any pending changes.
            btnBack.Click += BtnBack_Click;
            btnCancel.Click += BtnBack_Click;
            // Each list field gets a focus handler that fills its items and a selection handler
            // that stores the chosen object, so the list is always rebuilt from the current kind
            // and translations before it opens.
            tbBirthDate.OnDateSelected += tbBirthDate_OnDateSelected;
            tbKind.OnFocus += tbKind_OnFocus;
            tbKind.OnItemSelected += tbKind_OnItemSelected;
            tbBreed.OnFocus += tbBreed_OnFocus;
            tbBreed.OnItemSelected += tbBreed_OnItemSelected;
            tbGender.OnFocus += tbGender_OnFocus;
            tbGender.OnItemSelected += tbGender_OnItemSelected;
            tbSterilized.OnItemSelected += tbSterilized_OnItemSelected;
            tbSterilized.OnFocus += tbSterilized_OnFocus;

            // Weight and length are plain TextViews, not text boxes, so a click opens the number
            // selector dialog instead of a keyboard.
            tvWeight.Click += TvWeight_Click;
            tvLength.Click += TvLength_Click;

            btnSave.Click += BtnSave_Click;

            tbWhere.OnFocus += TbWhere_OnFocus;
            tbWhere.OnItemSelected += TbWhere_OnItemSelected;

            tbBreedtype.OnFocus += TbBreedtype_OnFocus;
            tbBreedtype.OnItemSelected += TbBreedtype_OnItemSelected;

            tbColour.OnFocus += TbColour_OnFocus;
            tbColour.OnItemSelected += TbColour_OnItemSelected;

            // The overlay's close button only hides it; its confirm handler branches on the type
            // of the value picked.
            cwBreed.OnCloseClicked+= CwBreed_OnCloseClicked;
            cwBreed.OnConfirmClicked += CwBreed_OnConfirmClicked;
        }

        

        //WIDGETS


        private void CwBreed_OnConfirmClicked(object sender, object selectedValue)
        {
            Type _type = selectedValue.GetType();

            if (_type == typeof(Kind))
            {
            }
            else if (_type == typeof(KMBreedtype))
            {
            }
            else if (_type == typeof(Breed))
            {
            }
            else if (_type == typeof(GenderItem))
            {
            }
            else if (_type == typeof(com.zalvono.ui.Base.Color))
            {
            }
            else if(_type == typeof(enumPetLivingEnvironment))
            {
            }
        }

        private void CwBreed_OnCloseClicked(object sender, EventArgs e)
        {
            // Invisible rather than removed, so the same overlay can be shown again later.
            cwBreed.Layout.Visibility = Visibility.Invisible;
        }

        private void TbColour_OnItemSelected(object sender, object item)
        {
            // The item is one of the colour objects set as the list source in SetColourList, so
            // the cast holds for any item this list offers.
            pSelectedColour = (KMColour)item;
        }

        private void TbColour_OnFocus(object sender, OnFocusEventArgs args)
        {
            // Rebuilt on every focus so the choices always match the kind selected at that moment;
            // with no kind chosen SetColourList returns without changing the source.
            SetColourList();
        }

        private void TbBreedtype_OnItemSelected(object sender, object item)
        {
            // The item comes from the kind-filtered source set in SetBreedtypeList.
            pSelectedBreedtype = (KMBreedtype)item;
        }

        private void TbBreedtype_OnFocus(object sender, OnFocusEventArgs args)
        {
            // As with colours, nothing is set when no kind has been chosen.
            SetBreedtypeList();
        }

        private void TbWhere_OnItemSelected(object sender, object item)
        {
            // The selection is a PetEnvironment wrapper; only its enum value is kept, and UpdateUI
            // turns that value back into the caption.
            pSelectedEnvironment = ((PetEnvironment)item).Environment;
        }

        private void TbWhere_OnFocus(object sender, OnFocusEventArgs args)
        {
            // The three choices are built fresh on each focus, pairing each enum value with its
            // translated caption, in the order mix, indoor, outdoor.
            List<PetEnvironment> liEnvironments = new List<PetEnvironment>();

            liEnvironments.Add(new PetEnvironment(enumPetLivingEnvironment.pleMix, CommonGetTText("pet_living_environment_mix")));
            liEnvironments.Add(new PetEnvironment(enumPetLivingEnvironment.pleIndoor, CommonGetTText("pet_living_environment_inside")));
            liEnvironments.Add(new PetEnvironment(enumPetLivingEnvironment.pleOutdoor, CommonGetTText("pet_living_environment_outside")));

            tbWhere.SetItemsSource(liEnvironments);
        }

        private void StartHTTPLoadBaseAppData()
        {
            // Created once and reused; no completion handler is attached here, so this call only
            // starts the load with the loading dialog option.
            if (HTTPLoadBaseAppData == null)
            {
                HTTPLoadBaseAppData = new httpLoadBaseAppData();
            }
            StartTask(HTTPLoadBaseAppData, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("loading")));
        }


        private void TvLength_Click(object sender, EventArgs e)
        {
            // Both parts stay null when no length is stored, so the dialog opens without a preset
            // value.
            int? l_int = null;
            int? l_dec = null;

            if (pLength != null)
            {
                // Stored centimetres are shown as they are for SI, or divided by 2.54 for inches;
                // for example 50.8 cm becomes 20.0 inches.
                float l_double = pKMClient.KMSession.AppSettings.LengthUnit == MeasurementUnitLength.SI ? pLength.Value : pLength.Value / 2.54f;
                // Rounded to one decimal and split into whole and decimal parts: 20.0 gives a
                // whole part of 20 and, since 20.0 % 1 is 0, a decimal part left null; 12.3 gives
                // 12 and 3, read from the text after the point in invariant format.
                l_double = (float)Math.Round(l_double, 1);
                l_int = (int)Math.Truncate(l_double);
                if (l_double % 1 != 0.0)
                    l_dec = int.Parse(l_double.ToString(CultureInfo.InvariantCulture).Split('.')[1]);
            }
            // The title is the length label with the current unit added, and the two parts preset
            // the selector.
            var l_dialog = new DoubleValueSelectorDT(ViewHelper.AddCMSLength(CommonGetTText("length_upcase"), pKMClient.KMSession.AppSettings.LengthUnit),
                l_int, l_dec, enumDoubleValueSelectorType.typeLength);

            // The handler is attached to a fresh dialog object each time, so each open reports to
            // it once per change.
            l_dialog.OnValueChanged += valueLengthDT_OnValueChanged;
            pLengthDialog = ShowDialog(typeof(dialogDoubleValueSelector), l_dialog);
        }

        void valueLengthDT_OnValueChanged(object ValueLeft, object ValueRight)
        {
            // The two parts are joined with a point and parsed in invariant culture, so a left of
            // 20 and a right of 0 give 20.0 regardless of the device's decimal separator.
            float l_length = float.Parse(ValueLeft + "." + ValueRight, CultureInfo.InvariantCulture);
            // Inches are converted back to centimetres and rounded to one decimal, so 20.0 becomes
            // 50.8; SI values are stored unchanged.
            if (pKMClient.KMSession.AppSettings.LengthUnit == MeasurementUnitLength.Imperial)
            { pLength = (float)Math.Round(l_length * 2.54f, 1); }
            else
                pLength = l_length;

            // The label is redrawn from the stored centimetres, so it always shows the value after
            // the round trip through storage.
            tvLength.Text = ViewHelper.GetLength(pLength.Value, pKMClient.KMSession.AppSettings.LengthUnit, true);
        }


        private void TvWeight_Click(object sender, EventArgs e)
        {
            int? l_int = null;
            int? l_dec = null;

            // Both parts stay null when no weight is stored, so the dialog opens empty.
            if (pWeight != null)
            {
                // Stored grams are divided by 1000 for kilograms or by 453.59238 for pounds; for
                // example 12345 gives 12.345 kg or about 27.216 lb.
                float l_double = pKMClient.KMSession.AppSettings.WeightUnit == MeasurementUnitWeight.Kilograms ? pWeight.Value / 1000f : pWeight.Value / 453.59238f;
                // After rounding to one decimal, 12.345 kg becomes 12.3, so the whole part is 12
                // and the decimal part 3; a value with no fraction leaves the decimal part null.
                l_double = (float)Math.Round(l_double, 1);
                l_int = (int)Math.Truncate(l_double);
                if (l_double % 1 != 0.0)
                    l_dec = int.Parse(l_double.ToString(CultureInfo.InvariantCulture).Split('.')[1]);
            }

            // Built the same way as the length dialog, with the weight label and the current
            // weight unit.
            var l_dialog = new DoubleValueSelectorDT(ViewHelper.AddCMSWeight(CommonGetTText("weight_upcase"),
                pKMClient.KMSession.AppSettings.WeightUnit), l_int, l_dec, enumDoubleValueSelectorType.typeWeight);
            l_dialog.OnValueChanged += valueWeightDT_OnValueChanged;
            pWeightDialog = ShowDialog(typeof(dialogDoubleValueSelector), l_dialog);
        }

        void valueWeightDT_OnValueChanged(object ValueLeft, object ValueRight)
        {
            // Joined and parsed in invariant culture: a left of 12 and a right of 3 read as 12.3.
            float l_weight = float.Parse(ValueLeft + "." + ValueRight, CultureInfo.InvariantCulture);
            // Pounds are turned into grams and rounded to one decimal, so 27.2 lb is stored as
            // about 12337.7; kilograms are multiplied by 1000, so 12.3 becomes 12300.
            if (pKMClient.KMSession.AppSettings.WeightUnit == MeasurementUnitWeight.Pound)
                pWeight = (float)Math.Round(l_weight * 453.59238f, 1);
            else
                pWeight = l_weight * 1000;

            // Redrawn from the stored grams in the current unit.
            tvWeight.Text = ViewHelper.GetWeight(pWeight.Value, pKMClient.KMSession.AppSettings.WeightUnit, true);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // A demo workspace shows the lock dialog and stops before validation, so nothing is
            // copied onto the pet object and no request is sent.
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }

            StartHTTPPetProfileEditSave();
        }

        private void tbBirthDate_OnDateSelected(object sender, DateTime date)
        {
            // A future date is clamped to today and the box is rewritten, so the stored date and
            // the shown text stay the same.
            if (date > DateTime.Today)
            {
                date = DateTime.Today;
                tbBirthDate.Text = date.ToShortDateString();
            }
            pSelectedBirthDate = date;
            // The age label is worked out from the clamped date, never from the raw picked one.
            tvAge.Text = ViewHelper.GetAgeValue(this, pSelectedBirthDate);
        }
        private void tbSterilized_OnFocus(object sender, OnFocusEventArgs args)
        {
            // Only the two translated captions are offered; the selection handler turns them back
            // into "Y" or "N".
            var l_source = new List<string>();
            l_source.Add(CommonGetTText("yes_uppercase"));
            l_source.Add(CommonGetTText("no_uppercase"));

            tbSterilized.SetItemsSource(l_source);
        }
        private void tbSterilized_OnItemSelected(object sender, object item)
        {
            // The picked caption is compared with the current translation of the yes key; any
            // other string, including the no caption, stores "N".
            if ((String)item == CommonGetTText("yes_uppercase"))
                pSelectedSterilized = "Y";
            else
                pSelectedSterilized = "N";
        }
        private void tbGender_OnItemSelected(object sender, object item)
        {
            // The item is one of the GenderItem objects built in tbGender_OnFocus, whose Key is
            // what UpdatePetDetails saves.
            pSelectedGender = (GenderItem)item;
        }
        private void tbGender_OnFocus(object sender, OnFocusEventArgs args)
        {
            // Keys "M" and "F" are the stored values; only the captions are translated.
            var l_source = new List<GenderItem>();
            GenderItem l_item = new GenderItem { Key = "M", Caption = CommonGetTText("male") };
            l_source.Add(l_item);
            l_item = new GenderItem { Key = "F", Caption = CommonGetTText("female") };
            l_source.Add(l_item);

            tbGender.SetItemsSource(l_source);
        }
        private void tbBreed_OnItemSelected(object sender, object item)
        {
            pSelectedBreed = (Breed)item;
        }
        private void tbBreed_OnFocus(object sender, OnFocusEventArgs args)
        {
            // False leaves the breed box as it is instead of picking the first breed.
            SetBreedList(false);
        }

        private void tbKind_OnItemSelected(object sender, object item)
        {
            // Compared with the operator defined for Kind; only when the choice changes are breed,
            // breed type and colour reset, since all three lists are filtered by kind ID and an
            // old choice may not belong to the new kind.
            if (pSelectedKind != (Kind)item)
            {
                pSelectedKind = (Kind)item;

                // Each dependent field loses both its text and its stored object, then its list is
                // refilled for the new kind, so a stale breed, type or colour can never be saved
                // under a different kind.
                tbBreed.Text = "";
                pSelectedBreed = null;
                SetBreedList(false);

                tbBreedtype.Text = "";
                pSelectedBreedtype = null;
                SetBreedtypeList();

                tbColour.Text = "";
                pSelectedColour = null;
                SetColourList();
            }
            else
                pSelectedKind = (Kind)item;
        }

        private void tbKind_OnFocus(object sender, OnFocusEventArgs args)
        {
            // Each kind is copied with its name translated, so the list shows captions while the
            // environment's own kinds keep their untranslated names; UpdateUI translates
            // pSelectedKind.Name again for that reason.
            var liSorceKinds = new List<Kind>();
            foreach (Kind _kind in pKMClient.KMEnviroments.AvailableKinds)
            {
                var k = new Kind();
                k.ID = _kind.ID;
                k.SupportBreeds = _kind.SupportBreeds;
                k.Name = CommonGetTText(_kind.Name);
                liSorceKinds.Add(k);
            }

            tbKind.SetItemsSource(liSorceKinds);
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            // Leaves without touching the pet object; unsaved form values are lost.
            GoBack();
        }

        public override void OnStart()
        {
            // The lists hold the integers 1 to 160 and 1 to 200; OnDestroy clears them, so it
            // expects OnStart to have created them.
            pAviableWeightValues = new List<int>();
            pAviableLengthValues = new List<int>();
            for (int i = 1; i < 161; i++)
            {
                pAviableWeightValues.Add(i);
            }
            for (int i = 1; i < 201; i++)
            {
                pAviableLengthValues.Add(i);
            }

            // The pet to edit, or the pet object to fill for a new profile, is taken from the
            // workspace; UpdateUI, the save and the load all use this one reference.
            selectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronixForProfile;

            // The flag is read as a string and matched exactly against "YES", so "yes" or any
            // other value selects edit mode; a null Request also selects edit mode.
            string l_IsRenronixWithoutPet = Request?.ReadString("IsRenronixWithoutPet");
            if (!string.IsNullOrEmpty(l_IsRenronixWithoutPet) && l_IsRenronixWithoutPet.Equals("YES"))
            {
                pIsRenronixWithoutPet = true;
                tvInsertPetInformation.Layout.Visibility = Visibility.Visible;
                // The hint shows the pet's serial, so this mode still needs a selected pet object
                // even though it has no details yet.
                tvInsertPetInformation.Text = CommonGetTText("insert_pet_information", selectedPetRenronix.RenronixSerial);
            }
            else
            {
                pIsRenronixWithoutPet = false;
                tvInsertPetInformation.Layout.Visibility = Visibility.Invisible;
            }

            // Runs after the mode is known, because UpdateUI decides from the flag whether missing
            // details must be loaded.
            UpdateUI();
        }

        public override void OnResume()
        {
            // Kinds and breeds feed every list and every lookup in UpdateUI, so an empty set of
            // either starts a reload of the base data.
            if (pKMClient.KMEnviroments.AvailableKinds.Count == 0 || pKMClient.KMEnviroments.AvailableBreeds.Count == 0)
            {
                StartHTTPLoadBaseAppData();
                return;
            }
        }

        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
            // Detaching the completion handlers before dropping each request keeps a late answer
            // from calling into this destroyed screen.
            if (HTTPLoadPetDetails != null)
            {
                HTTPLoadPetDetails.OnComplete -= HTTPLoadPetDetails_OnComplete;
                HTTPLoadPetDetails = null;
            }
            if (HTTPCreatePetProfile != null)
            {
                HTTPCreatePetProfile.OnComplete -= HTTPCreatePetProfile_OnComplete;
                HTTPCreatePetProfile = null;
            }
            if (HTTPPetProfileEditSave != null)
            {
                HTTPPetProfileEditSave.OnComplete -= HTTPPetProfileEditSave_OnComplete;
                HTTPPetProfileEditSave = null;
            }
            if (HTTPLoadBaseAppData != null)
            {
                // No completion handler was attached to this request, so it is only dropped.
                HTTPLoadBaseAppData = null;
            }
            // Both lists are emptied and released; this expects OnStart to have created them.
            pAviableWeightValues.Clear();
            pAviableWeightValues = null;

            pAviableLengthValues.Clear();
            pAviableLengthValues = null;
        }

        private void SetBreedList(Boolean SelectFirst)
        {
            // With no kind there is nothing to filter by, so the breed list keeps its previous
            // source.
            if (pSelectedKind == null)
                return;
            List<Breed> liSource = pKMClient.KMEnviroments.AvailableBreeds;
            List<Breed> liFiltered = new List<Breed>();

            // Only breeds whose kindID matches the selected kind's ID are offered; an unmatched
            // kind gives an empty list.
            for (int i = 0; i < liSource.Count; i++)
            {
                if (liSource[i].kindID == pSelectedKind.ID)
                    liFiltered.Add(liSource[i]);
            }
            tbBreed.SetItemsSource(liFiltered);

            // With SelectFirst true the first breed becomes the selection, which needs at least
            // one breed for the kind because index 0 is read; every call in this class passes
            // false.
            if (SelectFirst)
            {
                pSelectedBreed = liFiltered[0];
                tbBreed.Text = liFiltered[0].Name;
            }
        }

        private void SetBreedtypeList()
        {
            if (pSelectedKind == null)
                return;
            // Filtered by the same kind ID as breeds, so the types offered always belong to the
            // current kind.
            var source = pKMClient.KMEnviroments.AvailableBreedTypes.Where(x => x.KindID == pSelectedKind.ID).ToList();
            tbBreedtype.SetItemsSource(source);
        }

        private void SetColourList()
        {
            if (pSelectedKind == null)
                return;
            // Colours are filtered by kind ID in the same way as breed types.
            var source = pKMClient.KMEnviroments.AvailableColours.Where(x => x.KindID == pSelectedKind.ID).ToList();
            tbColour.SetItemsSource(source);
        }

        private void UpdateUI()
        {
            // In edit mode with no details yet, the form is not filled: the load is started and
            // its completion handler calls UpdateUI again once details are there.
            if (!pIsRenronixWithoutPet && selectedPetRenronix.Details == null)
            {
                StartLoadTask();
                return;
            }

            // In create mode with no details the name stays empty and the other fields keep their
            // null values, so every box below is cleared.
            String l_name = "";
            if (selectedPetRenronix.Details != null)
            {
                l_name = selectedPetRenronix.Name;
                pSelectedBirthDate = selectedPetRenronix.Details.BirthDate;
                // Kind, breed type, breed and colour are looked up by ID in the environment lists,
                // so an ID that the environment does not hold leaves that field's box blank.
                pSelectedKind = pKMClient.KMEnviroments.GetKindById(selectedPetRenronix.Details.KindID);
                pSelectedBreedtype = pKMClient.KMEnviroments.GetBreedtypeById(selectedPetRenronix.Details.BreedtypeID);
                pSelectedBreed = pKMClient.KMEnviroments.GetBreedById(selectedPetRenronix.Details.BreedID);
                pSelectedGender = ViewHelper.DecodeGender(this, selectedPetRenronix.Details.Gender);
                pSelectedColour = pKMClient.KMEnviroments.GetColourById(selectedPetRenronix.Details.ColourID);
                pWeight = selectedPetRenronix.Details.Weight;
                pLength = selectedPetRenronix.Details.Lenght;
                pSelectedSterilized = selectedPetRenronix.Details.Sterilized;
                pSelectedEnvironment = selectedPetRenronix.Details.LivingEnvironment;
            }
            tbPetName.Text = l_name;
            // The box and the age label are only set when a date exists; both read the date the
            // details carry.
            if (pSelectedBirthDate.HasValue)
            {
                tbBirthDate.Text = pSelectedBirthDate.Value.ToShortDateString();
                tvAge.Text = ViewHelper.GetAgeValue(this, selectedPetRenronix.Details.BirthDate);
            }
            // Kinds hold untranslated names, so the name is translated here; breed types, breeds
            // and colours are shown by their Name as stored.
            tbKind.Text = pSelectedKind != null ? CommonGetTText(pSelectedKind.Name) : "";
            tbBreedtype.Text = pSelectedBreedtype != null ? pSelectedBreedtype.Name : "";
            tbBreed.Text = pSelectedBreed != null ? pSelectedBreed.Name : "";
            tbGender.Text = pSelectedGender != null ? pSelectedGender.Caption : "";
            tbColour.Text = pSelectedColour != null ? pSelectedColour.Name : "";

            // Weight and length are formatted from grams and centimetres into the user's chosen
            // units, or left blank when absent.
            tvWeight.Text = pWeight != null ?
               ViewHelper.GetWeight(pWeight.Value, pKMClient.KMSession.AppSettings.WeightUnit, true) : "";

            tvLength.Text = pLength != null ?
                ViewHelper.GetLength(pLength.Value, pKMClient.KMSession.AppSettings.LengthUnit, true) : "";

            // Values other than "Y" and "N" leave the sterilised box as it was.
            if (pSelectedSterilized == "Y")
                tbSterilized.Text = CommonGetTText("yes_uppercase");
            else if (pSelectedSterilized == "N")
                tbSterilized.Text = CommonGetTText("no_uppercase");

            // An environment value outside these three cases leaves the box unchanged.
            switch (pSelectedEnvironment)
            {
                case enumPetLivingEnvironment.pleIndoor:
                    tbWhere.Text = CommonGetTText("pet_living_environment_inside");
                    break;
                case enumPetLivingEnvironment.pleOutdoor:
                    tbWhere.Text = CommonGetTText("pet_living_environment_outside");
                    break;
                case enumPetLivingEnvironment.pleMix:
                    tbWhere.Text = CommonGetTText("pet_living_environment_mix");
                    break;
            }
        }

        /// <summary>
        /// Validates the form, copies the form into selectedPetRenronix, and then sends either a
        /// create or an edit request depending on the mode.
        /// </summary>
        private void StartHTTPPetProfileEditSave()
        {
            //Verifico i campi 
            int l_nresult = CheckFields();
            // Any nonzero code stops the save before the pet object is touched;
            // ShowFieldErrorMessage shows a dialog only for the codes it knows.
            if (l_nresult != 0)
            {
                ShowFieldErrorMessage(l_nresult);
                return;
            }

            // This must run before the request starts, because the request is given the same
            // selectedPetRenronix object.
            UpdatePetDetails();

            // The mode chosen in OnStart picks the request; both send the same edited pet object
            // with the same saving dialog.
            if (pIsRenronixWithoutPet)
            {
                // Created and subscribed once, so repeated saves reuse the request and never stack
                // handlers.
                if (HTTPCreatePetProfile == null)
                {
                    HTTPCreatePetProfile = new httpCreatePetProfile();
                    HTTPCreatePetProfile.OnComplete += HTTPCreatePetProfile_OnComplete;
                }

                // The object is set again on every save, so the request always sends the current
                // pet reference.
                HTTPCreatePetProfile.PetRenronix = selectedPetRenronix;
                StartTask(HTTPCreatePetProfile, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
                return;
            }
            else
            {
                if (HTTPPetProfileEditSave == null)
                {
                    HTTPPetProfileEditSave = new httpPetProfileEditSave();
                    HTTPPetProfileEditSave.OnComplete += HTTPPetProfileEditSave_OnComplete;
                }

                HTTPPetProfileEditSave.PetRenronix = selectedPetRenronix;
                StartTask(HTTPPetProfileEditSave, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
            }
        }

        /// <summary>
        /// The confirmation shows only when the call succeeds and reports true. A refusal shows an
        /// error alert; a failed call is reported by the loader's error screen.
        /// </summary>
        private void HTTPCreatePetProfile_OnComplete(object sender)
        {
            // Success here means the call itself went through; Result.Data then says whether the
            // profile was created.
            if (HTTPCreatePetProfile.Result.State == EXAHTTPResultState.Success )
            {
                if ( HTTPCreatePetProfile.Result.Data)
                {
                    // Dialogs are shown through RunOnUIThread because the completion may arrive on
                    // another thread; confirming the dialog closes the screen.
                    RunOnUIThread(() =>
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("evo_profile_edit"),
                        CommonGetTText("evo_pet_profile_edit_success", selectedPetRenronix.Name), "OK", () =>
                        {
                            GoBack();
                    });
                    });
                }
                else
                {
                    RunOnUIThread(() => DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png",
                        CommonGetTText("warning"), CommonGetTText("alert_task_error_text"), "OK", null));
                }
                
            }
        }
        private void HTTPPetProfileEditSave_OnComplete(object sender)
        {
            // For the edit request a Data value of 0 means the save was accepted; any other value
            // with a successful call falls to the error branch below.
            if (HTTPPetProfileEditSave.Result.State == EXAHTTPResultState.Success && HTTPPetProfileEditSave.Result.Data == 0)
            {
                RunOnUIThread(() =>
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("evo_profile_edit"),
                        CommonGetTText("evo_pet_profile_edit_success", selectedPetRenronix.Name), "OK", () =>
                            {
                                GoBack();
                            });
                    });
            }
            else if (HTTPPetProfileEditSave.Result.State == EXAHTTPResultState.Success)
            {
                // A refused save is reported; a failed call has the loader's error screen.
                RunOnUIThread(() => DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png",
                    CommonGetTText("warning"), CommonGetTText("alert_task_error_text"), "OK", null));
            }
        }
        /// <summary>
        /// Checks run in this order and stop at the first failure, so that field is the one
        /// reported. The name must be valid text, and kind, breed, birth date and gender must be
        /// chosen. Breed type, colour, weight, length, sterilisation and environment are never
        /// checked.
        /// </summary>
        private int CheckFields()
        {
            // Each checker returns 0 for a valid field; the first nonzero code is returned
            // unchanged to ShowFieldErrorMessage.
            int l_result = 0;
            l_result = FieldsChecker.CheckSimpleText(tbPetName.Text, tbPetName);
            if (l_result != 0)
                return l_result;
            l_result = FieldsChecker.CheckIsNullObject(pSelectedKind, tbKind);
            if (l_result != 0)
                return l_result;
            l_result = FieldsChecker.CheckIsNullObject(pSelectedBreed, tbBreed);
            if (l_result != 0)
                return l_result;
            l_result = FieldsChecker.CheckIsNullObject(pSelectedBirthDate, tbBirthDate);
            if (l_result != 0)
                return l_result;
            l_result = FieldsChecker.CheckIsNullObject(pSelectedGender, tbGender);
            if (l_result != 0)
                return l_result;
            return 0;
        }

        private void ShowFieldErrorMessage(int ErrorCode)
        {
            // Code -2 shows the numbers-only message and -1 the not-filled message; any other
            // nonzero code shows no dialog, but the save has still stopped.
            if (ErrorCode == -2)
                DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png",
                    CommonGetTText("warning"), CommonGetTText("field_check_error_only_number"), "OK", null);
            else if (ErrorCode == -1)
                DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png",
                    CommonGetTText("warning"), CommonGetTText("field_not_compiled"), "OK", null);
        }

        /// <summary>
        /// Copies the form into selectedPetRenronix between BeginEdit and EndEdit. Details are
        /// created when missing so a new profile can be filled in.
        /// </summary>
        private void UpdatePetDetails()
        {
            // The edit is bracketed by BeginEdit and EndEdit with this screen's name, so every
            // property below is set inside one edit.
            selectedPetRenronix.BeginEdit("vcPetProfileEdit");
            // A new profile has no details until here, so they are created before any field is
            // written.
            if (selectedPetRenronix.Details == null)
                selectedPetRenronix.Details = new PetDetails();
            selectedPetRenronix.Name = tbPetName.Text;

            //Data di nasciata sempre salvata
            if (pSelectedBirthDate == null)
                pSelectedBirthDate = DateTime.Now.Date;
            // A missing date would be set to today, but CheckFields already requires a birth date,
            // so the picked date is what gets written.
            selectedPetRenronix.Details.BirthDate = pSelectedBirthDate;

            // Kind and breed are dereferenced without a check because CheckFields has already
            // rejected a null kind or breed.
            selectedPetRenronix.Details.KindID = pSelectedKind.ID;
            selectedPetRenronix.Details.BreedID = pSelectedBreed.ID;

            // Optional values are only written when set, so in edit mode an untouched field keeps
            // whatever the details already held.
            if (pWeight != null)
                selectedPetRenronix.Details.Weight = pWeight;

            if (pLength != null)
                selectedPetRenronix.Details.Lenght = pLength;

            if (pSelectedGender != null)
                selectedPetRenronix.Details.Gender = pSelectedGender.Key;

            if (pSelectedSterilized != null)
                selectedPetRenronix.Details.Sterilized = pSelectedSterilized;
            // Written unconditionally, so the environment always takes the form's value, the enum
            // default when nothing was chosen.
            selectedPetRenronix.Details.LivingEnvironment = pSelectedEnvironment;

            if (pSelectedBreedtype != null)
                selectedPetRenronix.Details.BreedtypeID = pSelectedBreedtype.ID;
            if (pSelectedColour != null)
                selectedPetRenronix.Details.ColourID = pSelectedColour.ID;

            // EndEdit closes the edit opened above before the caller starts the request.
            selectedPetRenronix.EndEdit();
        }

        private void StartLoadTask()
        {
            // Created and subscribed once and reused by later loads.
            if (HTTPLoadPetDetails == null)
            {
                HTTPLoadPetDetails = new httpLoadPetDetails();

                HTTPLoadPetDetails.OnComplete += HTTPLoadPetDetails_OnComplete;
            }
            // The ID is set on every start, so a reused request always loads the currently
            // selected pet.
            HTTPLoadPetDetails.PetID = selectedPetRenronix.ID;
            StartTask(HTTPLoadPetDetails,
                DialogManager.Instance.UIOption_Fullpage_Loader(true));
        }
        private void HTTPLoadPetDetails_OnComplete(object sender)
        {
            // A failed load is left to the loader's error screen, whose retry runs it again.
            if (HTTPLoadPetDetails.Result.State != EXAHTTPResultState.Success)
                return;
            // UI work runs on the UI thread because the completion may arrive elsewhere.
            RunOnUIThread(() =>
            {
                // The load is expected to fill Details on the same pet object; if they are still
                // null the screen closes instead of calling UpdateUI, which would start another
                // load.
                if (selectedPetRenronix.Details == null)
                {
                    GoBack();
                    return;
                }
                UpdateUI();
            });
        }

		private void CreateViewComponents()
		{
			// The root layout is suspended while the whole tree is built and resumed at the end,
			// and each child is likewise suspended and resumed around its own settings.
			RootView.SuspendLayout(); 
			GlobalStopResetLayout = false;  
			DesignOptions = new iViewDesignOptions();
			// Design options name a 320 by 568 portrait reference layout that the toolkit uses to
			// scale the views.
			DesignOptions.LayoutName = "iPhone5S";  
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait"; 
			LastMeasuredWidth = 0;  
			LastMeasuredHeight = 0;  
			IsOnMeasureRunning = false;  
			RootView.ClipChildren = true; 
			RootView.IsLoading = false; 
			RootView.CloseKeyboardOnTap = true; 
			RootView.LoadingPerc = 0.0D;
			// The root grid has two rows: a 45-unit title bar, and a star row that takes the
			// remaining height for the scrolling form.
			GridView GridView5 = new GridView(); 
			GridView5.SuspendLayout();
			RowDefinition RowDefinition3 = new RowDefinition(); RowDefinition3.Height = new GridLength(45.0D, GridLengthType.DependantPixel);
			GridView5.RowDefinitions.Add(RowDefinition3);
			RowDefinition RowDefinition19 = new RowDefinition(); RowDefinition19.Height = new GridLength(1.0D, GridLengthType.Star);
			GridView5.RowDefinitions.Add(RowDefinition19); 
			GridView5.ShowCellGrid = false; 
			GridView5.ClipChildren = true; 
			GridView5.IsLoading = false; 
			GridView5.CloseKeyboardOnTap = true; 
			GridView5.LoadingPerc = 0.0D;
			TextView TextView1 = new TextView();
			TextView1.SuspendLayout();
			// With MultiLanguage true the Text is a translation key and not the shown text; the
			// same holds for the labels below.
			TextView1.Text = "evo_profile_edit";
			TextView1.TextCase = enumTextCase.tcUpper; 
			TextView1.AutoSize = false; 
			TextView1.MultiLanguage = true; 
			// This InstanceName is what the constructor's lookup matches; each named view below
			// follows the same rule.
			TextView1.InstanceName = "tvTitle";
			TextView1.Layout.Col = 1; 
			TextView1.Style.ForeColor2 = null; 
			TextView1.Style.HintColor = null; 
			TextView1.Style.Opacity = 1.0D; 
			TextView1.Style.TextAlignment = TextAlignment.Center; 
			TextView1.Style.ClassName = "page_title_text";
			TextView1.ResumeLayout(true);
			GridView5.Children.Add(TextView1);
			Button Button1 = new Button();
			Button1.SuspendLayout();
			Button1.Title = "Button"; Button1.IconMargin.Top = 4.0D; Button1.IconMargin.Right = 4.0D; Button1.IconMargin.Bottom = 4.0D; Button1.IconMargin.Left = 4.0D; Button1.ContentHorizontalAlignment = HorizontalAlignment.Stretch; Button1.ContentVerticalAlignment = VerticalAlignment.Stretch; Button1.State = enumCurrentState.csNormal; Button1.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			// The back button shows only an icon from the resources folder, with its title text
			// not displayed because the style is image-only.
			Button1.NormalState.Title = "Button"; Button1.NormalState.Icon = new FileReference(); Button1.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png"; Button1.NormalState.SourceID = ""; Button1.NormalState.Style.ForeColor2 = null; Button1.NormalState.Style.HintColor = null; Button1.NormalState.Style.Opacity = 1.0D; Button1.NormalState.Style.TextAlignment = TextAlignment.Center;
			Button1.DisabledState.Icon = null; Button1.DisabledState.Style.ForeColor2 = null; Button1.DisabledState.Style.HintColor = null; Button1.DisabledState.Style.Opacity = 1.0D; Button1.HighlightedState.Icon = null; Button1.HighlightedState.Style.ForeColor2 = null; Button1.HighlightedState.Style.HintColor = null; Button1.HighlightedState.Style.Opacity = 1.0D; Button1.SelectedState.Icon = null; Button1.SelectedState.Style.ForeColor2 = null; Button1.SelectedState.Style.HintColor = null; Button1.SelectedState.Style.Opacity = 1.0D; Button1.ImagePosition = enumImagePosition.ipTop; Button1.IconScale = enumScaleMode.smScale; Button1.ImageSize = 20; Button1.ButtonStyle = enumButtonStyle.bsImage; Button1.CloseKeyboardOnTap = true; Button1.IsLoading = false; Button1.LoadingPerc = 0.0D; Button1.InstanceName = "btnBack";
			Button1.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			Button1.ResumeLayout(true);
			GridView5.Children.Add(Button1);
			ScrollView ScrollView1 = new ScrollView(); 
			ScrollView1.SuspendLayout(); 
			ScrollView1.ClipChildren = true; 
			ScrollView1.ContentOffsetX = 0; 
			ScrollView1.ContentOffsetY = 0; 
			ScrollView1.IsLoading = false; 
			ScrollView1.CloseKeyboardOnTap = true; 
			ScrollView1.LoadingPerc = 0.0D;
			// The form is a vertical LinearLayout inside the scroll view, made of label and field
			// pairs in the order the user sees them.
			LinearLayout LinearLayout1 = new LinearLayout();
			LinearLayout1.SuspendLayout();
			LinearLayout1.ClipChildren = true; LinearLayout1.Orientation = Orientation.Vertical; LinearLayout1.IsLoading = false; LinearLayout1.CloseKeyboardOnTap = true; LinearLayout1.LoadingPerc = 0.0D;
			TextView TextView2 = new TextView();
			TextView2.SuspendLayout();
			TextView2.Text = "insert_pet_information";
			TextView2.NoWrap = false; TextView2.InstanceName = "tvInsertPetInformation";
			// Hidden by default; OnStart makes it visible only in create mode.
			TextView2.Layout.Margin.Top = 10.0D; TextView2.Layout.Margin.Bottom = 10.0D; TextView2.Layout.Visibility = Visibility.Invisible;
			TextView2.Style.ForeColor = new ARGBColor(255, 112, 112, 112); TextView2.Style.ForeColor2 = null; TextView2.Style.HintColor = null; TextView2.Style.Opacity = 1.0D; TextView2.Style.TextAlignment = TextAlignment.Center;
			TextView2.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView2);
			TextView TextView3 = new TextView();
			TextView3.SuspendLayout();
			TextView3.Text = "name_upcase";
			TextView3.TextCase = enumTextCase.tcCapitalize; TextView3.AutoSize = false; TextView3.MultiLanguage = true; TextView3.InstanceName = "";
			TextView3.Layout.Margin.Top = 16.0D;
			TextView3.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView3.Style.ForeColor2 = null; TextView3.Style.HintColor = null; TextView3.Style.Opacity = 1.0D; TextView3.Style.FontSize = 7;
			TextView3.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView3);
			TextBox TextBox1 = new TextBox();
			TextBox1.SuspendLayout();
			TextBox1.Text = ""; TextBox1.IconVisible = false; TextBox1.IconSource = null; TextBox1.NoWrap = true; TextBox1.IsPassword = false; TextBox1.HideKeyboard = false; TextBox1.MultiLine = false; TextBox1.HintMultilanguage = false; TextBox1.InputType = enumInputType.itText; TextBox1.InstanceName = "tbPetName";
			TextBox1.Layout.Height = new double?(40.0D);
			TextBox1.Style.BorderColor = new ARGBColor(0, 255, 255, 255); TextBox1.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextBox1.Style.ForeColor2 = null; TextBox1.Style.HintColor = new ARGBColor(120, 57, 65, 55); TextBox1.Style.BackColor = new ARGBColor(15, 57, 65, 55); TextBox1.Style.Opacity = 1.0D; TextBox1.Style.FontSize = 10; TextBox1.Style.CornerRadius = 20;
			TextBox1.ResumeLayout(true);
			LinearLayout1.Children.Add(TextBox1);
			TextView TextView4 = new TextView();
			TextView4.SuspendLayout();
			TextView4.Text = "birth_date_upcase";
			TextView4.TextCase = enumTextCase.tcCapitalize; TextView4.AutoSize = false; TextView4.MultiLanguage = true; TextView4.InstanceName = "";
			TextView4.Layout.Row = 2; TextView4.Layout.Margin.Top = 8.0D;
			TextView4.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView4.Style.ForeColor2 = null; TextView4.Style.HintColor = null; TextView4.Style.Opacity = 1.0D; TextView4.Style.FontSize = 7;
			TextView4.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView4);
			Panel Panel1 = new Panel();
			Panel1.SuspendLayout();
			Panel1.ClipChildren = true; Panel1.IsLoading = false; Panel1.CloseKeyboardOnTap = true; Panel1.LoadingPerc = 0.0D;
			TextView TextView5 = new TextView();
			TextView5.SuspendLayout();
			TextView5.Text = ""; TextView5.AutoSize = false; TextView5.InstanceName = "tvAge";
			TextView5.Layout.Row = 2; TextView5.Layout.Margin.Right = 20.0D; TextView5.Layout.Margin.Left = 20.0D;
			TextView5.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView5.Style.ForeColor2 = null; TextView5.Style.HintColor = null; TextView5.Style.Opacity = 1.0D; TextView5.Style.TextAlignment = TextAlignment.Right; TextView5.Style.FontSize = 7;
			TextView5.ResumeLayout(true);
			Panel1.Children.Add(TextView5);
			TextBox TextBox4 = new TextBox();
			TextBox4.SuspendLayout();
			// The date input type makes this box raise OnDateSelected, which
			// tbBirthDate_OnDateSelected handles.
			TextBox4.Text = ""; TextBox4.IconVisible = false; TextBox4.IconSource = null; TextBox4.NoWrap = true; TextBox4.IsPassword = false; TextBox4.HideKeyboard = false; TextBox4.MultiLine = false; TextBox4.HintMultilanguage = false; TextBox4.InputType = enumInputType.itDateShort; TextBox4.InstanceName = "tbBirthDate";
			TextBox4.Layout.Height = new double?(40.0D);
			TextBox4.Style.BorderColor = new ARGBColor(0, 255, 255, 255); TextBox4.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextBox4.Style.ForeColor2 = null; TextBox4.Style.HintColor = new ARGBColor(120, 57, 65, 55); TextBox4.Style.BackColor = new ARGBColor(15, 57, 65, 55); TextBox4.Style.Opacity = 1.0D; TextBox4.Style.FontSize = 10; TextBox4.Style.CornerRadius = 20;
			TextBox4.ResumeLayout(true);
			Panel1.Children.Add(TextBox4);
			Panel1.ResumeLayout(true);
			LinearLayout1.Children.Add(Panel1);
			TextView TextView6 = new TextView();
			TextView6.SuspendLayout();
			TextView6.Text = "kind_upcase";
			TextView6.TextCase = enumTextCase.tcCapitalize; TextView6.AutoSize = false; TextView6.MultiLanguage = true; TextView6.InstanceName = "";
			TextView6.Layout.Margin.Top = 8.0D;
			TextView6.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView6.Style.ForeColor2 = null; TextView6.Style.HintColor = null; TextView6.Style.Opacity = 1.0D; TextView6.Style.FontSize = 7;
			TextView6.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView6);
			TextBox TextBox7 = new TextBox();
			TextBox7.SuspendLayout();
			// The list input type makes the box offer the items set by SetItemsSource and raise
			// OnItemSelected; kind, breed type, breed, gender, colour, sterilised and environment
			// all use it.
			TextBox7.Text = ""; TextBox7.IconVisible = false; TextBox7.IconSource = null; TextBox7.NoWrap = true; TextBox7.IsPassword = false; TextBox7.HideKeyboard = false; TextBox7.MultiLine = false; TextBox7.HintMultilanguage = false; TextBox7.InputType = enumInputType.itList; TextBox7.InstanceName = "tbKind";
			TextBox7.Layout.Col = 1; TextBox7.Layout.Height = new double?(40.0D);
			TextBox7.Style.BorderColor = new ARGBColor(0, 255, 255, 255); TextBox7.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextBox7.Style.ForeColor2 = null; TextBox7.Style.HintColor = new ARGBColor(120, 57, 65, 55); TextBox7.Style.BackColor = new ARGBColor(15, 57, 65, 55); TextBox7.Style.Opacity = 1.0D; TextBox7.Style.FontSize = 10; TextBox7.Style.CornerRadius = 20;
			TextBox7.ResumeLayout(true);
			LinearLayout1.Children.Add(TextBox7);
			TextView TextView9 = new TextView();
			TextView9.SuspendLayout();
			TextView9.Text = "breedtype_not_mandatory";
			TextView9.TextCase = enumTextCase.tcCapitalize; TextView9.AutoSize = false; TextView9.MultiLanguage = true; TextView9.InstanceName = "";
			TextView9.Layout.Margin.Top = 8.0D;
			TextView9.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView9.Style.ForeColor2 = null; TextView9.Style.HintColor = null; TextView9.Style.Opacity = 1.0D; TextView9.Style.FontSize = 7;
			TextView9.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView9);
			TextBox TextBox9 = new TextBox();
			TextBox9.SuspendLayout();
			TextBox9.Text = ""; TextBox9.IconVisible = false; TextBox9.IconSource = null; TextBox9.NoWrap = true; TextBox9.IsPassword = false; TextBox9.HideKeyboard = false; TextBox9.MultiLine = false; TextBox9.HintMultilanguage = false; TextBox9.InputType = enumInputType.itList; TextBox9.InstanceName = "tbBreedtype";
			TextBox9.Layout.Col = 1; TextBox9.Layout.Height = new double?(40.0D);
			TextBox9.Style.BorderColor = new ARGBColor(0, 255, 255, 255); TextBox9.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextBox9.Style.ForeColor2 = null; TextBox9.Style.HintColor = new ARGBColor(120, 57, 65, 55); TextBox9.Style.BackColor = new ARGBColor(15, 57, 65, 55); TextBox9.Style.Opacity = 1.0D; TextBox9.Style.FontSize = 10; TextBox9.Style.CornerRadius = 20;
			TextBox9.ResumeLayout(true);
			LinearLayout1.Children.Add(TextBox9);
			TextView TextView10 = new TextView();
			TextView10.SuspendLayout();
			TextView10.Text = "breed_upcase";
			TextView10.TextCase = enumTextCase.tcCapitalize; TextView10.AutoSize = false; TextView10.MultiLanguage = true; TextView10.InstanceName = "";
			TextView10.Layout.Margin.Top = 8.0D;
			TextView10.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView10.Style.ForeColor2 = null; TextView10.Style.HintColor = null; TextView10.Style.Opacity = 1.0D; TextView10.Style.FontSize = 7;
			TextView10.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView10);
			TextBox TextBox10 = new TextBox();
			TextBox10.SuspendLayout();
			TextBox10.Text = ""; TextBox10.IconVisible = false; TextBox10.IconSource = null; TextBox10.NoWrap = true; TextBox10.IsPassword = false; TextBox10.HideKeyboard = false; TextBox10.MultiLine = false; TextBox10.HintMultilanguage = false; TextBox10.InputType = enumInputType.itList; TextBox10.InstanceName = "tbBreed";
			TextBox10.Layout.Col = 1; TextBox10.Layout.Height = new double?(40.0D);
			TextBox10.Style.BorderColor = new ARGBColor(0, 255, 255, 255); TextBox10.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextBox10.Style.ForeColor2 = null; TextBox10.Style.HintColor = new ARGBColor(120, 57, 65, 55); TextBox10.Style.BackColor = new ARGBColor(15, 57, 65, 55); TextBox10.Style.Opacity = 1.0D; TextBox10.Style.FontSize = 10; TextBox10.Style.CornerRadius = 20;
			TextBox10.ResumeLayout(true);
			LinearLayout1.Children.Add(TextBox10);
			TextView TextView14 = new TextView();
			TextView14.SuspendLayout();
			TextView14.Text = "gender_upcase";
			TextView14.TextCase = enumTextCase.tcCapitalize; TextView14.AutoSize = false; TextView14.MultiLanguage = true; TextView14.InstanceName = "";
			TextView14.Layout.Row = 8; TextView14.Layout.Margin.Top = 8.0D;
			TextView14.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView14.Style.ForeColor2 = null; TextView14.Style.HintColor = null; TextView14.Style.Opacity = 1.0D; TextView14.Style.FontSize = 7;
			TextView14.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView14);
			TextBox TextBox17 = new TextBox();
			TextBox17.SuspendLayout();
			TextBox17.Text = ""; TextBox17.IconVisible = false; TextBox17.IconSource = null; TextBox17.NoWrap = true; TextBox17.IsPassword = false; TextBox17.HideKeyboard = false; TextBox17.MultiLine = false; TextBox17.HintMultilanguage = false; TextBox17.InputType = enumInputType.itList; TextBox17.InstanceName = "tbGender";
			TextBox17.Layout.Height = new double?(40.0D);
			TextBox17.Style.BorderColor = new ARGBColor(0, 255, 255, 255); TextBox17.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextBox17.Style.ForeColor2 = null; TextBox17.Style.HintColor = new ARGBColor(120, 57, 65, 55); TextBox17.Style.BackColor = new ARGBColor(15, 57, 65, 55); TextBox17.Style.Opacity = 1.0D; TextBox17.Style.FontSize = 10; TextBox17.Style.CornerRadius = 20;
			TextBox17.ResumeLayout(true);
			LinearLayout1.Children.Add(TextBox17);
			TextView TextView18 = new TextView();
			TextView18.SuspendLayout();
			TextView18.Text = "colour_not_mandatory";
			TextView18.TextCase = enumTextCase.tcCapitalize; TextView18.AutoSize = false; TextView18.MultiLanguage = true; TextView18.InstanceName = "";
			TextView18.Layout.Margin.Top = 8.0D;
			TextView18.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView18.Style.ForeColor2 = null; TextView18.Style.HintColor = null; TextView18.Style.Opacity = 1.0D; TextView18.Style.FontSize = 7;
			TextView18.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView18);
			TextBox TextBox19 = new TextBox();
			TextBox19.SuspendLayout();
			TextBox19.Text = ""; TextBox19.IconVisible = false; TextBox19.IconSource = null; TextBox19.NoWrap = true; TextBox19.IsPassword = false; TextBox19.HideKeyboard = false; TextBox19.MultiLine = false; TextBox19.HintMultilanguage = false; TextBox19.InputType = enumInputType.itList; TextBox19.InstanceName = "tbColour";
			TextBox19.Layout.Col = 1; TextBox19.Layout.Height = new double?(40.0D);
			TextBox19.Style.BorderColor = new ARGBColor(0, 255, 255, 255); TextBox19.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextBox19.Style.ForeColor2 = null; TextBox19.Style.HintColor = new ARGBColor(120, 57, 65, 55); TextBox19.Style.BackColor = new ARGBColor(15, 57, 65, 55); TextBox19.Style.Opacity = 1.0D; TextBox19.Style.FontSize = 10; TextBox19.Style.CornerRadius = 20;
			TextBox19.ResumeLayout(true);
			LinearLayout1.Children.Add(TextBox19);
			TextView TextView24 = new TextView();
			TextView24.SuspendLayout();
			TextView24.Text = "weight_upcase";
			TextView24.TextCase = enumTextCase.tcCapitalize; TextView24.AutoSize = false; TextView24.MultiLanguage = true; TextView24.InstanceName = "";
			TextView24.Layout.Row = 6; TextView24.Layout.Margin.Top = 8.0D;
			TextView24.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView24.Style.ForeColor2 = null; TextView24.Style.HintColor = null; TextView24.Style.Opacity = 1.0D; TextView24.Style.FontSize = 7;
			TextView24.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView24);
			TextView TextView25 = new TextView();
			TextView25.SuspendLayout();
			// Weight is a TextView styled like the text boxes; its click handler opens the
			// selector dialog instead of taking typed input.
			TextView25.Text = ""; TextView25.AutoSize = false; TextView25.MultiLanguage = true; TextView25.InstanceName = "tvWeight";
			TextView25.Layout.Row = 6; TextView25.Layout.Height = new double?(40.0D);
			TextView25.Style.BorderColor = new ARGBColor(0, 255, 255, 255); TextView25.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView25.Style.ForeColor2 = null; TextView25.Style.HintColor = new ARGBColor(120, 57, 65, 55); TextView25.Style.BackColor = new ARGBColor(15, 57, 65, 55); TextView25.Style.Opacity = 1.0D; TextView25.Style.FontSize = 10; TextView25.Style.CornerRadius = 20;
			TextView25.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView25);
			TextView TextView8 = new TextView();
			TextView8.SuspendLayout();
			TextView8.Text = "length_upcase";
			TextView8.TextCase = enumTextCase.tcCapitalize; TextView8.AutoSize = false; TextView8.MultiLanguage = true; TextView8.InstanceName = "";
			TextView8.Layout.Row = 7; TextView8.Layout.Margin.Top = 8.0D;
			TextView8.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView8.Style.ForeColor2 = null; TextView8.Style.HintColor = null; TextView8.Style.Opacity = 1.0D; TextView8.Style.FontSize = 7;
			TextView8.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView8);
			TextView TextView16 = new TextView();
			TextView16.SuspendLayout();
			// Length uses the same styling and the same click-to-dialog pattern as weight.
			TextView16.Text = ""; TextView16.AutoSize = false; TextView16.MultiLanguage = true; TextView16.InstanceName = "tvLength";
			TextView16.Layout.Row = 6; TextView16.Layout.Height = new double?(40.0D);
			TextView16.Style.BorderColor = new ARGBColor(0, 255, 255, 255); TextView16.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView16.Style.ForeColor2 = null; TextView16.Style.HintColor = new ARGBColor(120, 57, 65, 55); TextView16.Style.BackColor = new ARGBColor(15, 57, 65, 55); TextView16.Style.Opacity = 1.0D; TextView16.Style.FontSize = 10; TextView16.Style.CornerRadius = 20;
			TextView16.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView16);
			TextView TextView26 = new TextView();
			TextView26.SuspendLayout();
			TextView26.Text = "sterilized_upcase";
			TextView26.TextCase = enumTextCase.tcCapitalize; TextView26.AutoSize = false; TextView26.MultiLanguage = true; TextView26.InstanceName = "";
			TextView26.Layout.Row = 9; TextView26.Layout.Margin.Top = 8.0D;
			TextView26.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView26.Style.ForeColor2 = null; TextView26.Style.HintColor = null; TextView26.Style.Opacity = 1.0D; TextView26.Style.FontSize = 7;
			TextView26.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView26);
			TextBox TextBox29 = new TextBox();
			TextBox29.SuspendLayout();
			TextBox29.Text = ""; TextBox29.IconVisible = false; TextBox29.IconSource = null; TextBox29.NoWrap = true; TextBox29.IsPassword = false; TextBox29.HideKeyboard = false; TextBox29.MultiLine = false; TextBox29.HintMultilanguage = false; TextBox29.InputType = enumInputType.itList; TextBox29.InstanceName = "tbSterilized";
			TextBox29.Layout.Height = new double?(40.0D);
			TextBox29.Style.BorderColor = new ARGBColor(0, 255, 255, 255); TextBox29.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextBox29.Style.ForeColor2 = null; TextBox29.Style.HintColor = new ARGBColor(120, 57, 65, 55); TextBox29.Style.BackColor = new ARGBColor(15, 57, 65, 55); TextBox29.Style.Opacity = 1.0D; TextBox29.Style.FontSize = 10; TextBox29.Style.CornerRadius = 20;
			TextBox29.ResumeLayout(true);
			LinearLayout1.Children.Add(TextBox29);
			TextView TextView30 = new TextView();
			TextView30.SuspendLayout();
			TextView30.Text = "living_environment";
			TextView30.TextCase = enumTextCase.tcCapitalize; TextView30.AutoSize = false; TextView30.MultiLanguage = true; TextView30.InstanceName = "";
			TextView30.Layout.Row = 9; TextView30.Layout.Margin.Top = 8.0D;
			TextView30.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextView30.Style.ForeColor2 = null; TextView30.Style.HintColor = null; TextView30.Style.Opacity = 1.0D; TextView30.Style.FontSize = 7;
			TextView30.ResumeLayout(true);
			LinearLayout1.Children.Add(TextView30);
			TextBox TextBox31 = new TextBox();
			TextBox31.SuspendLayout();
			TextBox31.Text = ""; TextBox31.IconVisible = false; TextBox31.IconSource = null; TextBox31.NoWrap = true; TextBox31.IsPassword = false; TextBox31.HideKeyboard = false; TextBox31.MultiLine = false; TextBox31.HintMultilanguage = false; TextBox31.InputType = enumInputType.itList; TextBox31.InstanceName = "tbWhere";
			TextBox31.Layout.Height = new double?(40.0D);
			TextBox31.Style.BorderColor = new ARGBColor(0, 255, 255, 255); TextBox31.Style.ForeColor = new ARGBColor(255, 57, 65, 55); TextBox31.Style.ForeColor2 = null; TextBox31.Style.HintColor = new ARGBColor(120, 57, 65, 55); TextBox31.Style.BackColor = new ARGBColor(15, 57, 65, 55); TextBox31.Style.Opacity = 1.0D; TextBox31.Style.FontSize = 10; TextBox31.Style.CornerRadius = 20;
			TextBox31.ResumeLayout(true);
			LinearLayout1.Children.Add(TextBox31);
			GridView GridView7 = new GridView();
			GridView7.SuspendLayout();
			GridView7.ShowCellGrid = false;
			// The button grid has two equal star columns around a 20-unit spacer, so cancel sits
			// in column 0 and save in column 2.
			ColDefinition ColDefinition1 = new ColDefinition(); ColDefinition1.Width = new GridLength(1.0D, GridLengthType.Star);
			GridView7.ColDefinitions.Add(ColDefinition1);
			ColDefinition ColDefinition2 = new ColDefinition(); ColDefinition2.Width = new GridLength(20.0D, GridLengthType.DependantPixel);
			GridView7.ColDefinitions.Add(ColDefinition2);
			ColDefinition ColDefinition3 = new ColDefinition(); ColDefinition3.Width = new GridLength(1.0D, GridLengthType.Star);
			GridView7.ColDefinitions.Add(ColDefinition3); 
			GridView7.ClipChildren = true; 
			GridView7.IsLoading = false; 
			GridView7.CloseKeyboardOnTap = true; 
			GridView7.LoadingPerc = 0.0D;
			Button Button2 = new Button();
			Button2.SuspendLayout();
			Button2.Title = "cancel"; Button2.IconMargin.Top = 4.0D; Button2.IconMargin.Right = 4.0D; Button2.IconMargin.Bottom = 4.0D; Button2.IconMargin.Left = 4.0D; Button2.ContentHorizontalAlignment = HorizontalAlignment.Stretch; Button2.ContentVerticalAlignment = VerticalAlignment.Stretch; Button2.State = enumCurrentState.csNormal; Button2.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			Button2.NormalState.Title = "cancel"; Button2.NormalState.MultiLanguage = true; Button2.NormalState.TextCase = enumTextCase.tcCapitalize; Button2.NormalState.Icon = null; Button2.NormalState.Style.ForeColor = new ARGBColor(255, 57, 65, 55); Button2.NormalState.Style.ForeColor2 = null; Button2.NormalState.Style.HintColor = null; Button2.NormalState.Style.BackColor = new ARGBColor(30, 57, 65, 55); Button2.NormalState.Style.Opacity = 1.0D; Button2.NormalState.Style.TextAlignment = TextAlignment.Center; Button2.NormalState.Style.FontSize = 9; Button2.NormalState.Style.FontWeight = enumFontWeights.fwBold; Button2.NormalState.Style.CornerRadius = 20;
			Button2.DisabledState.Icon = null; Button2.DisabledState.Style.ForeColor2 = null; Button2.DisabledState.Style.HintColor = null; Button2.DisabledState.Style.Opacity = 1.0D; Button2.HighlightedState.Icon = null; Button2.HighlightedState.Style.ForeColor2 = null; Button2.HighlightedState.Style.HintColor = null; Button2.HighlightedState.Style.Opacity = 1.0D; Button2.SelectedState.Icon = null; Button2.SelectedState.Style.ForeColor2 = null; Button2.SelectedState.Style.HintColor = null; Button2.SelectedState.Style.Opacity = 1.0D; Button2.ImagePosition = enumImagePosition.ipTop; Button2.IconScale = enumScaleMode.smScale; Button2.ImageSize = 32; Button2.ButtonStyle = enumButtonStyle.bsText; Button2.CloseKeyboardOnTap = true; Button2.IsLoading = false; Button2.LoadingPerc = 0.0D; Button2.InstanceName = "btnCancel";
			Button2.Layout.Height = new double?(40.0D);
			Button2.ResumeLayout(true);
			GridView7.Children.Add(Button2);
			Button Button3 = new Button();
			Button3.SuspendLayout();
			Button3.Title = "save"; Button3.IconMargin.Top = 4.0D; Button3.IconMargin.Right = 4.0D; Button3.IconMargin.Bottom = 4.0D; Button3.IconMargin.Left = 4.0D; Button3.ContentHorizontalAlignment = HorizontalAlignment.Stretch; Button3.ContentVerticalAlignment = VerticalAlignment.Stretch; Button3.State = enumCurrentState.csNormal; Button3.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			Button3.NormalState.Title = "save"; Button3.NormalState.MultiLanguage = true; Button3.NormalState.TextCase = enumTextCase.tcCapitalize; Button3.NormalState.Icon = null; Button3.NormalState.Style.ForeColor2 = null; Button3.NormalState.Style.HintColor = null; Button3.NormalState.Style.Opacity = 1.0D; Button3.NormalState.Style.TextAlignment = TextAlignment.Left; Button3.NormalState.Style.ClassName = "btn_save";
			Button3.DisabledState.Icon = null; Button3.DisabledState.Style.ForeColor2 = null; Button3.DisabledState.Style.HintColor = null; Button3.DisabledState.Style.Opacity = 1.0D; Button3.HighlightedState.Icon = null; Button3.HighlightedState.Style.ForeColor2 = null; Button3.HighlightedState.Style.HintColor = null; Button3.HighlightedState.Style.Opacity = 1.0D; Button3.SelectedState.Icon = null; Button3.SelectedState.Style.ForeColor2 = null; Button3.SelectedState.Style.HintColor = null; Button3.SelectedState.Style.Opacity = 1.0D; Button3.ImagePosition = enumImagePosition.ipTop; Button3.IconScale = enumScaleMode.smScale; Button3.ImageSize = 32; Button3.ButtonStyle = enumButtonStyle.bsText; Button3.CloseKeyboardOnTap = true; Button3.IsLoading = false; Button3.LoadingPerc = 0.0D; Button3.InstanceName = "btnSave";
			// Save goes into column 2, leaving column 1 as the spacer.
			Button3.Layout.Col = 2; Button3.Layout.Height = new double?(40.0D);
			Button3.ResumeLayout(true);
			GridView7.Children.Add(Button3);
			GridView7.Layout.Margin.Top = 25.0D; GridView7.Layout.Margin.Bottom = 25.0D;
			GridView7.ResumeLayout(true);
			LinearLayout1.Children.Add(GridView7);
			LinearLayout1.Layout.Margin.Right = 15.0D; LinearLayout1.Layout.Margin.Left = 15.0D; LinearLayout1.Layout.VerticalAlignment = VerticalAlignment.Top;
			LinearLayout1.ResumeLayout(true);
			ScrollView1.Children.Add(LinearLayout1);
			ScrollView1.Layout.Row = 1;
			ScrollView1.ResumeLayout(true);
			GridView5.Children.Add(ScrollView1);
			GridView5.ResumeLayout(true);
			RootView.Children.Add(GridView5);
			// The choose-value overlay is added to RootView after the main grid so it sits above
			// the form, and starts invisible.
			cwChooseValueSearch cwChooseValueSearch1 = new cwChooseValueSearch();
			cwChooseValueSearch1.SuspendLayout();
			cwChooseValueSearch1.InitializeComponents();
			cwChooseValueSearch1.DataContext = null; cwChooseValueSearch1.DesignOptions = new iViewDesignOptions();
			cwChooseValueSearch1.DesignOptions.LayoutName = "iPhone5S"; cwChooseValueSearch1.DesignOptions.DesignWidth = 320; cwChooseValueSearch1.DesignOptions.DesignHeight = 568; cwChooseValueSearch1.DesignOptions.DesignOrientation = "Portrait";
			// Its InstanceName "cwBreed" is what the constructor binds to the cwBreed field.
			cwChooseValueSearch1.IsOnMeasureRunning = false; cwChooseValueSearch1.LastMeasuredWidth = 0; cwChooseValueSearch1.LastMeasuredHeight = 0; cwChooseValueSearch1.Layout.Visibility = Visibility.Invisible; cwChooseValueSearch1.CloseKeyboardOnTap = true; cwChooseValueSearch1.IsLoading = false; cwChooseValueSearch1.LoadingPerc = 0.0D; cwChooseValueSearch1.InstanceName = "cwBreed";
			cwChooseValueSearch1.ResumeLayout(true);
			RootView.Children.Add(cwChooseValueSearch1);
			// Loading and started flags are reset here before the root layout is resumed, so the
			// screen begins in a not-loading, not-started state.
			LoadingEffectDurationMilliseconds = 2000; 
			IsLoading = false; 
			IsStarted = false; 
			// Resuming the root last lets the whole tree lay out once after all children have been
			// added.
			RootView.ResumeLayout(true);
		}
    }
}
