using System.Collections.Generic;

namespace com.torverio.mobile
{
	/// <summary>
	/// One tutorial of the base data: shown as a web page when ViewType is "html", otherwise as the
	/// pages listed by the manifest at Url, each found under ContentUrl.
	/// </summary>
	public class TutorialData
	{
		public string ViewType { get; set; }
		public string Url { get; set; }
		public string ContentUrl { get; set; }
		public List<TutorialDataItem> Items { get; } = new List<TutorialDataItem>();

		public void AddPage(string key, string url)
		{
			Items.Add(new TutorialDataItem { Key = key, Url = url });
		}
	}

	public class TutorialDataItem
	{
		public string Key { get; set; }
		public string Url { get; set; }
	}
}
