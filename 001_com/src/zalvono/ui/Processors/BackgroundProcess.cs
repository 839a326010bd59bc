/*
 * Declares an empty internal class with no members or behavior.
 */
namespace com.zalvono.ui.Processors
{
    class BackgroundProcess
    {
    }
}
