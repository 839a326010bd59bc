/*
 * Holds a state's ID, name and owning country ID, fixed at construction; ToString returns Name and
 * requires it to be non-null.
 */
namespace com.torverio.mobile
{
    public class KMState
    {
        public string Id { get; private set; }
        public string Name { get; private set; }
        public string CountryID { get; private set; }

        public KMState(string Id, string Name, string CountryID)
        {
            this.Id = Id;
            this.Name = Name;
            this.CountryID = CountryID;
        }

        public override string ToString()
        {
            return this.Name.ToString();
        }
    }
}
