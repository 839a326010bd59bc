namespace com.torverio.mobile
{
    /// <summary>
    /// The user's details as the partner's records hold them, which the server asks to review at
    /// login ("user_to_review").
    /// </summary>
    public class UserToReviewItem
    {
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string StateID { get; set; }
        public string ZIP { get; set; }
        public string CountryID { get; set; }
        public string LanguageID { get; set; }
    }
}
