// Stand-in for Java.Lang.Runnable: an IRunnable around a delegate.
using System;

namespace Java.Lang
{
	public sealed class Runnable : Object, IRunnable
	{
		readonly Action handler;

		public Runnable(Action handler) { this.handler = handler; }

		public void Run() { handler(); }
	}
}
