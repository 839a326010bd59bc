/*
 * Shows the client's pets in a list, followed by an add-new row, and reports which one the user
 * tapped. The constructor builds the layout and binds lvChoosePet by instance name. OnCreate then
 * fetches the client and hooks the list events. SetPetList fills the list, so it needs OnCreate to
 * have run first. A tap on a pet sets SelectedPetID to that pet's ID, a tap on the add row sets it
 * to null, and either tap raises OnPetChoosed.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.torverio.mobile
{
    public class addNewRenronixChoosePet : CustomWidget
    {
        /// <summary>
        /// Set in OnCreate; SetPetList reads its pet collection, so it stays null until OnCreate
        /// has run.
        /// </summary>
        private KMClient pKMClient;

        protected ListView lvChoosePet;

        #region Initialization 
        /// <summary>
        /// Raised after SelectedPetID has been updated, so handlers can read it directly; the event
        /// itself carries no data.
        /// </summary>
        public event EventHandler OnPetChoosed;

        [XmlIgnore]
        [Browsable(false)]
        public int? SelectedPetID { get; private set; }

        public override void OnCreate()
        {
            this.pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {
            // Both row types are registered here, so the template handler below may return either
            // of them.
            lvChoosePet.Register(typeof(rowPetProfile));
            lvChoosePet.Register(typeof(rowAddNewPet));
            lvChoosePet.OnItemTemplateSelection += LvChoosePet_OnItemTemplateSelection;
            lvChoosePet.SelectedItemChanged += LvChoosePet_SelectedItemChanged;
        }
        /// <summary>
        /// GPS lists pets without a Renronix, Microchip lists pets without a microchip, and QRTag
        /// lists every pet. Any other type lists only the add row. The add entry always comes last,
        /// even when no pet qualifies.
        /// </summary>
        public void SetPetList(enumProductTypes productType)
        {
            // productType can equal only one enum value, so each pet is added at most once even
            // though all three tests run for it.
            List<object> finalList = new List<object>();
            foreach (PetRenronix pet in this.pKMClient.KMPetRenronix.PetRenronixColl)
            {
                if (productType == enumProductTypes.GPS && !pet.HasRenronix)
                    finalList.Add(pet);

                if (productType == enumProductTypes.QRTag)
                    finalList.Add(pet);

                if (productType == enumProductTypes.Microchip && !pet.HasMicrochip)
                    finalList.Add(pet);
            }
            // This string is the only item that is not a pet; its type, not its text, picks the
            // add-row template and gives a null ID on tap.
            finalList.Add("ADD_NEW_PET");

            lvChoosePet.ItemsSource = finalList;
        }
        private void LvChoosePet_SelectedItemChanged(object sender, EventArgs e)
        {
            // Items are told apart by their runtime type, so anything other than a PetRenronix or
            // a string is ignored here.
            if (lvChoosePet.SelectedItem is PetRenronix)
            {
                this.SelectedPetID = ((PetRenronix)lvChoosePet.SelectedItem).ID;
                if (OnPetChoosed != null)
                    OnPetChoosed(this, EventArgs.Empty);
            }

            if (lvChoosePet.SelectedItem is string)
            {
                this.SelectedPetID = null;
                if (OnPetChoosed != null)
                    OnPetChoosed(this, EventArgs.Empty);
            }

            // Clears the list selection after handling it; a null item matches neither type test
            // above, so nothing is raised for it.
            if (lvChoosePet.SelectedItem != null)
                lvChoosePet.SelectedItem = null;
        }
        private void LvChoosePet_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
            // An item of any other type leaves ControlType unset while still marking the event
            // handled.
            if (e.DataContext is PetRenronix)
                e.ControlType = typeof(rowPetProfile);
            if (e.DataContext is string)
                e.ControlType = typeof(rowAddNewPet);
            e.Handled = true;
        }
        #endregion

        public addNewRenronixChoosePet()
        {
            // The views must exist before FindViewByInstanceName can locate them, so this call
            // comes first.
            CreateViewComponents();
            // The name must match the InstanceName given to the ListView in CreateViewComponents,
            // or the lookup cannot find it.
            lvChoosePet = this.FindViewByInstanceName<ListView>("lvChoosePet");
        }

        private void CreateViewComponents()
        {
            // Layout is suspended while the tree is built and resumed at the end, so every
            // property is set before a layout pass. Each child follows the same order: suspend,
            // configure, resume, add.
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

            GridView gridMain = new GridView();
            gridMain.SuspendLayout();
            RowDefinition rowHeader = new RowDefinition();
            // Two rows: the header sizes itself to its content, and the list takes all the
            // remaining height.
            rowHeader.Height = new GridLength(1d, GridLengthType.Auto);
            gridMain.RowDefinitions.Add(rowHeader);
            RowDefinition rowList = new RowDefinition();
            rowList.Height = new GridLength(1d, GridLengthType.Star);
            gridMain.RowDefinitions.Add(rowList);
            gridMain.ShowCellGrid = false;
            gridMain.ClipChildren = true;
            gridMain.IsLoading = false;
            gridMain.CloseKeyboardOnTap = true;
            gridMain.LoadingPerc = 0d;

            LinearLayout header = new LinearLayout();
            header.SuspendLayout();
            header.ClipChildren = true;
            header.Orientation = Orientation.Vertical;
            header.IsLoading = false;
            header.CloseKeyboardOnTap = true;
            header.LoadingPerc = 0d;

            TextView title = new TextView();
            title.SuspendLayout();
            // With MultiLanguage on, this text is a translation key rather than display text; the
            // same holds for the description below.
            title.Text = "add_new_product_choose_pet_title";
            title.NoWrap = false;
            title.MultiLanguage = true;
            title.InstanceName = "";
            title.Layout.Col = 1;
            title.Layout.Margin.Top = 5d;
            title.Layout.Margin.Bottom = 10d;
            title.Layout.VerticalAlignment = VerticalAlignment.Center;
            // Alpha comes first: the title is fully opaque, while the description below uses alpha
            // 160 for a lighter tone.
            title.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            title.Style.ForeColor2 = null;
            title.Style.HintColor = null;
            title.Style.Opacity = 1d;
            title.Style.FontSize = 12;
            title.Style.FontWeight = enumFontWeights.fwBold;
            title.ResumeLayout(true);
            header.Children.Add(title);

            TextView description = new TextView();
            description.SuspendLayout();
            description.Text = "add_new_product_choose_pet_text";
            description.NoWrap = false;
            description.MultiLanguage = true;
            description.InstanceName = "";
            description.Layout.Margin.Top = 5d;
            description.Layout.Margin.Bottom = 10d;
            description.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            description.Style.ForeColor2 = null;
            description.Style.HintColor = null;
            description.Style.Opacity = 1d;
            description.Style.FontSize = 8;
            description.ResumeLayout(true);
            header.Children.Add(description);

            header.Layout.Margin.Top = 20d;
            header.Layout.Margin.Right = 20d;
            header.Layout.Margin.Bottom = 20d;
            header.Layout.Margin.Left = 20d;
            header.ResumeLayout(true);
            gridMain.Children.Add(header);

            ListView pets = new ListView();
            pets.SuspendLayout();
            pets.PlayAudioTickOnRowChange = false;
            pets.ViewType = enumListViewType.lvtList;
            pets.LoadingItemsTemplates = null;
            pets.IsLoading = false;
            pets.LoadingPerc = 0d;
            // The constructor looks the list up by this name.
            pets.InstanceName = "lvChoosePet";
            // Places the list in the star row beneath the header.
            pets.Layout.Row = 1;
            pets.ResumeLayout(true);
            gridMain.Children.Add(pets);

            gridMain.ResumeLayout(true);
            RootView.Children.Add(gridMain);
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }
    }
}
