/*
 * Declares an internal SupportedOSPlatformAttribute that takes a platform name. Because of
 * Conditional("NEVER"), the compiler drops every use of it unless a NEVER symbol is defined, and
 * the constructor ignores its argument.
 */
using System;
using System.Diagnostics;

namespace System.Runtime.Versioning {
    [AttributeUsage(
        AttributeTargets.Assembly |
        AttributeTargets.Module |
        AttributeTargets.Class |
        AttributeTargets.Constructor |
        AttributeTargets.Event |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Struct, AllowMultiple = true, Inherited = false)]
    [Conditional("NEVER")]
    internal sealed class SupportedOSPlatformAttribute : Attribute {
        public SupportedOSPlatformAttribute(string platformName)
        {
        }
    }
}
