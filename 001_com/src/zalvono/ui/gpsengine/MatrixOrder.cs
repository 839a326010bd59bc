/*
 * Order for combining a matrix with another: prepend or append.
 */
namespace com.zalvono.ui.gpsengine
{
    public enum MatrixOrder
    {
        Prepend,
        Append
    }
}
