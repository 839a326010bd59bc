using com.zalvono.ui;

namespace com.torverio.commons.dictionary
{
    /// <summary>
    /// The dictionary the app starts with, before the server's file is loaded: its default culture
    /// with no texts, so every view shows its text keys until the server's dictionary arrives.
    /// </summary>
    public class Dictionary : TextDictionary
    {
        public Dictionary()
        {
            Languages.Add(new TextDictionaryLanguage("en-EN"));
        }
    }
}
