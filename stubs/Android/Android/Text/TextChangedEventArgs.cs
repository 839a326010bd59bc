// Stand-in for Android.Text.TextChangedEventArgs: what changed in an editor's text.
using System;
using System.Collections.Generic;

namespace Android.Text
{
	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs(IEnumerable<char> text, int start, int before, int after)
		{
			Text = text;
			Start = start;
			BeforeCount = before;
			AfterCount = after;
		}

		public IEnumerable<char> Text { get; private set; }

		public int Start { get; private set; }

		public int BeforeCount { get; private set; }

		public int AfterCount { get; private set; }
	}
}
