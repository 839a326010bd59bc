/*
 * Story media kinds with explicit values; Unknown = 0 is the default value.
 */
namespace com.torverio.mobile
{
    public enum enumStoryMediaType
    {
        Unknown = 0,
        Image = 1,
        Video = 2
    }
}
