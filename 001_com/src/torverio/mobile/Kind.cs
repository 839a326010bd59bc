/*
 * Names one kind by ID; ToString returns Name for display.
 */
namespace com.torverio.mobile
{
    public class Kind
    {
        public int ID;
        public string Name;
        public string SupportBreeds;

        public override string ToString()
        {
            return Name;
        }
    }
}
