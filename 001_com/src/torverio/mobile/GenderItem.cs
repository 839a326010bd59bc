/*
 * Pairs a key with a caption, which ToString returns for display.
 */
namespace com.torverio.mobile
{
    public class GenderItem
    {
        public string Key;
        public string Caption;

        public override string ToString()
        {
            return Caption.ToString();
        }
    }
}
