namespace com.torverio.mobile
{
    /// <summary>
    /// Holds a breed type and the ID of its kind. All values are set once, in the constructor.
    /// </summary>
    public class KMBreedtype
    {
        public int ID { get; private set; }
        public string Name { get; private set; }
        public int KindID { get; private set; }

        public KMBreedtype(int ID, string Name, int KindID)
        {
            this.ID = ID;
            this.Name = Name;
            this.KindID = KindID;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
