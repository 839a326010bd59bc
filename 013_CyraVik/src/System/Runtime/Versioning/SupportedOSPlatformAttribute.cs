/*
 * Declares an internal attribute naming a supported OS platform. Conditional("NEVER") drops each
 * use from the built assembly unless a NEVER symbol is defined, and the constructor ignores
 * platformName.
 */
using System;
using System.Diagnostics;
using System.Runtime.Versioning;

namespace System.Runtime.Versioning {
	[Conditional ("NEVER")]
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : Attribute
	{

		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
