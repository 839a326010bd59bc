/*
 * Value selector kinds with explicit values 0 to 2; typeLength is the default.
 */
namespace com.torverio.mobile
{
    public enum enumValueSelectorType
    {
        typeLength = 0,
        typeWeight = 1,
        typeDate = 2
    }
}
