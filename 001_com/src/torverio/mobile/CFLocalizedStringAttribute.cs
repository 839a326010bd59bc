using System;

namespace com.torverio.mobile
{
	/// <summary>
	/// Names the dictionary entry that holds the label of an enum member.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class CFLocalizedStringAttribute : Attribute
	{
		public string Key { get; set; }
	}
}
