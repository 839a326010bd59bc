/*
 * Declares the platform-support attribute so code can carry it. Conditional("NEVER") makes the
 * compiler drop every use unless a NEVER symbol is defined.
 */
using System;
using System.Diagnostics;

namespace System.Runtime.Versioning
{
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Event | AttributeTargets.Method | AttributeTargets.Module | AttributeTargets.Property | AttributeTargets.Struct, AllowMultiple = true, Inherited = false)]
	[Conditional ("NEVER")]
	sealed class SupportedOSPlatformAttribute : Attribute
	{
		/// <summary>
		/// The platform name is accepted but not stored, so nothing can read it at runtime.
		/// </summary>
		public SupportedOSPlatformAttribute (string platformName) {}
	}
}
