/*
 * Lets the user pick a country and type a phone number, exposing the country, its dialling code
 * and the number as read-only properties. OnCreate fetches the client and wires events. The
 * country comes from a picker or from SetCountryCode, and both set the label and the code-33 hint
 * the same way. CanGoToNextPage then checks the input.
 */
using com.zalvono.ui;
using com.zalvono.ui.Services;
using com.zalvono.ui.Widgets;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.torverio.mobile
{
	public partial class rpPhoneNumber : CustomWidget
	{
		private KMClient pKMClient;
		protected TextView tbCountryCode;
		protected TextBox tbPhoneNumber;
		protected TextView tvFRPhoneWithoutZero;

        [XmlIgnore]
        [Browsable(false)]
        public KMCountry Country { get; private set; }

        [XmlIgnore]
        [Browsable(false)]
        public string PhoneCountryCode { get; private set; }

		[XmlIgnore]
		[Browsable(false)]
		public string PhoneNumber { get; private set; }

		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();

			AttachEvents();
		}

		private void AttachEvents()
		{
			// The pattern matches digit-only text, including empty text.
			tbPhoneNumber.RegexFilterPath = "^[0-9]*$";
			tbCountryCode.Click += tbCountryCode_Click;
		}

		private void tbCountryCode_Click(object sender, EventArgs e)
		{
			// The picker offers the same AvailableCountries list that SetCountryCode searches.
			Window.Pickers.PickValue(pKMClient.KMEnviroments.AvailableCountries, new ValueSelectedEventHandler(TbCountryCode_OnItemSelected));
		}

		private void TbCountryCode_OnItemSelected(object selectItem)
		{
			Country = (KMCountry)selectItem;
			PhoneCountryCode = ((KMCountry)selectItem).PhoneCountryCode;
			// For example, code 39 is shown as +39.
			tbCountryCode.Text = "+" + PhoneCountryCode;

			if (PhoneCountryCode.Equals("33"))
			{
				tvFRPhoneWithoutZero.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
			}
			else
			{
				tvFRPhoneWithoutZero.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
			}
		}

		public void SetCountryCode()
		{
			string countrycode = ZALVONOApplication.GetInstance().GetCurrentCountryCode();
			// With no current code, Country and PhoneCountryCode keep their earlier values.
			if (countrycode == null) return;

			// There is no break, so if several countries match, the last one wins; with no match
			// nothing changes.
			foreach (KMCountry country in pKMClient.KMEnviroments.AvailableCountries)
			{
				if (country.CountryCode.Equals(countrycode))
				{
					Country = country;
					PhoneCountryCode = country.PhoneCountryCode;
					tbCountryCode.Text = "+" + country.PhoneCountryCode;

					if (PhoneCountryCode.Equals("33"))
					{
						tvFRPhoneWithoutZero.Layout.Visibility = com.zalvono.ui.Visibility.Visible;
					}
					else
					{
						tvFRPhoneWithoutZero.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
					}
				}
			}


		}


		public bool CanGoToNextPage()
		{
            // Stored before the checks, so PhoneNumber reflects the box even when false is
            // returned.
            PhoneNumber = tbPhoneNumber.Text;

			if (Country == null)
                return false;
       
            if (string.IsNullOrEmpty(PhoneCountryCode))
                return false;


			// A missing country or code returns false above with no dialog; only these number
			// checks warn the user.
			if (string.IsNullOrEmpty(PhoneNumber) || ViewHelper.IsPhoneNumber(PhoneNumber))
            {
				DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources/Dialogs/Alert.png", this.CommonGetTText("warning"),
					   this.CommonGetTText("invalid_phonenumber"), "OK", null);
				return false;
            }

			return true;

		}


}
}
