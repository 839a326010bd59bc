// The start, its part for the system's permission prompts: the runtime permissions the app asks for, the user's answer, and the grants the phone keeps.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Activity = Android.App.Activity;

namespace Example
{
	public partial class Host
	{
		// The requests the system's prompt answers in turn (one shows at a time): the asking activity, the names and the request code.
		readonly List<(Activity Activity, string[] Names, int Code)> permissionAsks = new List<(Activity, string[], int)>();

		/// <summary>The app asked for permissions it does not hold: the system's prompt shows over the activity, which pauses.</summary>
		void AskPermissions(Activity from, Intent intent, int requestCode)
		{
			permissionAsks.RemoveAll(a => a.Activity.IsDestroyed);
			permissionAsks.Add((from, intent.Extras.Get(PackageManager.ExtraRequestPermissionsNames) as string[], requestCode));
			if (permissionAsks.Count == 1)
				PromptPermissions();
		}

		/// <summary>Shows the system's prompt for the first request; one for what the app holds by now (asked while another prompt showed) gets its granted result at once instead.</summary>
		void PromptPermissions()
		{
			while (PermissionPrompt?.Length == 0)
			{
				var held = permissionAsks[0];
				permissionAsks.RemoveAt(0);
				held.Activity.OnRequestPermissionsResult(held.Code, held.Names, held.Names.Select(p => Permission.Granted).ToArray());
			}
			if (PermissionPrompt == null)
				return;
			if (permissionAsks[0].Activity == Front)
				Front.PerformPause();
			Out.WriteLine("system asks: allow " + string.Join(", ", PermissionPrompt) + "? (permission allow / permission deny)");
		}

		bool Holds(string permission) { return Application.PackageManager.CheckPermission(permission, Application.PackageName) == Permission.Granted; }

		/// <summary>The runtime permissions the system's prompt asks for (without their "android.permission." part), or null when none shows.</summary>
		public string[] PermissionPrompt
		{
			get
			{
				permissionAsks.RemoveAll(a => a.Activity.IsDestroyed);
				return permissionAsks.Count == 0 ? null : permissionAsks[0].Names.Where(p => !Holds(p)).Select(p => p.Substring(p.LastIndexOf('.') + 1)).ToArray();
			}
		}

		/// <summary>The user allows or denies the permissions the system's prompt asks for; the activity gets the result and resumes. False when no prompt shows.</summary>
		public bool AnswerPermissionPrompt(bool allow)
		{
			if (PermissionPrompt == null)
				return false;
			var ask = permissionAsks[0];
			permissionAsks.RemoveAt(0);
			foreach (string permission in ask.Names.Where(p => allow && !Holds(p)))
				Application.PackageManager.GrantRuntimePermission(Application.PackageName, permission);
			ask.Activity.OnRequestPermissionsResult(ask.Code, ask.Names, ask.Names.Select(p => Holds(p) ? Permission.Granted : Permission.Denied).ToArray());
			if (ask.Activity == Front)
				Front.PerformResume();
			PromptPermissions();
			return true;
		}

		/// <summary>
		/// The user takes back, in the phone's settings, every runtime permission the app was granted; as on a phone, that ends
		/// the app's process: its activities close (the start program ends there), and a later start holds no grants.
		/// </summary>
		public void RevokePermissions()
		{
			Application.PackageManager.RevokeRuntimePermissions(Application.PackageName);
			CloseAll();
		}
	}
}
