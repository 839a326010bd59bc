/*
 * Report call action: create 0, update 1, get 2.
 */
namespace com.torverio.mobile
{
    public enum enumReportCallAction
    {
        create = 0,
        update = 1,
        get = 2
    }
}
