/*
 * Declares an internal attribute that takes a platform name and keeps none of it.
 */
using System.Diagnostics;

namespace System.Runtime.Versioning
{
    /// <summary>
    /// Conditional on NEVER, so uses are dropped from compiled metadata unless that symbol is
    /// defined.
    /// </summary>
    [Diagnostics.ConditionalAttribute("NEVER")]
    [AttributeUsage(
        AttributeTargets.Assembly |
        AttributeTargets.Class |
        AttributeTargets.Constructor |
        AttributeTargets.Event |
        AttributeTargets.Method |
        AttributeTargets.Module |
        AttributeTargets.Property |
        AttributeTargets.Struct, AllowMultiple = true, Inherited = false
    )]

    internal sealed class SupportedOSPlatformAttribute : Attribute
    {
        public SupportedOSPlatformAttribute(string platformName)
        {
        }
    }
}
