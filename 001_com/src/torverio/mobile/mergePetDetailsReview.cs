/*
 * Builds a scrolling form in code with a round pet image and eight fields, fills it from a stored
 * pet record overlaid with an incoming unify or review record, and writes the edited values back
 * into that record. A caller must call SetPet first. SetPet stores the mode and records, then
 * either loads missing details through ParentView.StartTask or runs SetPetRenronix, SetPetTo and
 * PopulateFields straight away. The pSelected fields are the state shared by the list handlers,
 * PopulateFields, CanSave and UpdatePetDetails. Picking a different kind clears breed, breedtype
 * and colour, because those lists are filtered by kind ID. CanSave validates the fields and, on
 * success, writes them inside BeginEdit and EndEdit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    /// <summary>
    /// Form that shows one pet's profile during a review or merge of two pet records, lets the
    /// owner change each field and writes the result back into SelectedPetRenronix once CanSave
    /// passes.
    /// </summary>
    public class mergePetDetailsReview : com.zalvono.ui.Widgets.CustomWidget
    {
        /// <summary>
        /// Chooses which incoming record SetPetTo and LoadPetImage read: Unify reads PetToUnify and
        /// Review reads PetToReview.
        /// </summary>
        public enum PetMergeOperation
        {
            Review, Unify
        }
        /// <summary>
        /// Set in OnCreate. All kind, breed, breedtype and colour lookups and lists go through its
        /// KMEnviroments, so the handlers that use it depend on OnCreate having run.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// The image load result whose events are currently subscribed; it is kept so LoadPetImage
        /// can detach these handlers before it requests another image.
        /// </summary>
        private com.zalvono.ui.ILResult pILResult;

        /// <summary>
        /// Created on first use in StartLoadTask and reused after that, so its OnComplete handler
        /// is attached only once.
        /// </summary>
        private httpLoadPetDetails HTTPLoadPetDetails;

        /// <summary>
        /// URL of the image shown for the pet, chosen by LoadPetImage and read by ImageStream.
        /// </summary>
        private string pImageURL = null;

        private string pPetName;

        /// <summary>
        /// A null selection means nothing is chosen. CanSave requires kind, breed, birth date,
        /// environment and gender to be non-null, while breedtype and colour may stay null.
        /// </summary>
        private Kind pSelectedKind = null;
        private Breed pSelectedBreed = null;
        private KMBreedtype pSelectedBreedtype = null;
        private DateTime? pSelectedBirthDate = null;
        private enumPetLivingEnvironment? pSelectedEnvironment = null;
        private KMColour pSelectedColour = null;
        private GenderItem pSelectedGender;

        /// <summary>
        /// Assigned in the constructor by looking up the InstanceName values that
        /// CreateViewComponents gives to each widget.
        /// </summary>
        protected com.zalvono.ui.Widgets.ImageView ivPetImage;
        protected com.zalvono.ui.Widgets.ImageView ivChangeImage;
        protected com.zalvono.ui.Widgets.TextBox tbPetName;
        protected com.zalvono.ui.Widgets.TextBox tbPetBirthDate;
        protected com.zalvono.ui.Widgets.TextBox tbKind;
        protected com.zalvono.ui.Widgets.TextBox tbBreedtype;
        protected com.zalvono.ui.Widgets.TextBox tbBreed;
        protected com.zalvono.ui.Widgets.TextBox tbGender;
        protected com.zalvono.ui.Widgets.TextBox tbColour;
        protected com.zalvono.ui.Widgets.TextBox tbWhere;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public PetMergeOperation MergeOperation { get; private set; }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public PetRenronix SelectedPetRenronix { get; private set; }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public PetToUnifyItem PetToUnify { get; private set; }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public PetToReviewItem PetToReview { get; private set; }

        /// <summary>
        /// Opens the cached file for the current image URL through DiskCache, or returns null when
        /// the URL is null or empty.
        /// </summary>
        public Stream ImageStream
        {
            get
            {
                if (!string.IsNullOrEmpty(pImageURL))
                {
                    return DiskCache.GetFileStream(pImageURL);
                }
                return null;
            }
        }

        /// <summary>
        /// CreateViewComponents has to run before the lookups below, because the widgets only exist
        /// once it has built them, and the names passed here match the InstanceName values set
        /// there.
        /// </summary>
        public mergePetDetailsReview()
        {
            CreateViewComponents();
            ivPetImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivPetImage");
            ivChangeImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivChangeImage");
            tbPetName = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbPetName");
            tbPetBirthDate = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbPetBirthDate");
            tbKind = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbKind");
            tbBreedtype = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbBreedtype");
            tbBreed = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbBreed");
            tbGender = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbGender");
            tbColour = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbColour");
            tbWhere = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbWhere");
        }

        /// <summary>
        /// The client is fetched before AttachEvents, because the focus and selection handlers read
        /// pKMClient.
        /// </summary>
        public override void OnCreate()
        {
            RootView.Focusable = true;
            pKMClient = KMCore.GetClient();
            
            AttachEvents();
        }

        /// <summary>
        /// Both the pet image and the small add icon open the gallery picker. Each list field fills
        /// its items when it gains focus and records the picked item when one is selected.
        /// </summary>
        private void AttachEvents()
        {
            ivPetImage.Click += IvChangeImage_Click;
            ivChangeImage.Click += IvChangeImage_Click;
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

        /// <summary>
        /// The cast relies on the items coming from the list built in tbGender_OnFocus.
        /// </summary>
        private void tbGender_OnItemSelected(object sender, object item)
        {
            pSelectedGender = (GenderItem)item;
        }

        /// <summary>
        /// Rebuilds a two-item list on every focus, with keys "M" and "F" and translated captions.
        /// The Key is the value that UpdatePetDetails writes into Details.Gender.
        /// </summary>
        private void tbGender_OnFocus(object sender, OnFocusEventArgs args)
        {
            List<GenderItem> tmpGenders = new List<GenderItem>();
            GenderItem item = new GenderItem();
            item.Key = "M";
            item.Caption = CommonGetTText("male");

            tmpGenders.Add(item);
            item = new GenderItem();
            item.Key = "F";
            item.Caption = CommonGetTText("female");
            tmpGenders.Add(item);


            tbGender.SetItemsSource(tmpGenders);
        }

        private void TbColour_OnItemSelected(object sender, object item)
        {
            pSelectedColour = (KMColour)item;
        }

        /// <summary>
        /// The list is filtered by the selected kind. If no kind is chosen yet, SetColourList
        /// returns early and leaves the current items as they are.
        /// </summary>
        private void TbColour_OnFocus(object sender, OnFocusEventArgs args)
        {
            SetColourList();
        }

        private void TbBreedtype_OnItemSelected(object sender, object item)
        {
            pSelectedBreedtype = (KMBreedtype)item;
        }

        private void TbBreedtype_OnFocus(object sender, OnFocusEventArgs args)
        {
            SetBreedtypeList();
        }

        /// <summary>
        /// Only the enum value is kept. PopulateFields rebuilds the caption from the same
        /// translation keys used in TbWhere_OnFocus.
        /// </summary>
        private void TbWhere_OnItemSelected(object sender, object item)
        {
            pSelectedEnvironment = ((PetEnvironment)item).Environment;
        }

        /// <summary>
        /// Builds three fixed options, mix, indoor and outdoor, each time the field gains focus.
        /// </summary>
        private void TbWhere_OnFocus(object sender, OnFocusEventArgs args)
        {
            List<PetEnvironment> tmpEnvs = new List<PetEnvironment>();

            tmpEnvs.Add(new PetEnvironment(enumPetLivingEnvironment.pleMix, CommonGetTText("pet_living_environment_mix")));
            tmpEnvs.Add(new PetEnvironment(enumPetLivingEnvironment.pleIndoor, CommonGetTText("pet_living_environment_inside")));
            tmpEnvs.Add(new PetEnvironment(enumPetLivingEnvironment.pleOutdoor, CommonGetTText("pet_living_environment_outside")));

            tbWhere.SetItemsSource(tmpEnvs);
        }

        private void tbBreed_OnItemSelected(object sender, object item)
        {
            pSelectedBreed = (Breed)item;
        }

        private void tbBreed_OnFocus(object sender, OnFocusEventArgs args)
        {
            SetBreedList();
        }

        /// <summary>
        /// When no kind was selected or the ID differs, breed, breedtype and colour are cleared in
        /// both text and selection, and their lists are rebuilt for the new kind. For example,
        /// switching from kind ID 1 to 2 empties the breed box and offers only breeds whose kindID
        /// is 2. Picking the same ID again only replaces the object and keeps the dependent
        /// choices.
        /// </summary>
        private void tbKind_OnItemSelected(object sender, object item)
        {
            if (pSelectedKind == null || pSelectedKind.ID != ((Kind)item).ID)
            {
                pSelectedKind = (Kind)item;
                tbBreed.Text = "";
                pSelectedBreed = null;
                SetBreedList();
                tbBreedtype.Text = "";
                pSelectedBreedtype = null;
                SetBreedtypeList();
                tbColour.Text = "";
                pSelectedColour = null;
                SetColourList();

                return;
            }
            pSelectedKind = (Kind)item;
            
        }

        /// <summary>
        /// Makes new Kind objects that copy ID and SupportBreeds and take the translated name. The
        /// list therefore shows translated names without altering the objects held in
        /// AvailableKinds.
        /// </summary>
        private void tbKind_OnFocus(object sender, OnFocusEventArgs args)
        {
            List<Kind> tmpItems = new List<Kind>();
            Kind tmpItem;

            foreach (Kind KindItem in pKMClient.KMEnviroments.AvailableKinds)
            {
                tmpItem = new Kind();
                tmpItem.ID = KindItem.ID;
                tmpItem.SupportBreeds = KindItem.SupportBreeds;
                tmpItem.Name = CommonGetTText(KindItem.Name);
                tmpItems.Add(tmpItem);
            }

            tbKind.SetItemsSource(tmpItems);
        }

        /// <summary>
        /// Future dates are clamped to today and the box text is rewritten to match. For example,
        /// picking a date next year stores and shows today's date.
        /// </summary>
        private void TbPetBirthDate_OnDateSelected(object sender, DateTime date)
        {
            if (date > DateTime.Today)
            {
                date = DateTime.Today;
                tbPetBirthDate.Text = date.ToShortDateString();
            }
            pSelectedBirthDate = date;
        }

        /// <summary>
        /// Asks the parent view's pickers for a gallery image resized to 500 by 500. This method
        /// does not receive the picked image; SetImage is the public method that displays a stream.
        /// </summary>
        private void IvChangeImage_Click(object sender, EventArgs e)
        {
            PickImageOptions pPickImageOptions = new PickImageOptions();
            pPickImageOptions.ResizeImage = true;
            pPickImageOptions.ResizeImageHeight = 500;
            pPickImageOptions.ResizeImageWidth = 500;

            ParentView.Pickers.PickImageFromGallery(pPickImageOptions);
        }

        /// <summary>
        /// Scans the available breeds and keeps those whose kindID equals the selected kind's ID.
        /// With no kind selected it returns without touching the list.
        /// </summary>
        private void SetBreedList()
        {
            if (pSelectedKind == null)
            {
                return;
            }
            var tmpBreeds = pKMClient.KMEnviroments.AvailableBreeds;
            var tmpList = new List<Breed>();

            for (int i = 0; i < tmpBreeds.Count; i++)
            {
                if (tmpBreeds[i].kindID == pSelectedKind.ID)
                {
                    tmpList.Add(tmpBreeds[i]);
                }
            }

            tbBreed.SetItemsSource(tmpList);
        }

        /// <summary>
        /// Same filtering as SetBreedList, done with LINQ on KindID.
        /// </summary>
        private void SetBreedtypeList()
        {
            if (pSelectedKind == null)
            {
                return;
            }
            var items = pKMClient.KMEnviroments.AvailableBreedTypes.Where(x => x.KindID == pSelectedKind.ID).ToList();
            tbBreedtype.SetItemsSource(items);
        }

        private void SetColourList()
        {
            if (pSelectedKind == null)
            {
                return;
            }
            var items = pKMClient.KMEnviroments.AvailableColours.Where(x => x.KindID == pSelectedKind.ID).ToList();
            tbColour.SetItemsSource(items);
        }

        /// <summary>
        /// Entry point for showing a pet. The image is reset to the default first, so the previous
        /// pet's picture is not left in place while loading. Whichever optional record matches
        /// mergeOperation has to be supplied, because SetPetTo and LoadPetImage dereference it.
        /// </summary>
        public void SetPet(PetMergeOperation mergeOperation, PetRenronix petRenronix, PetToUnifyItem petToUnify = null, PetToReviewItem petToReview = null)
        {
            pImageURL = null;
            ivPetImage.Source = null;
            ivPetImage.SourceID = null;
            ivPetImage.SourceID = VariablesUtils.DefaultPetImageID;
            MergeOperation = mergeOperation;
            SelectedPetRenronix = petRenronix;
            PetToUnify = petToUnify;
            PetToReview = petToReview;

            // Null Details means the stored record is not loaded yet. It is fetched first, and
            // HTTPLoadPetDetails_OnComplete then runs the same three steps.
            if (petRenronix.Details == null)
            {
                StartLoadTask();
            }
            else
            {
                // The order matters: stored values are read first, the incoming record then
                // overrides them, and only then are the fields filled from the merged selection.
                SetPetRenronix();
                SetPetTo();
                PopulateFields();
            }
        }

        /// <summary>
        /// Copies each selection into its text box, using an empty string for null.
        /// </summary>
        private void PopulateFields()
        {
            tbPetName.Text = pPetName;
            tbPetBirthDate.Text = pSelectedBirthDate != null ? ((DateTime)pSelectedBirthDate).ToShortDateString() : "";
            tbKind.Text = pSelectedKind != null ? CommonGetTText(pSelectedKind.Name) : "";
            tbBreedtype.Text = pSelectedBreedtype != null ? pSelectedBreedtype.Name : "";
            tbBreed.Text = pSelectedBreed != null ? pSelectedBreed.Name : "";
            tbGender.Text = pSelectedGender != null ? pSelectedGender.Caption : "";
            tbColour.Text = pSelectedColour != null ? pSelectedColour.Name : "";
            // Null or unmatched values fall to the default branch, which leaves tbWhere with
            // whatever text it already had.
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
                default:
                    break;
            }

            // Loads the image last; it reads the mode-specific record to pick the URL.
            LoadPetImage();
        }

        /// <summary>
        /// Fills the selections from the stored record. A birth date equal to DateTime.MinValue is
        /// taken to mean "not set" and is not copied, so the birth date is cleared instead.
        /// </summary>
        private void SetPetRenronix()
        {
            if (SelectedPetRenronix.Details != null)
            {
                pPetName = SelectedPetRenronix.Name;
                if (SelectedPetRenronix.Details.BirthDate != DateTime.MinValue)
                {
                    pSelectedBirthDate = SelectedPetRenronix.Details.BirthDate;
                }
                else
                {
                    pSelectedBirthDate = null;
                }
                // Each stored ID is resolved through KMEnviroments into the object that the list
                // fields and UpdatePetDetails use.
                pSelectedKind = pKMClient.KMEnviroments.GetKindById(SelectedPetRenronix.Details.KindID);
                pSelectedBreedtype = pKMClient.KMEnviroments.GetBreedtypeById(SelectedPetRenronix.Details.BreedtypeID);
                pSelectedBreed = pKMClient.KMEnviroments.GetBreedById(SelectedPetRenronix.Details.BreedID);
                pSelectedGender = ViewHelper.DecodeGender(ParentView, SelectedPetRenronix.Details.Gender);
                pSelectedColour = pKMClient.KMEnviroments.GetColourById(SelectedPetRenronix.Details.ColourID);
                // SetPetTo never changes the living environment, so the value shown and saved
                // always starts from this stored one.
                pSelectedEnvironment = SelectedPetRenronix.Details.LivingEnvironment;

            }
        }

        /// <summary>
        /// Runs after SetPetRenronix, so the values of the record under review or being merged
        /// override the stored ones. In Unify mode a missing birth date keeps the stored date,
        /// while in Review mode the date is always overwritten, including with null. PetToUnify or
        /// PetToReview must be non-null for the matching mode, or this method fails.
        /// </summary>
        private void SetPetTo()
        {
            // Name, kind, breedtype, breed, colour and gender from the incoming record replace
            // whatever SetPetRenronix set, whatever the incoming IDs are.
            if (MergeOperation == PetMergeOperation.Unify)
            {
                pPetName = PetToUnify.Name;
                if (PetToUnify.BirthDate.HasValue)
                {
                    pSelectedBirthDate = PetToUnify.BirthDate;
                }

                pSelectedKind = pKMClient.KMEnviroments.GetKindById(PetToUnify.KindID);
                pSelectedBreedtype = pKMClient.KMEnviroments.GetBreedtypeById(PetToUnify.BreedtypeID);
                pSelectedBreed = pKMClient.KMEnviroments.GetBreedById(PetToUnify.BreedID);
                pSelectedColour = pKMClient.KMEnviroments.GetColourById(PetToUnify.ColourID);
                pSelectedGender = ViewHelper.DecodeGender(ParentView, PetToUnify.Gender);
                pSelectedColour = pKMClient.KMEnviroments.GetColourById(PetToUnify.ColourID);
            }

            // A separate if rather than else; only one branch runs, since MergeOperation holds a
            // single value.
            if (MergeOperation == PetMergeOperation.Review)
            {
                pPetName = PetToReview.Name;
                pSelectedBirthDate = PetToReview.BirthDate;

                pSelectedKind = pKMClient.KMEnviroments.GetKindById(PetToReview.KindID);
                pSelectedBreedtype = pKMClient.KMEnviroments.GetBreedtypeById(PetToReview.BreedtypeID);
                pSelectedBreed = pKMClient.KMEnviroments.GetBreedById(PetToReview.BreedID);
                pSelectedColour = pKMClient.KMEnviroments.GetColourById(PetToReview.ColourID);
                pSelectedGender = ViewHelper.DecodeGender(ParentView, PetToReview.Gender);
                pSelectedColour = pKMClient.KMEnviroments.GetColourById(PetToReview.ColourID);
            }
            
        }

        /// <summary>
        /// Uses the incoming record's image URL and falls back to the stored record's ImageCloudURL
        /// when that is null or empty.
        /// </summary>
        private void LoadPetImage()
        {
            pImageURL = "";
            if (MergeOperation == PetMergeOperation.Unify)
            {
                pImageURL = PetToUnify.ImageURL;
            }
            else
            {
                pImageURL = PetToReview.ImageURL;
            }

            if (string.IsNullOrEmpty(pImageURL))
            {
                pImageURL = SelectedPetRenronix.ImageCloudURL;
            }

            // Detaches the handlers from the previous result, so a download still running for an
            // earlier image no longer calls them.
            if (pILResult != null)
            {
                pILResult.OnCompletationEvent -= new OnCompletationHandler(pILResult_OnCompletationEvent);
                pILResult.OnDownloadError -= new OnDownloadErrorHandler(pILResult_OnDownloadError);
            }

            // Without a ParentView or a URL nothing is requested, and the default image set in
            // SetPet stays.
            if (ParentView != null && !string.IsNullOrEmpty(pImageURL))
            {
                pILResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(pImageURL);

                // A result that is already Ready is shown at once. Otherwise the handlers are
                // attached before Start, so completion is not missed.
                if (pILResult.State == CurrentState.Ready)
                {
                    RunOnUIThread(() =>
                    {
                        ivPetImage.SetBitmap(pILResult.Resource);
                    });
                }
                else
                {
                    pILResult.OnCompletationEvent += new OnCompletationHandler(pILResult_OnCompletationEvent);
                    pILResult.OnDownloadError += new OnDownloadErrorHandler(pILResult_OnDownloadError);
                    pILResult.Start();
                }

            }

        }

        /// <summary>
        /// Only logs the error; the image view keeps the default image.
        /// </summary>
        private void pILResult_OnDownloadError(ILResult result, Exception ex)
        {
            Console.WriteLine("viewPetRenronix - Error downloading pet image.");
        }


        /// <summary>
        /// Sets the bitmap through RunOnUIThread, because this handler touches a widget.
        /// </summary>
        private void pILResult_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(() =>
            {
                ivPetImage.SetBitmap(result.Resource);
            });
        }

        /// <summary>
        /// PetID is set on every call, so the reused task loads the current pet. The task runs with
        /// a full-page loader.
        /// </summary>
        private void StartLoadTask()
        {
            if (HTTPLoadPetDetails == null)
            {
                HTTPLoadPetDetails = new httpLoadPetDetails();
                HTTPLoadPetDetails.OnComplete += new OnCompleteEventHandler(HTTPLoadPetDetails_OnComplete);
            }
            HTTPLoadPetDetails.PetID = SelectedPetRenronix.ID;
            ParentView.StartTask(HTTPLoadPetDetails, DialogManager.Instance.UIOption_Fullpage_Loader(true));

        }

        /// <summary>
        /// If Details is still null after loading, SetPetRenronix does nothing, and the fields show
        /// only what SetPetTo takes from the incoming record.
        /// </summary>
        private void HTTPLoadPetDetails_OnComplete(object sender)
        {
            RunOnUIThread(() =>
            {
                SetPetRenronix();
                SetPetTo();
                PopulateFields();                
            });
        }

        /// <summary>
        /// Takes the name from its box, then checks the fields in a fixed order. It shows one
        /// warning for the first missing value and returns false. Only when every check passes does
        /// it call UpdatePetDetails and return true, so a true result means the record has already
        /// been changed. A name of only spaces is rejected by Trim.
        /// </summary>
        public bool CanSave()
        {
            pPetName = tbPetName.Text;
            if (string.IsNullOrEmpty(pPetName.Trim()))
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, @"Resources\Dialogs\Error.png",
                                                              CommonGetTText("warning"),
                                                              CommonGetTText("evo_new_pet_error_name"), "OK", null);
                return false;
            }
            if (pSelectedKind == null)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, @"Resources\Dialogs\Error.png",
                                                              CommonGetTText("warning"),
                                                              CommonGetTText("select_pet_kind"), "OK", null);
                return false;
            }
            
            if (pSelectedBreed == null)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, @"Resources\Dialogs\Error.png",
                                                              CommonGetTText("warning"),
                                                              CommonGetTText("select_pet_breed"), "OK", null);
                return false;
            }

            if (pSelectedBirthDate == null)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, @"Resources\Dialogs\Error.png",
                                                              CommonGetTText("warning"),
                                                              CommonGetTText("evo_new_pet_error_birthdate"), "OK", null);
                return false;
            }
            if (pSelectedEnvironment == null)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, @"Resources\Dialogs\Error.png",
                                                              CommonGetTText("warning"),
                                                              CommonGetTText("evo_new_pet_error_living_environment"), "OK", null);
                return false;
            }

            if (pSelectedGender == null)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, @"Resources\Dialogs\Error.png",
                                                              CommonGetTText("warning"),
                                                              CommonGetTText("select_pet_gender"), "OK", null);
                return false;
            }

            UpdatePetDetails();

            return true;
        }

        /// <summary>
        /// Writes the selections between BeginEdit with key "vcPetProfileEdit" and EndEdit, and
        /// creates Details if it is missing. Breedtype, colour and gender are written only when
        /// selected, so a null selection keeps the IDs already in Details.
        /// </summary>
        private void UpdatePetDetails()
        {
            SelectedPetRenronix.BeginEdit("vcPetProfileEdit");
            
            if (SelectedPetRenronix.Details == null)
            {
                SelectedPetRenronix.Details = new PetDetails();
            }
            SelectedPetRenronix.Name = tbPetName.Text;
            if (pSelectedBirthDate == null)
            {
                pSelectedBirthDate = DateTime.Today;
            }
            SelectedPetRenronix.Details.BirthDate = pSelectedBirthDate;
            SelectedPetRenronix.Details.KindID = pSelectedKind.ID;
            SelectedPetRenronix.Details.BreedID = pSelectedBreed.ID;
            if (pSelectedGender != null)
            {
                SelectedPetRenronix.Details.Gender = pSelectedGender.Key;
            }
            // The cast from the nullable enum depends on CanSave having checked that
            // pSelectedEnvironment is not null.
            SelectedPetRenronix.Details.LivingEnvironment = (enumPetLivingEnvironment)pSelectedEnvironment;
            if (pSelectedBreedtype != null)
            {
                SelectedPetRenronix.Details.BreedtypeID = pSelectedBreedtype.ID;
            }
            if (pSelectedColour != null)
            {
                SelectedPetRenronix.Details.ColourID = pSelectedColour.ID;
            }

            SelectedPetRenronix.EndEdit();

        }

        /// <summary>
        /// Rewinds the stream so the bitmap is read from its first byte, then shows it on the UI
        /// thread under the key "tmpPet". It changes neither pImageURL nor SelectedPetRenronix, so
        /// ImageStream still returns the cached file for the URL.
        /// </summary>
        public void SetImage(Stream pBitmapStream)
        {
            pBitmapStream.Position = 0;
            RunOnUIThread(() =>
            {
                ivPetImage.SetBitmapFromStream("tmpPet", pBitmapStream, true);
            });
        }

        /// <summary>
        /// Builds the tree RootView, ScrollView, vertical LinearLayout, and inside it the image
        /// panel and eight fields, for a 320 by 568 portrait design. Each widget suspends layout
        /// while it is set up and resumes once it is configured, before being added to its parent.
        /// The 100 by 100 panel holds a circle-masked, cropped pet image with a 32 by 32 add icon
        /// aligned to its bottom right.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new com.zalvono.ui.iViewDesignOptions();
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

            com.zalvono.ui.Widgets.ScrollView scrollView = new com.zalvono.ui.Widgets.ScrollView();
            scrollView.SuspendLayout();
            scrollView.ClipChildren = true;
            scrollView.ContentOffsetX = 0;
            scrollView.ContentOffsetY = 0;
            scrollView.IsLoading = false;
            scrollView.CloseKeyboardOnTap = true;
            scrollView.LoadingPerc = 0d;

            com.zalvono.ui.Widgets.LinearLayout formLayout = new com.zalvono.ui.Widgets.LinearLayout();
            formLayout.SuspendLayout();
            formLayout.ClipChildren = true;
            formLayout.Orientation = com.zalvono.ui.Orientation.Vertical;
            formLayout.IsLoading = false;
            formLayout.CloseKeyboardOnTap = true;
            formLayout.LoadingPerc = 0d;

            com.zalvono.ui.Widgets.Panel imagePanel = new com.zalvono.ui.Widgets.Panel();
            imagePanel.SuspendLayout();
            imagePanel.ClipChildren = true;
            imagePanel.IsLoading = false;
            imagePanel.CloseKeyboardOnTap = true;
            imagePanel.LoadingPerc = 0d;

            com.zalvono.ui.Widgets.ImageView petImage = new com.zalvono.ui.Widgets.ImageView();
            petImage.SuspendLayout();
            petImage.Source = null;
            petImage.RenderBackColor = null;
            petImage.SourceID = "default_pet";
            petImage.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
            petImage.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
            petImage.InstanceName = "ivPetImage";
            petImage.Layout.Width = 100;
            petImage.Layout.Height = 100;
            petImage.ResumeLayout(true);
            imagePanel.Children.Add(petImage);

            com.zalvono.ui.Widgets.ImageView changeImage = new com.zalvono.ui.Widgets.ImageView();
            changeImage.SuspendLayout();
            changeImage.Source = null;
            changeImage.RenderBackColor = null;
            changeImage.SourceID = "add_icon";
            changeImage.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            changeImage.InstanceName = "ivChangeImage";
            changeImage.Layout.Width = 32;
            changeImage.Layout.Height = 32;
            changeImage.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
            changeImage.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
            changeImage.ResumeLayout(true);
            imagePanel.Children.Add(changeImage);

            imagePanel.Layout.Width = 100;
            imagePanel.Layout.Height = 100;
            imagePanel.Layout.Margin.Top = 10d;
            imagePanel.Layout.Margin.Right = 20d;
            imagePanel.Layout.Margin.Bottom = 20d;
            imagePanel.Layout.Margin.Left = 20d;
            imagePanel.ResumeLayout(true);
            formLayout.Children.Add(imagePanel);

            // Fields are added in display order. Only name and birth date show an icon, every list
            // field except gender sits in Col 1, and the last field gets a 100 bottom margin
            // instead of 15.
            formLayout.Children.Add(CreateFieldTextBox("tbPetName", "name", true, com.zalvono.ui.Widgets.enumInputType.itText, null, 15d));
            formLayout.Children.Add(CreateFieldTextBox("tbPetBirthDate", "birth_date", true, com.zalvono.ui.Widgets.enumInputType.itDateShort, null, 15d));
            formLayout.Children.Add(CreateFieldTextBox("tbKind", "kind", false, com.zalvono.ui.Widgets.enumInputType.itList, 1, 15d));
            formLayout.Children.Add(CreateFieldTextBox("tbBreedtype", "breedtype_not_mandatory", false, com.zalvono.ui.Widgets.enumInputType.itList, 1, 15d));
            formLayout.Children.Add(CreateFieldTextBox("tbBreed", "breed", false, com.zalvono.ui.Widgets.enumInputType.itList, 1, 15d));
            formLayout.Children.Add(CreateFieldTextBox("tbGender", "gender_not_mandatory", false, com.zalvono.ui.Widgets.enumInputType.itList, null, 15d));
            formLayout.Children.Add(CreateFieldTextBox("tbColour", "colour_not_mandatory", false, com.zalvono.ui.Widgets.enumInputType.itList, 1, 15d));
            formLayout.Children.Add(CreateFieldTextBox("tbWhere", "living_environment", false, com.zalvono.ui.Widgets.enumInputType.itList, 1, 100d));

            formLayout.Layout.Margin.Top = 20d;
            formLayout.Layout.Margin.Right = 20d;
            formLayout.Layout.Margin.Bottom = 20d;
            formLayout.Layout.Margin.Left = 20d;
            formLayout.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            formLayout.ResumeLayout(true);
            scrollView.Children.Add(formLayout);
            scrollView.ResumeLayout(true);

            RootView.Children.Add(scrollView);
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }

        /// <summary>
        /// Shared factory for the form fields: single line, 40 high, corner radius 20, font size
        /// 10, with HintMultilanguage set. All colours use the RGB 57, 65, 55 except the border,
        /// which is white at alpha 0 and so invisible. Text is opaque, the hint uses alpha 120 and
        /// the background alpha 15. Col is applied only when a value is given.
        /// </summary>
        private com.zalvono.ui.Widgets.TextBox CreateFieldTextBox(string instanceName, string hint, bool iconVisible, com.zalvono.ui.Widgets.enumInputType inputType, int? col, double marginBottom)
        {
            com.zalvono.ui.Widgets.TextBox textBox = new com.zalvono.ui.Widgets.TextBox();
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
            {
                textBox.Layout.Col = col.Value;
            }
            textBox.Layout.Height = 40;
            textBox.Layout.Margin.Bottom = marginBottom;
            textBox.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            textBox.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            textBox.Style.ForeColor2 = null;
            textBox.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
            textBox.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            textBox.Style.Opacity = 1d;
            textBox.Style.FontSize = 10;
            textBox.Style.CornerRadius = 20;
            textBox.ResumeLayout(true);
            return textBox;
        }


    }
}
