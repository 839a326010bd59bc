// Stand-in for Android.Text.InputTypes: what kind of text an editor takes.
using System;

namespace Android.Text
{
	[Flags]
	public enum InputTypes
	{
		Null = 0,
		ClassText = 1,
		ClassNumber = 2,
		ClassPhone = 3,
		MaskClass = 0xf,
		NumberVariationPassword = 0x10,
		TextVariationEmailAddress = 0x20,
		TextVariationPassword = 0x80,
		NumberFlagDecimal = 0x2000,
		TextFlagNoSuggestions = 0x80000,
	}
}
