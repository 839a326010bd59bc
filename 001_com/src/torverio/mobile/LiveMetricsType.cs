/*
 * Which live metric is meant: Speed (0) or Distance (1).
 */
namespace com.torverio.mobile
{
    public enum LiveMetricsType
    {
        Speed,
        Distance
    }
}
