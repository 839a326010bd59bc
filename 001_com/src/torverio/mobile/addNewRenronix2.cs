/*
 * Collects a new pet's profile: name, birth date, kind, breed type, breed, colour, living
 * environment and gender. OnCreate gets the client and wires the handlers. Each list field fills
 * its choices when it gains focus and stores the picked item in a property with a private setter
 * when an item is selected. Breed, breed-type and colour choices are filtered by the selected
 * kind's ID, so picking a new kind clears those three fields and reloads their lists.
 * CanGoToNextPage reads the name and checks the fields in a fixed order, warning about the first
 * one that is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class addNewRenronix2 : CustomWidget
    {
        /// <summary>
        /// Assigned in OnCreate and read by the kind, breed, breed-type and colour list builders,
        /// so those focus handlers rely on OnCreate having run first.
        /// </summary>
        private KMClient pKMClient;

        /// <summary>
        /// XmlIgnore and Browsable(false) keep these runtime selections out of XML serialization
        /// and property grids. Only this class's handlers and CanGoToNextPage assign them.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public Kind SelectedKind { get; private set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public KMBreedtype SelectedBreedtype { get; private set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public Breed SelectedBreed { get; private set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public string PetName { get; private set; }

        /// <summary>
        /// Stays null until a date is picked, and CanGoToNextPage treats null as missing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public DateTime? PetBirthDate { get; private set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public enumPetLivingEnvironment? PetLivingEnvironment { get; private set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public KMColour SelectedColour { get; private set; }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public GenderItem SelectedGender { get; private set; }

        public override void OnCreate()
        {
            // The client is fetched before the events are attached, so no handler can run while
            // pKMClient is still null.
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {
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
            // The cast assumes the item came from the GenderItem list built in tbGender_OnFocus.
            // Any other type throws InvalidCastException.
            SelectedGender = (GenderItem)item;
        }

        private void tbGender_OnFocus(object sender, OnFocusEventArgs args)
        {
            // Rebuilt on every focus, so the captions follow the current translation. The Key
            // values stay fixed as "M" and "F".
            List<GenderItem> list = new List<GenderItem>();
            list.Add(new GenderItem { Key = "M", Caption = this.CommonGetTText("male") });
            list.Add(new GenderItem { Key = "F", Caption = this.CommonGetTText("female") });
            tbGender.SetItemsSource(list);
        }

        private void TbColour_OnItemSelected(object sender, object item)
        {
            SelectedColour = (KMColour)item;
        }

        private void TbColour_OnFocus(object sender, OnFocusEventArgs args)
        {
            SetColourList();
        }

        private void TbBreedtype_OnItemSelected(object sender, object item)
        {
            SelectedBreedtype = (KMBreedtype)item;
        }

        private void TbBreedtype_OnFocus(object sender, OnFocusEventArgs args)
        {
            SetBreedtypeList();
        }

        private void TbWhere_OnItemSelected(object sender, object item)
        {
            // Only the enum value is kept, not the PetEnvironment wrapper or its caption.
            PetLivingEnvironment = ((PetEnvironment)item).Environment;
        }

        private void TbWhere_OnFocus(object sender, OnFocusEventArgs args)
        {
            List<PetEnvironment> list = new List<PetEnvironment>();
            list.Add(new PetEnvironment(enumPetLivingEnvironment.pleMix, this.CommonGetTText("pet_living_environment_mix")));
            list.Add(new PetEnvironment(enumPetLivingEnvironment.pleIndoor, this.CommonGetTText("pet_living_environment_inside")));
            list.Add(new PetEnvironment(enumPetLivingEnvironment.pleOutdoor, this.CommonGetTText("pet_living_environment_outside")));
            tbWhere.SetItemsSource(list);
        }

        private void tbBreed_OnItemSelected(object sender, object item)
        {
            SelectedBreed = (Breed)item;
        }

        private void tbBreed_OnFocus(object sender, OnFocusEventArgs args)
        {
            SetBreedList();
        }

        private void tbKind_OnItemSelected(object sender, object item)
        {
            // Uses Kind's != operator. Unless Kind overloads it, this compares references, and
            // tbKind_OnFocus makes new Kind objects on every focus.
            if (SelectedKind != (Kind)item)
            {
                SelectedKind = (Kind)item;
                // Clears each kind-dependent field's text and selection and reloads its list. For
                // example, if breed X of kind A is selected and the user switches to kind B,
                // SelectedBreed becomes null and the breed list shows only kind B breeds, so X can
                // no longer pass CanGoToNextPage.
                tbBreed.Text = "";
                SelectedBreed = null;
                SetBreedList();

                tbBreedtype.Text = "";
                SelectedBreedtype = null;
                SetBreedtypeList();

                tbColour.Text = "";
                SelectedColour = null;
                SetColourList();
            }
            else
            {
                // The same kind was picked again, so the dependent fields are left as they are.
                SelectedKind = (Kind)item;
            }            
        }

        private void tbKind_OnFocus(object sender, OnFocusEventArgs args)
        {
            // Copies each available kind and translates only the Name, leaving the entries in
            // AvailableKinds untouched. ID is copied so that the breed, breed-type and colour
            // filters still match.
            List<Kind> kinds = new List<Kind>();
            Kind newkind;
            foreach (Kind kind in pKMClient.KMEnviroments.AvailableKinds)
            {
                newkind = new Kind();
                newkind.ID = kind.ID;
                newkind.SupportBreeds = kind.SupportBreeds;
                newkind.Name = this.CommonGetTText(kind.Name);
                kinds.Add(newkind);
            }
            tbKind.SetItemsSource(kinds);
        }

        private void TbPetBirthDate_OnDateSelected(object sender, DateTime date)
        {
            // A future date is clamped to today and the text box is rewritten to match. For
            // example, a pick two days ahead is stored and shown as today's date.
            if (date > DateTime.Today)
            {
                date = DateTime.Today;
                tbPetBirthDate.Text = date.ToShortDateString();
            }

            PetBirthDate = date;
        }

        private void SetBreedList()
        {               
            // With no kind selected, the method returns without touching tbBreed, so that field
            // keeps whatever items it had before.
            if (SelectedKind == null) return;
            List<Breed> AvailableBreeds = pKMClient.KMEnviroments.AvailableBreeds;
            List<Breed> breeds =  new List<Breed>();
            for (int i = 0; i < AvailableBreeds.Count; i++)
            {
                // Keeps a breed only when its kindID equals the selected kind's ID. The order of
                // AvailableBreeds is kept.
                if (AvailableBreeds[i].kindID == SelectedKind.ID)
                {
                    breeds.Add(AvailableBreeds[i]);
                }
            }

            tbBreed.SetItemsSource(breeds);
        }

        private void SetBreedtypeList()
        {
            if (SelectedKind == null) return;
            // Uses the same kind filter as SetBreedList. Here it is a LINQ Where on KindID,
            // materialised with ToList.
            List<KMBreedtype> breeds = pKMClient.KMEnviroments.AvailableBreedTypes.Where(x => x.KindID == SelectedKind.ID).ToList();

            tbBreedtype.SetItemsSource(breeds);
        }

        private void SetColourList()
        {
            if (SelectedKind == null) return;
            // Colours are filtered by kind in the same way as breed types.
            List<KMColour> colours = pKMClient.KMEnviroments.AvailableColours.Where(x => x.KindID == SelectedKind.ID).ToList();

            tbColour.SetItemsSource(colours);
        }

        public bool CanGoToNextPage()
        {
            // This is the only place PetName is set. Trimming makes a name of only spaces count as
            // empty.
            PetName = tbPetName.Text;
            if (string.IsNullOrEmpty(PetName.Trim()))
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png",
                    CommonGetTText("warning"),
                    CommonGetTText("evo_new_pet_error_name"),"OK", null);
                return false;
            }

            // The checks run in this fixed order. Only the first failing check shows its warning
            // dialog, and the method then returns false, so the user sees one problem per attempt.
            if (SelectedKind == null)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png",
                    CommonGetTText("warning"),
                    CommonGetTText("select_pet_kind"),"OK", null);
                return false;
            }

            // A breed type must be selected before the page can advance.
            if (SelectedBreedtype == null)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png",
                    CommonGetTText("warning"),
                    CommonGetTText("select_pet_breedtype"), "OK", null);
                return false;
            }

            if (SelectedBreed == null)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png",
                    CommonGetTText("warning"),
                    CommonGetTText("select_pet_breed"),"OK", null);
                return false;
            }

            // PetBirthDate is set only through TbPetBirthDate_OnDateSelected. Text typed into the
            // box without that event still leaves it null here.
            if (PetBirthDate == null)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png",
                    CommonGetTText("warning"),
                    CommonGetTText("evo_new_pet_error_birthdate"),"OK", null);
                return false;
            }

            // PetLivingEnvironment is set only when an item is picked from tbWhere.
            if (PetLivingEnvironment == null)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png",
                    CommonGetTText("warning"),
                    CommonGetTText("evo_new_pet_error_living_environment"),"OK", null);
                return false;
            }


            // The colour must be selected after the current kind was chosen, because a kind change
            // resets SelectedColour to null.
            if (SelectedColour == null)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png",
                    CommonGetTText("warning"),
                    CommonGetTText("select_pet_colour"),"OK", null);
                return false;
            }

            if (SelectedGender == null)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png",
                    CommonGetTText("warning"),
                    CommonGetTText("select_pet_gender"), "OK", null);
                return false;
            }

            // All eight checks passed, and every public selection property now holds a value.
            return true;
        }
    }
}
