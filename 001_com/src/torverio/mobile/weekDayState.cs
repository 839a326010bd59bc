
/*
 * Week-day selection states numbered implicitly from Disabled = 0, so Selected is 2.
 */
namespace com.torverio.mobile
{
    public enum weekDayState
    {
        Disabled = 0,
        Unselected,
        Selected,
    }
}
