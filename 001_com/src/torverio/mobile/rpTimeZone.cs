/*
 * Collects a country, a time zone and optional address, city, state and ZIP for a setup page,
 * starting from values passed in through SetCountry and SetTimeZone. Tapping the country or time
 * zone label fills one shared list, lvItems inside panelEdit, with row data contexts for that kind
 * of item. Picking a row updates the selection, and UpdateUI then hides the panel and refreshes
 * the labels. The state box loads its choices from the current country each time it gets focus.
 * CanGoToNextPage falls back to the passed-in values and reads the text boxes before the page may
 * be left.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class rpTimeZone : CustomWidget
    {
        /// <summary>
        /// Taken from KMCore in OnCreate; every list and state lookup below reads it, so OnCreate
        /// must run before any handler fires.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// The pDetected fields keep the values given to SetCountry and SetTimeZone;
        /// CanGoToNextPage uses them when the matching pSelected field is null.
        /// </summary>
        private KMCountry pDetectedCountry;
        private KMCountry pSelectedCountry;
        private TimeZoneItem pDetectedTimeZone;
        private TimeZoneItem pSelectedTimeZone;
        private string pAddress;
        private string pCity;
        private KMState pSelectedState;
        private string pZIPCode;
        /// <summary>
        /// Holds the rows currently shown in lvItems, either all countries or all time zones, and
        /// is replaced on each panel opening.
        /// </summary>
        private List<Object> pItemsList;
        /// <summary>
        /// Refer to the row instances now marked IsSelected, so a later pick can unmark them.
        /// </summary>
        private DataContext_rowCountry pSelectedCountryDC;
        private DataContext_rowTimeZone pSelectedTimeZoneDC;
        

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string Address
        {
            get { return pAddress; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string City
        {
            get { return pCity; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public KMState State
        {
            get { return pSelectedState; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string ZIPCode
        {
            get { return pZIPCode; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public KMCountry SelectedCountry
        {
            get { return pSelectedCountry; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public TimeZoneItem SelectedTimeZone
        {
            get { return pSelectedTimeZone; }
        }


        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            pItemsList = new List<Object>();
            AttachEvents();
        }

        public override void OnStart()
        {
            tbAddress.Hint = "address_not_mandatory";
            tbCity.Hint = "city_not_mandatory";
            tbState.Hint = "state_not_mandatory";
            tbZIP.Hint = "zip_code_not_mandatory";
        }

        private void AttachEvents()
        {
            this.tvTimeZone.Click += IvEditTimeZone_Click;
            this.tvCountry.Click += IvEditCountry_Click;

            // Both row types are registered because the one list shows countries or time zones,
            // depending on which label was tapped.
            lvItems.Register(typeof(rowTimeZone));
            lvItems.Register(typeof(rowCountry));
            lvItems.OnItemTemplateSelection += LvItems_OnItemTemplateSelection;
            lvItems.SelectedItemChanged += LvItems_SelectedItemChanged;

            this.tbState.OnItemSelected += TbState_OnItemSelected;
            this.tbState.OnFocus += TbState_OnFocus;
        }

        /// <summary>
        /// Reloads the states on every focus so they always match the current country; with no
        /// country the previous items stay in place.
        /// </summary>
        private void TbState_OnFocus(object sender, OnFocusEventArgs args)
        {
            if (this.pSelectedCountry != null)
            {
                tbState.SetItemsSource(pKMClient.KMEnviroments.GetStatesByCountryID(pSelectedCountry.Id));
            }
        }

        private void TbState_OnItemSelected(object sender, object item)
        {
            // The picked state is kept until a different country is picked from the list.
            pSelectedState = (KMState)item;
        }


        private void IvEditCountry_Click(object sender, EventArgs e)
        {
            // New row objects are built on each opening, so the country is matched by Id, not by
            // reference.
            pItemsList = new List<Object>();
            //Setup Country Panel to Edit
            for (int i = 0; i < pKMClient.KMEnviroments.AvailableCountries.Count; i++)
            {
                DataContext_rowCountry dc = new DataContext_rowCountry(pKMClient.KMEnviroments.AvailableCountries[i]);
                if ((pSelectedCountry != null) && (this.pSelectedCountry.Id == dc.Country.Id))
                {
                    this.pSelectedCountryDC = dc;
                    dc.IsSelected = true;
                }
                pItemsList.Add(dc);
            }
            panelEdit.Layout.Visibility = Visibility.Visible;
            lvItems.ItemsSource = pItemsList;
            // The scroll to the marked country is delayed and then run on the UI thread, after the
            // list has taken the new items.
            this.RunDeferer(ScrollToSelected, 200);
        }

        private void ScrollToSelected()
        {
            this.RunOnUIThread(() => {
                // IndexOf returns -1 when no row matched the selected country.
                lvItems.SetSelection(pItemsList.IndexOf(pSelectedCountryDC));
            });
        }

        /// <summary>
        /// Same steps as for countries, but the selection is set at once rather than deferred.
        /// </summary>
        private void IvEditTimeZone_Click(object sender, EventArgs e)
        {
            pItemsList = new List<Object>();
            //Setup TimeZone Panel to Edit
            for (int i = 0; i < pKMClient.KMEnviroments.AvailableTimeZones.Count; i++)
            {
                DataContext_rowTimeZone dc = new DataContext_rowTimeZone(pKMClient.KMEnviroments.AvailableTimeZones[i]);
                if ((this.pSelectedTimeZone != null) && (this.pSelectedTimeZone.ID== dc.TimeZone.ID))
                {
                    pSelectedTimeZoneDC = dc;
                    dc.IsSelected = true;
                }
                pItemsList.Add(dc);
            }
            panelEdit.Layout.Visibility = Visibility.Visible;
            lvItems.ItemsSource = pItemsList;
            lvItems.SetSelection(pItemsList.IndexOf(pSelectedTimeZoneDC));
        }

        /// <summary>
        /// Handles picks from either list kind; the type test on the data context tells which field
        /// to update.
        /// </summary>
        private void LvItems_SelectedItemChanged(object sender, EventArgs e)
        {
            if (lvItems.SelectedItem is DataContext_rowCountry)
            {
                DataContext_rowCountry dc = (DataContext_rowCountry)lvItems.SelectedItem;
                // The previous row is unmarked first, so at most one row carries IsSelected.
                if (pSelectedCountryDC != null) pSelectedCountryDC.IsSelected = false;
                // Tapping the row that is already marked leaves it unmarked and clears the DC
                // field. UpdateUI is not called, so the panel stays open and pSelectedCountry
                // keeps its value.
                if (this.pSelectedCountryDC != dc)
                {
                    this.pSelectedCountryDC = dc;
                    pSelectedCountryDC.IsSelected = true;
                    // The state is cleared only when the Id really changes. For example, if the
                    // country moves from Id 5 to Id 7, the old state and its text are removed,
                    // while another pick of Id 5 keeps them.
                    if ((pSelectedCountry == null) || (pSelectedCountry.Id != pSelectedCountryDC.Country.Id))
                    {
                        pSelectedState = null;
                        tbState.Text = string.Empty;
                    }
                    pSelectedCountry = pSelectedCountryDC.Country;
                    this.UpdateUI();
                }
                else
                {
                    pSelectedCountryDC = null;
                }
            }

            if (lvItems.SelectedItem is DataContext_rowTimeZone)
            {
                DataContext_rowTimeZone dc = (DataContext_rowTimeZone)lvItems.SelectedItem;
                if (pSelectedTimeZoneDC != null) pSelectedTimeZoneDC.IsSelected = false;
                if (this.pSelectedTimeZoneDC != dc)
                {
                    pSelectedTimeZoneDC = dc;
                    pSelectedTimeZoneDC.IsSelected = true;
                    pSelectedTimeZone = pSelectedTimeZoneDC.TimeZone;
                    this.UpdateUI();
                }
                else
                {
                    pSelectedTimeZoneDC = null;
                }
            }
            // Clears the list selection so that the same row can be tapped again. A null item
            // matches neither type test above.
            if (lvItems.SelectedItem != null ) lvItems.SelectedItem = null;
        }

        /// <summary>
        /// Picks the row control from the data context type and always marks the event as handled.
        /// </summary>
        private void LvItems_OnItemTemplateSelection(object sender, ItemChooserEventArgs e)
        {
            if (e.DataContext is DataContext_rowCountry)
            {
                e.ControlType = typeof(rowCountry);
            }
            if (e.DataContext is DataContext_rowTimeZone)
            {
                e.ControlType = typeof(rowTimeZone);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Sets both the detected and the selected country, so a later manual pick can be undone
        /// only by choosing again.
        /// </summary>
        public void SetCountry(KMCountry country)
        {
            pDetectedCountry = country;
            pSelectedCountry = country;
            UpdateUI();
        }

        public void SetTimeZone(TimeZoneItem tzitem)
        {
            pDetectedTimeZone = tzitem;
            pSelectedTimeZone = tzitem;
            UpdateUI();
        }

        /// <summary>
        /// Marshals to the UI thread, since it is called from the list handler and from the public
        /// setters. A null value is shown as "-".
        /// </summary>
        private void UpdateUI()
        {
            RunOnUIThread(() =>
            {
                panelEdit.Layout.Visibility = Visibility.Invisible;

                //Update Country Selector
                if (pSelectedCountry == null) tvCountry.Text = "-";
                else tvCountry.Text = pSelectedCountry.Name;

                //Update TimeZone Data Selector
                if (pSelectedTimeZone == null) tvTimeZone.Text = "-";
                else tvTimeZone.Text = pSelectedTimeZone.DisplayName;

                // The state box is collapsed, not just hidden, for countries without states.
                if((pSelectedCountry != null) && pSelectedCountry.SupportStates)
                    tbState.Layout.Visibility = Visibility.Visible;
                else
                    tbState.Layout.Visibility = Visibility.Collapse;
            });
        }



        /// <summary>
        /// Fills in any missing selection from the detected values, then requires both a country
        /// and a time zone.
        /// </summary>
        public bool CanGoToNextPage()
        {
            if ((pSelectedCountry == null) && (pDetectedCountry != null)) pSelectedCountry = pDetectedCountry;
            
            if((pSelectedTimeZone==null) && (pDetectedTimeZone!=null)) pSelectedTimeZone = pDetectedTimeZone;

            // CheckFields also copies the text boxes into the Address, City and ZIPCode
            // properties, so it runs before the checks that can return early.
            int iret=CheckFields();

            //Came Back if there is no country selected
            if (pSelectedCountry == null) return false;
            if (pSelectedTimeZone == null) return false;
            if (iret != 0) return false;
            return true;
        }


        /// <summary>
        /// Returns 0 in every case, so the result of CanGoToNextPage depends only on country and
        /// time zone.
        /// </summary>
        private int CheckFields()
        {
            pAddress = tbAddress.Text;
            pCity = tbCity.Text;
            pZIPCode = tbZIP.Text;
            return 0;
        }
    }
}
