// Stand-in for Android.App.Application: the process-wide context; the host creates it and calls OnCreate; when the host's application is made, the process's start-up providers (Firebase's) run.
using System;
using Android.Content;

namespace Android.App
{
	public class Application : ContextWrapper
	{
		static Context current;

		public Application() { current = this; }

		protected Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			current = this;
			Firebase.FirebaseApp.InitializeApp(this);
		}

		/// <summary>The running application (a plain one when the host made none).</summary>
		public static Context Context
		{
			get
			{
				if (current == null)
					current = new Application();
				return current;
			}
		}

		public override Context ApplicationContext { get { return this; } }

		public virtual void OnCreate() { }
	}
}
