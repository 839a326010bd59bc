/*
 * Actions a service popup offers: open or call its destination.
 */
namespace com.torverio.mobile
{
    public enum ServicePopupActionTypes
    {
        OPEN_DESTINATION,
        CALL_DESTINATION
    }
}
