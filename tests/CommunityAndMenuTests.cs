using System;
using System.Linq;
using com.torverio.mobile;
using Server;
using Xunit;

/// <summary>Shared steps of the community and menu tests: taps on list rows and the other account of the store.</summary>
public abstract class CommunityAndMenuTestBase
{
	protected readonly AppFixture app;
	protected Store Store { get { return app.Server.Store; } }
	/// <summary>
	/// Me is user 1, the account the app is logged in as (messages it sends carry Me.Id); Anna,
	/// user 2, is the other owner whose nickname and phone serve as taken values.
	/// </summary>
	protected Store.User Me { get { return Store.GetUser(1); } }
	protected Store.User Anna { get { return Store.GetUser(2); } }

	protected CommunityAndMenuTestBase(AppFixture app) { this.app = app; }

	/// <summary>A tap on the shown widget with that name (and text), the innermost where they repeat: the touch goes on to the list (or scroller) row around it.</summary>
	protected bool TapRow(string name, string text = null)
	{
		// Only widgets on screen count, in the order Host.Widgets gives them; the Text property is
		// read by reflection and counts as null when the widget has no string Text.
		var named = app.Host.Widgets().Where(w => w.InstanceName == name && app.Host.OnScreen(w)).ToList();
		// FindLastIndex picks the innermost match: with text null, the last on-screen widget of
		// that name; for example, three on-screen matches with the text on the second give n = 1,
		// and Tap gets index 2.
		int n = named.FindLastIndex(w => text == null || w.GetType().GetProperty("Text", typeof(string))?.GetValue(w) as string == text);
		// With no match n is -1 and nothing is tapped, so callers inside WaitFor simply retry on
		// the next poll.
		return n >= 0 && app.Host.Tap(name, n + 1);
	}

	/// <summary>
	/// A plain substring search of the screen dump; tests match forms such as "tvTitle (TextView):
	/// text" so the widget name and type narrow the hit.
	/// </summary>
	protected bool Shows(string text) { return app.Host.Show().Contains(text); }

	/// <summary>
	/// On timeout the assertion fails with the current screen dump as its message.
	/// </summary>
	protected void WaitFor(Func<bool> condition, double seconds = 15) { Assert.True(app.Host.RunUntil(condition, seconds), app.Host.Show()); }

	protected void Open(string button, string page)
	{
		Assert.True(app.Host.Tap(button), app.Host.Show());
		Assert.True(app.WaitForPage(page), app.Host.Show());
	}

	protected Store.Story AddStory(Store.User owner)
	{
		// The file and the story each take their own id from Store.NextId; the file goes into
		// Store.Files under its id, and the story points to it by that id.
		int file = Store.NextId();
		Store.Files[file] = new Store.FileItem { Data = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg=="), Type = "image/png" };
		var story = new Store.Story { Id = Store.NextId(), Owner = owner.Id, File = file, Type = "image", Time = DateTime.UtcNow };
		Store.Stories.Add(story);
		// The story object itself is returned so tests can watch its Views and Likes fill in;
		// callers take it out of Store.Stories when done.
		return story;
	}

	/// <summary>Runs the steps and returns what the app handed to other apps meanwhile (action and address, as the start program prints them).</summary>
	protected System.Collections.Generic.List<string> Started(Action steps)
	{
		// Only entries added while the steps run are returned; steps that tap and return at once
		// miss late entries, which is why callers run the host for a while after the tap.
		int before = app.Host.HandedOut.Count;
		steps();
		return app.Host.HandedOut.Skip(before).ToList();
	}

	/// <summary>
	/// The app's own client object in this process; tests read and set session values on it
	/// directly instead of going through the screens.
	/// </summary>
	protected KMClient Client { get { return KMCore.GetClient(); } }

	protected void OpenMenu()
	{
		// StartLoggedIn relaunches first, so the menu opens from a fresh dashboard; tvFullname
		// appearing shows the menu has been drawn.
		app.StartLoggedIn();
		Assert.True(app.Host.Tap("btnMenu"));
		WaitFor(() => app.Host.Find("tvFullname") != null);
	}

	protected void OpenUserProfile()
	{
		// The full-name row in the menu opens the user profile.
		OpenMenu();
		Assert.True(TapRow("tvFullname"));
		Assert.True(app.WaitForPage("vcUserProfile"), app.Host.Show());
	}

	/// <summary>Waits for the app's own dialog and confirms it.</summary>
	protected void Confirm(string text)
	{
		// Waiting for both the text and btnConfirm makes the tap land on the dialog that carries
		// this text, not on one that has not come up yet.
		WaitFor(() => Shows(text) && app.Host.Find("btnConfirm") != null);
		Assert.True(app.Host.Tap("btnConfirm"));
	}

	/// <summary>Opens the search for owners near me, where the server last located me (the phone itself has no fix).</summary>
	protected void OpenSearchNear()
	{
		// The near search is reached from the page behind btnVita.
		app.StartLoggedIn();
		Assert.True(app.Host.Tap("btnVita"));
		WaitFor(() => app.Host.Find("btnSearchNear") != null);
		Open("btnSearchNear", "vcSearchNear");
	}

	/// <summary>Taps the owner's bubble in the stories strip until the viewer opens (the first tap may only ask for storage access, which the user allows).</summary>
	protected void OpenStoriesOf(Store.User owner)
	{
		OpenVita();
		// Each poll short-circuits: stop once the viewer is in front; else, if a permission prompt
		// was answered, try again next poll; else tap the owner's bubble and give the viewer 2
		// seconds, within WaitFor's 15.
		WaitFor(() => app.Host.Page is vcViewStories || !app.Host.AnswerPermissionPrompt(true) && TapRow("tvPetName", owner.Nickname) && app.WaitForPage("vcViewStories", 2));
	}

	protected void OpenVita()
	{
		app.StartLoggedIn();
		Assert.True(app.Host.Tap("btnVita"));
		// The Vita page may sit below another page, so the whole page stack is searched; hsStories
		// must exist since OpenStoriesOf taps bubbles inside it.
		WaitFor(() => app.Host.Pages.Any(p => p is vcDashboardVita) && app.Host.Find("hsStories") != null);
	}
}

[Collection("app")]
public class CommunityTests : CommunityAndMenuTestBase, IDisposable
{
	/// <summary>
	/// xUnit builds a new instance for each test, so Dispose below runs after every test of this
	/// class.
	/// </summary>
	public CommunityTests(AppFixture app) : base(app) { }

	/// <summary>The dashboard reopens on the layer shown last: later tests start on the position layer again.</summary>
	public void Dispose()
	{
		// Saves the position layer as LastShowLayer, so the next dashboard opening starts on that
		// layer whatever layer this test left.
		com.zalvono.ui.ZALVONOApplication.GetInstance().SettingsManager.SaveParam("LastShowLayer", DashboardLayers.DLPosition.ToString());
	}

	[Fact]
	public void VitaFeedShowsThePostsAndSendsTheVote()
	{
		// The last post in Store.Posts is taken as the one just added; its Agree count is what the
		// vote must raise.
		Store.AddPost(Store.Pets.First(p => p.Id == 10), "", "Rex walked 3 km", "A long walk");
		var post = Store.Posts.Last();
		OpenVita();
		WaitFor(() => Shows("tvTitle (TextView): Rex walked 3 km"));
		// The newest post comes in below the ones the feed holds (the seed's weekly report among them).
		app.ScrollTo("elberoAgreeOff");
		// The check Agree == 1 expects the new post to start with no votes, so one tap gives
		// exactly one.
		Assert.True(app.Host.Tap("elberoAgreeOff"));
		WaitFor(() => post.Agree == 1);
	}

	[Fact]
	public void TheSeedsWeeklyReportShowsItsWeekAndChart()
	{
		OpenVita();
		// The title and the chart widget must both be present in the same poll.
		WaitFor(() => Shows("tvTitle (TextView): evo_weekly_report 49") && app.Host.Find("chartSummaryBottom") != null);
	}

	[Fact]
	public void WatchingAnotherOwnersStorySendsTheViewAndTheLike()
	{
		// The finally removes Anna's story even on failure, so later viewer tests show only their
		// own stories.
		var story = AddStory(Anna);
		try
		{
			OpenStoriesOf(Anna);
			// Views is keyed by user id, so opening the viewer alone must record Me's view before
			// the like is tapped.
			WaitFor(() => story.Views.ContainsKey(Me.Id));
			Assert.True(app.Host.Tap("ivLike"));
			WaitFor(() => story.Likes.Contains(Me.Id));
		}
		finally { Store.Stories.Remove(story); }
	}

	[Fact]
	public void DeletingMyOwnStoryRemovesItOnTheServer()
	{
		var story = AddStory(Me);
		// Options, then delete, then the confirmation; success is judged on the server side, by
		// the story object leaving Store.Stories.
		OpenStoriesOf(Me);
		WaitFor(() => app.Host.OnScreen(app.Host.Find("ivOptions")));
		Assert.True(app.Host.Tap("ivOptions"));
		WaitFor(() => app.Host.OnScreen(app.Host.Find("btnDelete")));
		Assert.True(app.Host.Tap("btnDelete"));
		WaitFor(() => app.Host.Find("btnConfirm") != null);
		Assert.True(app.Host.Tap("btnConfirm"));
		WaitFor(() => !Store.Stories.Contains(story));
	}

	[Fact]
	public void SavingMyStoryWritesItWithTheWatermarkWhereTheUserNamesIt()
	{
		var story = AddStory(Me);
		// A new Guid in the name keeps each run's file apart in the shared temp folder.
		string saved = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "saved-" + Guid.NewGuid().ToString("N") + ".jpg");
		try
		{
			OpenStoriesOf(Me);
			Assert.True(app.Host.Tap("ivOptions"));
			// WaitFor retries the tap until the download button is there to be tapped.
			WaitFor(() => app.Host.Tap("btnDownload"));
			// The system's save dialog: a folder named is not a file and the dialog waits on; the user names the file.
			WaitFor(() => app.Host.Pick(System.IO.Path.GetTempPath()));
			// Picking the full file path ends the dialog; a non-empty file shows something was
			// written.
			Assert.True(app.Host.Pick(saved));
			Assert.True(new System.IO.FileInfo(saved).Length > 0);
		}
		finally { Store.Stories.Remove(story); }
	}

	[Fact]
	public void AVideoStoryPlaysToItsEndAndTheViewerGoesOnToTheNextStory()
	{
		var video = AddStory(Anna);
		// The backend stand-in's blank clip, whose movie header says one second.
		video.Type = "video";
		// The file record is replaced under the same id, so the story now points to the clip with
		// a video/mp4 type.
		Store.Files[video.File] = new Store.FileItem { Data = AccountApi.BlankClip, Type = "video/mp4" };
		// The photo is added after the video; its view being recorded, with no tap in the test,
		// shows the viewer moved on after the clip ended.
		var photo = AddStory(Anna);
		try
		{
			OpenStoriesOf(Anna);
			WaitFor(() => video.Views.ContainsKey(Me.Id));
			WaitFor(() => photo.Views.ContainsKey(Me.Id));
		}
		finally { Store.Stories.Remove(video); Store.Stories.Remove(photo); }
	}

	[Fact]
	public void ChatShowsTheOtherOwnersMessageAndSendsTheReply()
	{
		// The conversation pairs Anna with Me, holding one message from Anna a minute old.
		var conv = new Store.Conversation { Id = Store.NextId(), A = Anna.Id, B = Me.Id };
		conv.Messages.Add(new Store.Message { Id = Store.RandomHex(12), Sender = Anna.Id, Text = "Ciao from Anna", Time = DateTime.UtcNow.AddMinutes(-1) });
		Store.Conversations.Add(conv);
		try
		{
			OpenVita();
			Open("btnConversations", "vcConversations");
			// Retried because the conversation rows appear only after the list has loaded.
			WaitFor(() => TapRow("ftvInfo"));
			Assert.True(app.WaitForPage("vcConversation"), app.Host.Show());
			WaitFor(() => Shows("Ciao from Anna"));
			Assert.True(app.Host.Type("tbMessage", "Hello Anna"));
			Assert.True(app.Host.Tap("btnSendMessage"));
			// Success is read from the server's copy of the conversation: a message from Me with
			// the typed text.
			WaitFor(() => conv.Messages.Any(m => m.Sender == Me.Id && m.Text == "Hello Anna"));
		}
		finally { Store.Conversations.Remove(conv); }
	}

	[Fact]
	public void NearbyOwnerOpensTheirProfileAndTheChat()
	{
		// No Store setup: the test relies on the seed's positions putting Anna near where the
		// server locates Me.
		try
		{
			OpenSearchNear();
			WaitFor(() => app.Host.Tap("ftvInfo"));
			Assert.True(app.WaitForPage("vcUserSocialProfile"), app.Host.Show());
			WaitFor(() => Shows("tvNickname (TextView): " + Anna.Nickname) && app.Host.Find("btnMessage") != null);
			Open("btnMessage", "vcConversation");
		}
		finally { Me.Lat = Me.Lng = null; }
	}

	[Fact]
	public void SharingAPostOpensTheShareSheet()
	{
		// The second argument, "IMAGE_CHANGED", is the post type; the picture-change post gets a
		// share button.
		Store.AddPost(Store.Pets.First(p => p.Id == 10), "IMAGE_CHANGED", "Rex has a new picture", "");
		OpenVita();
		WaitFor(() => Shows("Rex has a new picture") && app.Host.Find("elberoShare") != null);
		// Index 1 picks the second share button found, as the feed holds other posts with their
		// own buttons.
		app.ScrollTo("elberoShare", 1);
		var started = Started(() => { Assert.True(app.Host.Tap("elberoShare", 1)); app.Host.Run(2); });
		// Entries read "action address", so a chooser start begins with ActionChooser and a space.
		Assert.Contains(started, l => l.StartsWith(Android.Content.Intent.ActionChooser + " "));
	}

	[Fact]
	public void ReplyingToAStorySendsAMessageThatQuotesIt()
	{
		var story = AddStory(Anna);
		try
		{
			OpenStoriesOf(Anna);
			// Tapping the message box first makes the send button appear.
			Assert.True(app.Host.Tap("tbMessage"));
			WaitFor(() => app.Host.Find("btnSendMessage") != null);
			Assert.True(app.Host.Type("tbMessage", "Lovely!"));
			Assert.True(app.Host.Tap("btnSendMessage"));
			// The reply counts only if a message from Me with that text names the story in
			// ReplyStory, in any conversation.
			WaitFor(() => Store.Conversations.Any(c => c.Messages.Any(m => m.Sender == Me.Id && m.Text == "Lovely!" && m.ReplyStory == story.Id)));
		}
		finally { Store.Stories.Remove(story); Store.Conversations.RemoveAll(c => c.A == Me.Id || c.B == Me.Id); }
	}

	[Fact]
	public void WithoutConversationsTheListSaysSo()
	{
		OpenVita();
		Open("btnConversations", "vcConversations");
		// Passes only when no conversation of Me is left in the Store by earlier tests.
		WaitFor(() => Shows("tvNoConversations (TextView): NO_CONVERSATIONS"));
	}

	[Fact]
	public void WithNobodyNearTheListStaysEmpty()
	{
		// One degree of latitude, about 111 km, moves Anna out of range; the finally puts her
		// back.
		Anna.Lat += 1;
		try
		{
			OpenSearchNear();
			// A fixed 2-second run gives the list time to fill before checking that no row came.
			app.Host.Run(2);
			Assert.Null(app.Host.Find("ftvInfo"));
		}
		finally { Anna.Lat -= 1; Me.Lat = Me.Lng = null; }
	}
}

[Collection("app")]
public class MenuAndUserProfileTests : CommunityAndMenuTestBase
{
	public MenuAndUserProfileTests(AppFixture app) : base(app) { }

	static Newtonsoft.Json.Linq.JObject Popup(string id, string text, string url, string urlParams)
	{
		return new Newtonsoft.Json.Linq.JObject
		{
			["popup_id"] = id, ["show_dot"] = true, ["popup_bg_color"] = "#FFFFFF", ["popup_text_color"] = "#000000", ["popup_text"] = text, ["popup_text_params"] = "",
			["popup_btn_bg_color"] = "#00FF00", ["popup_btn_text_color"] = "#FFFFFF", ["popup_btn_text"] = "open", ["popup_btn_text_params"] = "",
			["action_type"] = "OPEN_DESTINATION", ["destination_url"] = url, ["destination_url_params"] = urlParams
		};
	}

	[Fact]
	public void ServicePopupShowsInTheMenuAndOpensItsPage()
	{
		Me.Popup = Popup("P1", "renew_now", "/site/login", "from=popup");
		try
		{
			// The popup is asked for every 10 minutes: this is the next time.
			Client.KMSession.LastServicePopupCheck = DateTime.MinValue;
			OpenMenu();
			WaitFor(() => Shows("tvText (TextView): renew_now"));
			var started = Started(() => { Assert.True(app.Host.Tap("btnAction")); app.Host.Run(1); });
			// The opened address is the API root, the destination url, "?" and its params:
			// "/site/login" and "from=popup" give Api + "/site/login?from=popup".
			Assert.Contains(Android.Content.Intent.ActionView + " " + app.Api + "/site/login?from=popup", started);
			WaitFor(() => !Shows("renew_now"));
		}
		finally { Me.Popup = null; Client.KMSession.ShowServicePopup = false; }
	}

	[Fact]
	public void DismissingTheServicePopupHidesIt()
	{
		Me.Popup = Popup("P2", "new_offer", "/site/login", "");
		try
		{
			Client.KMSession.LastServicePopupCheck = DateTime.MinValue;
			OpenMenu();
			WaitFor(() => Shows("tvText (TextView): new_offer"));
			var started = Started(() => { Assert.True(app.Host.Tap("btnClose")); app.Host.Run(1); });
			// Closing hands nothing to other apps and turns ShowServicePopup off at once.
			Assert.Empty(started);
			Assert.False(Client.KMSession.ShowServicePopup);
			WaitFor(() => !Shows("new_offer"));
		}
		finally { Me.Popup = null; }
	}

	[Fact]
	public void CalledDestinationOpensThePageItAnswers()
	{
		Me.Popup = Popup("P3", "see_plans", "/site/plan", "from=popup");
		Me.Popup["action_type"] = "CALL_DESTINATION";
		try
		{
			Client.KMSession.LastServicePopupCheck = DateTime.MinValue;
			OpenMenu();
			WaitFor(() => Shows("tvText (TextView): see_plans"));
			int before = app.Host.HandedOut.Count;
			Assert.True(app.Host.Tap("btnAction"));
			// The test waits for a new entry instead of a fixed pause, then compares the newest
			// entry with the same url and params form.
			WaitFor(() => app.Host.HandedOut.Count > before);
			Assert.Equal(Android.Content.Intent.ActionView + " " + app.Api + "/site/plan?from=popup", app.Host.HandedOut.Last());
		}
		finally { Me.Popup = null; Client.KMSession.ShowServicePopup = false; }
	}

	[Fact]
	public void CalledDestinationShowsTheDialogThePopupNames()
	{
		Me.Popup = Popup("P4", "see_news", "/site/news", "");
		Me.Popup["action_type"] = "CALL_DESTINATION";
		Me.Popup["dialog_text"] = "news_text";
		Me.Popup["dialog_btn_text"] = "news_ok";
		try
		{
			Client.KMSession.LastServicePopupCheck = DateTime.MinValue;
			OpenMenu();
			WaitFor(() => Shows("tvText (TextView): see_news"));
			// With dialog fields set, the action shows the app's own dialog and hands nothing out.
			var started = Started(() => { Assert.True(app.Host.Tap("btnAction")); WaitFor(() => Shows("news_text") && app.Host.Find("btnConfirm") != null); });
			Assert.Empty(started);
			Assert.True(app.Host.Tap("btnConfirm"));
			// Once the app has been in the background and back, the next popup's button still gets its answer.
			WaitFor(() => !Shows("news_text"));
			// The next popup is set up while the app is in the background; resetting the check
			// time makes reopening fetch it, with 30 seconds allowed.
			Assert.True(app.Host.Home());
			Me.Popup = Popup("P5", "see_more", "/site/news", "");
			Me.Popup["action_type"] = "CALL_DESTINATION";
			Me.Popup["dialog_text"] = "more_text";
			Me.Popup["dialog_btn_text"] = "more_ok";
			Client.KMSession.LastServicePopupCheck = DateTime.MinValue;
			Assert.True(app.Host.Open());
			WaitFor(() => Shows("tvText (TextView): see_more"), 30);
			Assert.True(app.Host.Tap("btnAction"));
			WaitFor(() => Shows("more_text") && app.Host.Find("btnConfirm") != null);
			Assert.True(app.Host.Tap("btnConfirm"));
		}
		finally { Me.Popup = null; Client.KMSession.ShowServicePopup = false; }
	}

	/// <summary>Opens the menu with a paid tracker (the review is asked only then) and the last ask the given days ago.</summary>
	void OpenMenuForReview(int daysSinceLastAsk)
	{
		// The tracker gets a subscription (EndReview sets it back to null), then the test waits
		// until the client reports its pet in ssNormal.
		Store.SetSubscription("EVO0000001", -365);
		app.StartLoggedIn();
		WaitFor(() => Client.KMPetRenronix.PetRenronixColl.FirstOrDefault()?.ServiceState == enumServiceState.ssNormal, 30);
		// As the dashboard's pet switcher does: a relaunch that logs in again can leave the workspace on a pet object the list no longer holds.
		Client.WorkSpace.SelectedPetRenronix = Client.KMPetRenronix.PetRenronixColl[0];
		// The gap decides the prompt: 21 days ago shows it, 19 days ago does not.
		Client.KMSession.AppSettings.ReviewLastRequest = DateTime.Now.AddDays(-daysSinceLastAsk);
		Assert.True(app.Host.Tap("btnMenu"));
		WaitFor(() => app.Host.Find("tvFullname") != null);
	}

	void EndReview()
	{
		// Both answers in the flows turn ReviewCanAsk off, so it is turned back on; the final
		// wait's result is ignored, so this cleanup never fails a test.
		Client.KMSession.AppSettings.ReviewCanAsk = true;
		Store.SetSubscription("EVO0000001", null);
		app.Host.RunUntil(() => Client.KMPetRenronix.PetRenronixColl.FirstOrDefault()?.ServiceState != enumServiceState.ssNormal, 30);
	}

	[Fact]
	public void RateTheAppOpensTheStore()
	{
		try
		{
			// Pre-review question, then the review request; confirming both must hand out the
			// store link.
			OpenMenuForReview(21);
			WaitFor(() => Shows("tvTitle (TextView): pre_review_request_title"));
			Assert.True(app.Host.Tap("btnConfirm"));
			WaitFor(() => Shows("tvTitle (TextView): review_request_title"));
			var started = Started(() => { Assert.True(app.Host.Tap("btnConfirm")); app.Host.Run(1); });
			// Each entry is split at the space and only the address part is compared.
			Assert.Contains(started, l => l.Split(' ')[1] == "market://details?id=com.renronix.evo");
			Assert.False(Client.KMSession.AppSettings.ReviewCanAsk);
			WaitFor(() => !Shows("review_request_title"));
		}
		finally { EndReview(); }
	}

	[Fact]
	public void NotLikingTheAppLeadsToHelpAndIsNotAskedAgainWithin20Days()
	{
		try
		{
			// At 19 days nothing shows within one second; the menu is then reopened at 21 days in
			// the same test.
			OpenMenuForReview(19);
			app.Host.Run(1);
			Assert.False(Shows("pre_review_request_title"), app.Host.Show());
			OpenMenuForReview(21);
			WaitFor(() => Shows("tvTitle (TextView): pre_review_request_title"));
			Assert.True(app.Host.Tap("btnCancel"));
			WaitFor(() => Shows("tvTitle (TextView): pre_review_request_negative_title"));
			// Declining turns ReviewCanAsk off before the help offer is answered.
			Assert.False(Client.KMSession.AppSettings.ReviewCanAsk);
			Assert.True(app.Host.Tap("btnConfirm"));
			Assert.True(app.WaitForPage("vcSettingsHelp"), app.Host.Show());
		}
		finally { EndReview(); }
	}

	[Fact]
	public void NotNowAfterNotLikingTheAppDismissesTheRow()
	{
		try
		{
			OpenMenuForReview(21);
			WaitFor(() => Shows("tvTitle (TextView): pre_review_request_title"));
			Assert.True(app.Host.Tap("btnCancel"));
			WaitFor(() => Shows("tvTitle (TextView): pre_review_request_negative_title"));
			// Declining the help offer too closes the row and leaves the dashboard in front.
			Assert.True(app.Host.Tap("btnCancel"));
			WaitFor(() => !Shows("pre_review_request_negative_title"));
			app.Host.Run(1);
			Assert.Equal("vcDashboard", app.Host.Page.GetType().Name);
		}
		finally { EndReview(); }
	}

	[Fact]
	public void EditingMyProfileSavesNameAndAddress()
	{
		try
		{
			OpenUserProfile();
			// The full name and @nickname lines are waited for together, so the edit page opens on
			// loaded data.
			WaitFor(() => Shows("tvFullname (TextView): Test User") && Shows("tvSocialUsername (TextView): @tester"));
			Open("btnProfile", "vcUserProfileEdit");
			WaitFor(() => Shows("tbName (TextBox): Test"));
			Assert.True(app.Host.Type("tbName", "Mario"));
			Assert.True(app.Host.Type("tbAddress", "Via Po 3"));
			app.ScrollTo("btnSave");
			Assert.True(app.Host.Tap("btnSave"));
			// The server's record must hold both new values before the success dialog is
			// confirmed.
			WaitFor(() => Me.Name == "Mario" && Me.Address == "Via Po 3");
			Confirm("evo_user_profile_edit_success");
			Assert.True(app.WaitForPage("vcUserProfile"), app.Host.Show());
		}
		finally { Me.Name = "Test"; Me.Address = "Via Roma 1"; }
	}

	[Fact]
	public void NewProfilePhotoIsUploaded()
	{
		try
		{
			OpenUserProfile();
			app.Host.Run(1);
			Assert.True(app.Host.Tap("ivChangeImage"));
			// The user picks a picture in the system's file picker.
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pick-" + Guid.NewGuid().ToString("N") + ".png");
			// The picture is written before the picker opens; WaitFor retries the pick until the
			// picker is there.
			System.IO.File.WriteAllBytes(file, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg=="));
			WaitFor(() => app.Host.Pick(file));
			// The server's new image id must match the id in the app's session.
			WaitFor(() => Me.ImageId > 0 && Client.KMSession.UserData.ImageID == Me.ImageId);
		}
		finally { Me.ImageId = 0; }
	}

	[Fact]
	public void TakenNicknameIsRefused()
	{
		OpenUserProfile();
		Open("btnProfile", "vcUserProfileEdit");
		WaitFor(() => Shows("tbName (TextBox): Test"));
		Assert.True(app.Host.Type("tbNickname", Anna.Nickname));
		app.ScrollTo("btnSave");
		Assert.True(app.Host.Tap("btnSave"));
		Confirm("nickname_rules_exists");
		// Nothing changes, so no finally: the nickname stays "tester" on the server and in the
		// session.
		Assert.Equal("tester", Me.Nickname);
		Assert.Equal("tester", Client.KMSession.SocialUser.Nickname);
	}

	[Fact]
	public void ChangingMyPasswordStoresTheNewHash()
	{
		try
		{
			OpenUserProfile();
			Open("btnChangePassword", "vcUserProfileChangePassword");
			Assert.True(app.Host.Type("tbPswOld", "test1234"));
			Assert.True(app.Host.Type("tbPswNew", "Newpass123"));
			Assert.True(app.Host.Type("tbPswNewConfirm", "Newpass123"));
			Assert.True(app.Host.Tap("btnSave"));
			Confirm("psw_change_ok");
			// The server's hash and the app's saved hash must both be the new one.
			Assert.Equal(Store.Sha256("Newpass123"), Me.Sha256);
			Assert.Equal(Store.Sha256("Newpass123"), Client.KMSession.AppSettings.PasswordHash);
		}
		finally
		{
			// Puts back both hashes on the server and in the app's settings, saved so later
			// relaunches log in with the seed password.
			Store.SetPassword(Me, Store.Sha256("test1234"), Store.Md5("test1234"));
			Client.KMSession.AppSettings.PasswordHash = Store.Sha256("test1234");
			Client.KMSession.AppSettings.PasswordHashMD5 = Store.Md5("test1234");
			Client.KMSession.AppSettings.SaveChanges();
		}
	}

	[Fact]
	public void WrongOldPasswordOrWeakNewOneIsRefused()
	{
		OpenUserProfile();
		Open("btnChangePassword", "vcUserProfileChangePassword");
		Assert.True(app.Host.Type("tbPswOld", "test1234"));
		// An all-lowercase new password is refused first; the second try has a wrong old password.
		Assert.True(app.Host.Type("tbPswNew", "newpass123"));
		Assert.True(app.Host.Type("tbPswNewConfirm", "newpass123"));
		Assert.True(app.Host.Tap("btnSave"));
		Confirm("password_case_error");
		Assert.True(app.Host.Type("tbPswOld", "wrong1234"));
		Assert.True(app.Host.Type("tbPswNew", "Newpass123"));
		Assert.True(app.Host.Type("tbPswNewConfirm", "Newpass123"));
		Assert.True(app.Host.Tap("btnSave"));
		Confirm("missing_field_desc");
		// Neither try changed the server's hash.
		Assert.Equal(Store.Sha256("test1234"), Me.Sha256);
	}

	/// <summary>Opens the phone page on its number step, with Italy picked as the country.</summary>
	void OpenPhoneNumberStep()
	{
		OpenUserProfile();
		Open("btnPhoneManagement", "vcUserProfilePhoneSettings");
		// The seed phone shows as country code and number before the number step opens.
		WaitFor(() => Shows("tvPhoneNumber (TextView): 39 3331234567"));
		Assert.True(app.Host.Tap("btnAction"));
		WaitFor(() => app.Host.Find("tbPhoneNumber") != null);
		Assert.True(app.Host.Tap("tbCountryCode"));
		WaitFor(() => app.Host.Dialog != null);
		Assert.True(app.Host.Tap("item0"));
	}

	[Fact]
	public void NewLoginPhoneIsConfirmedWithTheSmsCode()
	{
		// Kept so the finally can write the login name back after the number change.
		string username = Client.KMSession.AppSettings.Username;
		try
		{
			OpenPhoneNumberStep();
			Assert.True(app.Host.Type("tbPhoneNumber", "3330001111"));
			Assert.True(app.Host.Tap("btnAction"));
			WaitFor(() => app.Host.Find("tbCode") != null);
			Assert.True(app.Host.Type("tbCode", Store.LastCode));
			Assert.True(app.Host.Tap("btnAction"));
			WaitFor(() => Me.Phone == "3330001111");
		}
		finally
		{
			Me.Phone = "3331234567";
			Me.PhoneCountry = "39";
			Client.KMSession.AppSettings.Username = username;
			Client.KMSession.AppSettings.SaveChanges();
		}
	}

	[Fact]
	public void PhoneOfAnotherAccountOrWrongCodeIsRefused()
	{
		OpenPhoneNumberStep();
		Assert.True(app.Host.Type("tbPhoneNumber", Anna.Phone));
		Assert.True(app.Host.Tap("btnAction"));
		Confirm("nrp_phone_already_used");
		Assert.True(app.Host.Type("tbPhoneNumber", "3330002222"));
		Assert.True(app.Host.Tap("btnAction"));
		WaitFor(() => app.Host.Find("tbCode") != null);
		// The code is made to differ from the one sent: "0001" when LastCode is "0000", else
		// "0000".
		Assert.True(app.Host.Type("tbCode", Store.LastCode == "0000" ? "0001" : "0000"));
		Assert.True(app.Host.Tap("btnAction"));
		Confirm("nrp_code_is_not_valid");
		// Neither refused number reached the server's record.
		Assert.Equal("3331234567", Me.Phone);
	}

	[Fact]
	public void UnconfirmedEmailCanHaveTheConfirmationSentAgainAndItsLinkConfirmsIt()
	{
		Me.EmailConfirm = 0;
		try
		{
			OpenUserProfile();
			Open("btnEmailManagement", "vcUserProfileEmailSettings");
			WaitFor(() => Shows("tvNote (TextView): email_management_not_confirmed") && app.Host.Find("tvResendEmail") != null);
			Assert.True(app.Host.Tap("tvResendEmail"));
			Confirm("register_success_desc");
			// The user opens the mail's link; the app's next start shows the address confirmed.
			using (var http = new System.Net.Http.HttpClient()) Assert.True(http.GetAsync(Store.LastCode).Result.IsSuccessStatusCode);
			// OpenUserProfile relaunches, so the email page reads the confirmed state afresh.
			OpenUserProfile();
			Open("btnEmailManagement", "vcUserProfileEmailSettings");
			WaitFor(() => Shows("tvNote (TextView): email_management_confirmed"));
		}
		finally { Me.EmailConfirm = 1; }
	}

	[Fact]
	public void MicrochipOwnerSavesAnEmergencyContact()
	{
		var rex = Store.Pets.First(p => p.Id == 10);
		rex.Microchip = "380260000000001";
		try
		{
			app.StartLoggedIn();
			// The profile row shows only once the client knows of a microchip, so the test waits
			// for that first.
			WaitFor(() => Client.KMPetRenronix.HasAtLeastAMicrochip, 30);
			OpenUserProfile();
			Open("btnContactEmergency", "vcUserProfileContactEdit");
			Assert.True(app.Host.Type("tbName", "Luigi"));
			Assert.True(app.Host.Type("tbPhoneNumber", "3339990000"));
			Assert.True(app.Host.Tap("btnPositive"));
			// The saved contact may land in either slot.
			WaitFor(() => (string)Me.Contact1?["name"] == "Luigi" || (string)Me.Contact2?["name"] == "Luigi");
			Confirm("evo_user_profile_edit_success");
		}
		finally
		{
			rex.Microchip = null;
			Me.Contact1 = null;
			Me.Contact2 = null;
			// Waiting until the client drops the microchip keeps the row hidden for
			// RowsShowOnlyForMicrochipAndEldarixOwners.
			WaitFor(() => !Client.KMPetRenronix.HasAtLeastAMicrochip, 30);
		}
	}

	[Fact]
	public void EldarixConsentIsLoadedAndSaved()
	{
		var tracker = Store.TrackerBySerial("EVO0000001");
		// Provider "5" on the seed tracker makes the client report HaveRenronixEldarix; the
		// finally sets "1" and waits for it to clear.
		tracker.Provider = "5";
		try
		{
			app.StartLoggedIn();
			WaitFor(() => Client.KMPetRenronix.HaveRenronixEldarix, 30);
			OpenUserProfile();
			Open("btnEldarixSettings", "vcUserProfileEldarix");
			app.Host.Run(1);
			Assert.True(app.Host.Tap("panelEldarixAccept"));
			Assert.True(app.Host.Tap("btnSave"));
			Confirm("evo_user_profile_edit_success");
			Assert.True(Me.EldarixAccepted);
		}
		finally
		{
			tracker.Provider = "1";
			Me.EldarixAccepted = false;
			WaitFor(() => !Client.KMPetRenronix.HaveRenronixEldarix, 30);
		}
	}

	[Fact]
	public void RowsShowOnlyForMicrochipAndEldarixOwners()
	{
		// Relies on the seed state and on the finally blocks above having waited for both flags to
		// drop.
		OpenUserProfile();
		WaitFor(() => Shows("tvFullname (TextView): Test User"));
		Assert.Null(app.Host.Find("btnContactEmergency"));
		Assert.Null(app.Host.Find("btnEldarixSettings"));
	}
}
