using System;
using System.Collections.Generic;
using com.zalvono.ui;
using Newtonsoft.Json.Linq;

namespace com.torverio.mobile
{
	/// <summary>
	/// Shows a tutorial of the base data in vcTutorialViewer before an action or a page, and then
	/// runs it. With no tutorial for the key, or one the user asked not to see again, the action or
	/// page runs at once.
	/// </summary>
	public static class TutorialManager
	{
		private static string pExecutingKey;
		private static Dictionary<string, Action> pActions = new Dictionary<string, Action>();
		private static Dictionary<string, Type> pPages = new Dictionary<string, Type>();

		/// <summary>
		/// Shows the tutorial on demand (long press), even if it was hidden by "don't show again".
		/// </summary>
		public static void Start(iView View, string TutorialKey, string ElementName)
		{
			if (GetTutorialByKey(TutorialKey) == null) return;
			SetExecuting(TutorialKey, null, null);
			View.Window.OpenPageInNewWindow(typeof(vcTutorialViewer));
		}

		public static void Start(iView View, string TutorialKey, string ElementName, Action Next)
		{
			if (!ToBeShown(TutorialKey))
			{
				Next();
				return;
			}
			SetExecuting(TutorialKey, Next, null);
			View.Window.OpenPageInNewWindow(typeof(vcTutorialViewer));
		}

		public static void Start(iView View, string TutorialKey, string ElementName, Type NextPage)
		{
			if (!ToBeShown(TutorialKey))
			{
				View.Window.OpenPageInNewWindow(NextPage);
				return;
			}
			SetExecuting(TutorialKey, null, NextPage);
			View.Window.OpenPageInNewWindow(typeof(vcTutorialViewer));
		}

		/// <summary>
		/// Like Start with a page, but in the caller's window instead of a new one.
		/// </summary>
		public static void StartAsPage(iView View, string TutorialKey, string From, Type NextPage, bool WithHistory = true)
		{
			if (!ToBeShown(TutorialKey))
			{
				View.Window.OpenPage(NextPage, WithHistory);
				return;
			}
			SetExecuting(TutorialKey, null, NextPage);
			View.Window.OpenPage(typeof(vcTutorialViewer), WithHistory);
		}

		public static string GetTutorialExecutingKey()
		{
			return pExecutingKey;
		}

		public static bool HaveAction(string TutorialKey)
		{
			return TutorialKey != null && pActions.ContainsKey(TutorialKey);
		}

		public static bool HavePageAction(string TutorialKey)
		{
			return TutorialKey != null && pPages.ContainsKey(TutorialKey);
		}

		/// <summary>
		/// Runs the action once; it is forgotten before it runs.
		/// </summary>
		public static void ExecuteAction(string TutorialKey)
		{
			Action next = pActions[TutorialKey];
			pActions.Remove(TutorialKey);
			next();
		}

		public static Type GetExecutePage(string TutorialKey)
		{
			Type page = pPages[TutorialKey];
			pPages.Remove(TutorialKey);
			return page;
		}

		/// <summary>
		/// Looks the key up in the tutorials list stored with the base data; items carry "key",
		/// "view_type", "url" and "content_url". Null when the list or the key is missing.
		/// </summary>
		public static TutorialData GetTutorialByKey(string TutorialKey)
		{
			iZALVONOSettingsManager settings = ZALVONOApplication.GetInstance().SettingsManager;
			settings.SEDK(SharedFunctions.SEDK);
			string tutorials = settings.LoadParamEnc("Enc_BAD_Tutorials", "");
			if (string.IsNullOrEmpty(tutorials)) return null;

			foreach (JObject tutorial in JArray.Parse(tutorials))
			{
				if ((string)tutorial["key"] == TutorialKey)
				{
					return new TutorialData
					{
						ViewType = (string)tutorial["view_type"],
						Url = (string)tutorial["url"],
						ContentUrl = (string)tutorial["content_url"]
					};
				}
			}
			return null;
		}

		/// <summary>
		/// vcTutorialViewer stores "0" under "ShowTutorial." + key when the user asks not to see it
		/// again.
		/// </summary>
		private static bool ToBeShown(string TutorialKey)
		{
			if (GetTutorialByKey(TutorialKey) == null) return false;
			return ZALVONOApplication.GetInstance().SettingsManager.LoadParamEnc("ShowTutorial." + TutorialKey, "1") != "0";
		}

		private static void SetExecuting(string TutorialKey, Action Next, Type NextPage)
		{
			pExecutingKey = TutorialKey;
			pActions.Remove(TutorialKey);
			pPages.Remove(TutorialKey);
			if (Next != null) pActions[TutorialKey] = Next;
			if (NextPage != null) pPages[TutorialKey] = NextPage;
		}
	}
}
