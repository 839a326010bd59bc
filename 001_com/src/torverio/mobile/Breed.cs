/*
 * Names one breed under a kind ID; ToString returns Name for display.
 */
namespace com.torverio.mobile
{
    public class Breed
    {
        public int ID;
        public int kindID;
        public string Name;

        public override string ToString()
        {
            return Name;
        }
    }
}
