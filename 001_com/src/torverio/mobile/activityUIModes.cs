/*
 * Activity UI modes; uiNotRendered, value 0, is the default state.
 */
namespace com.torverio.mobile
{
    public enum activityUIModes
    {
        uiNotRendered,
        uiDog,
        uiCat,
        uiCatWarning
    }
}
