/*
 * Shows a user's pets as a horizontal row of pet cards. Binding a SocialUserDetailsItem makes its
 * Pets collection the scroller's source, and that collection's OnCompleteEdit event triggers a
 * full refresh. Each item is drawn by rowUserSocialProfilePet, chosen through the
 * template-selection event.
 */
namespace com.torverio.mobile
{
    using com.zalvono.ui;
    using com.zalvono.ui.Widgets;

    public class rowUserSocialProfilePets : CustomWidget
    {
        private SocialUserDetailsItem pItem;

        protected HorizontalScroller hsPets;

        public rowUserSocialProfilePets()
        {
            CreateViewComponents();
            hsPets = this.FindViewByInstanceName<HorizontalScroller>("hsPets");
        }

        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
            // The pet card type is registered with the scroller, and the selection handler below
            // names that same type.
            hsPets.Register(typeof(rowUserSocialProfilePet));
            hsPets.OnItemTemplateSelection += new ItemTemplateSelectionEventHandler(HsPets_OnItemTemplateSelection);
        }

        private void HsPets_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
            if (e.DataContext is SocialPetItem)
            {
                e.ControlType = typeof(rowUserSocialProfilePet);
            }
            // Handled is set for every item, but ControlType only for a SocialPetItem; any other
            // item leaves it at whatever value the event arguments already hold.
            e.Handled = true;
        }

        public override object DataContext
        {
            get 
            {
                return pItem;
            }

            set
            {
                // Unhooking the old collection first stops its edits from refreshing the scroller
                // once another user is bound. A null value unhooks it but leaves ItemsSource
                // pointing at the old list.
                if (pItem != null)
                {
                    pItem.Pets.OnCompleteEdit -= Pets_OnCompleteEdit;
                }

                pItem = (SocialUserDetailsItem)value;

                if (pItem != null)
                {
                    pItem.Pets.OnCompleteEdit += Pets_OnCompleteEdit;
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// The added, merged and removed counts are ignored; every edit refreshes the whole
        /// scroller.
        /// </summary>
        private void Pets_OnCompleteEdit(int Added, int Merged, int Removed)
        {
            hsPets.RefreshData();
        }

        private void UpdateUI()
        {
            hsPets.ItemsSource = pItem.Pets;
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
            RootView.CloseKeyboardOnTap = true;

            HorizontalScroller scroller = new HorizontalScroller();
            scroller.SuspendLayout();
            scroller.InstanceName = "hsPets";
            // A height of 250 matches the height of each pet card.
            scroller.Layout.Height = 250;
            scroller.Style.ForeColor2 = null;
            scroller.Style.HintColor = null;
            scroller.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            scroller.Style.Opacity = 1d;
            scroller.RowInteraction = true;
            scroller.RowDynamicHeight = true;
            scroller.ResumeLayout(true);
            RootView.Children.Add(scroller);

            CloseKeyboardOnTap = true;
            RootView.ResumeLayout(true);
        }
    }
}
