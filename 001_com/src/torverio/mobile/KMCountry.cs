/*
 * Holds a country with its phone and country codes, whether it has states, and its radio
 * technology and band values, all fixed at construction through private setters. ToString returns
 * Name, which must not be null at that point.
 */
namespace com.torverio.mobile
{
    public class KMCountry
    {
        public string Id { get; private set; }
        public string Name { get; private set; }
        public string PhoneCountryCode { get; private set; }
        public string CountryCode { get; private set; }
        public bool SupportStates { get; private set; }
        public string RFTecnology { get; private set; }
        public string RFBand { get; private set; }

        public KMCountry(string Id, string Name, string PhoneCountryCode, string CountryCode, bool SupportStates, string RFTecnology, string RFBand)
        {
            this.Id = Id;
            this.Name = Name;
            this.PhoneCountryCode = PhoneCountryCode;
            this.CountryCode = CountryCode;
            this.SupportStates = SupportStates;
            this.RFTecnology = RFTecnology;
            this.RFBand = RFBand;
        }

        public override string ToString()
        {
            return this.Name.ToString();
        }
    }
}
