/*
 * Provides a logging call whose Write method discards its text.
 */
namespace System
{
    public static class AppLog
    {
        public static void Write(string text)
        {
        }
    }
}
