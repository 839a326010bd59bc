/*
 * Abstract base activity that, unless it is set to finish immediately, makes its window full
 * screen without a title and binds the shared application object before the base OnCreate runs.
 * The remaining methods and TaskManager forward to that application object, so they work only
 * after OnCreate has taken that branch.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


using Android.Content.PM;

#pragma warning disable CS0618
namespace com.zalvono.ui.android.controls
{
	[Activity(Label = "ZALVONOActivity",  Exported = true, ScreenOrientation = ScreenOrientation.Locked)]
	public abstract class ZALVONOActivity : ZALVONOWindowActivity, iZALVONOApplication
	{
		#region Members
		private ZALVONOApplication pZALVONOApplication;
		#endregion

		/// <summary>
		/// Each concrete subclass must supply the registration service intent.
		/// </summary>
		public abstract Intent GetRegistrationServiceIntent();
	
		#region Overrides
		protected override void OnCreate(Bundle bundle)
		{
			// The window calls come before base.OnCreate because Android accepts
			// RequestWindowFeature only before content is added.
			if(!this.FinishImmediatly)
			{
				this.RequestWindowFeature(WindowFeatures.NoTitle);
				this.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
					
				// The resource manager is cast to ZALVONOResourceManager, so the application's
				// manager must be of that type for base assembly registration to succeed.
				pZALVONOApplication = ZALVONOApplication.GetInstance(false);
				pZALVONOApplication.AttachMainActivity(this);
				((ZALVONOResourceManager)pZALVONOApplication.ResourceManager).RegisterBaseAssemblies();
				Console.WriteLine("EXAACTIVITY Initialized.");
			}
			base.OnCreate(bundle);
			
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
		}
		#endregion
		
		#region Methods
		public bool IsNetworkAvailable()
		{
			return pZALVONOApplication.IsNetworkAvailable();
		}

		public void DoTextToSpeech(string text, bool immediate)
		{
			pZALVONOApplication.DoTextToSpeech(text, immediate);
		}

		public void Launch(ExternalAppLauncher eal)
		{
			pZALVONOApplication.Launch(eal);
		}
		#endregion
		
		#region Informations
		public String GetPackageName()
		{
			return pZALVONOApplication.GetPackageName();
		}

		public ZALVONOTaskManager TaskManager
		{
			get
			{
				return pZALVONOApplication.TaskManager;
			}
		}
		#endregion
		
	}
}
