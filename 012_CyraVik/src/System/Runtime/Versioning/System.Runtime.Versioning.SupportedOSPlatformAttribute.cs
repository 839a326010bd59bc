/*
 * Declares an attribute with the platform's OS-support marker name for this assembly. Because it
 * is conditional on NEVER, applications of it are dropped from compiled metadata unless that
 * symbol is defined.
 */
using System;

namespace System.Runtime.Versioning;

[global::System.Diagnostics.ConditionalAttribute(
  "NEVER")]
[global::System.AttributeUsageAttribute(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple=true, Inherited=false)]
internal sealed class SupportedOSPlatformAttribute : global::System.Attribute
{
	public SupportedOSPlatformAttribute(string platformName) 
	{
	}
}
