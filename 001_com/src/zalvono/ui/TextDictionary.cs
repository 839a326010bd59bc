using System;
using System.IO;
using Newtonsoft.Json.Linq;

namespace com.zalvono.ui
{
    /// <summary>
    /// The texts the app shows, one TextDictionaryLanguage per culture. The dictionary file the
    /// server serves is JSON:
    /// {"languages":[{"culture_id":"en-EN","entries":[{"view_name":"vcLogin","entry_name":"Title","translated_text":"Sign in"}]}]}
    /// view_name may be missing or empty for an entry shared by all views. A repeated entry keeps
    /// its first text.
    /// </summary>
    public class TextDictionary
    {
        public TextDictionaryLanguageCollection Languages { get; private set; }

        public TextDictionary()
        {
            Languages = new TextDictionaryLanguageCollection();
        }

        /// <summary>
        /// Reads the whole stream before returning; the stream is left open for the caller to close.
        /// Throws on a stream that is not a dictionary file.
        /// </summary>
        public static TextDictionary FromStream(Stream s)
        {
            TextDictionary result = new TextDictionary();
            JObject root = JObject.Parse(new StreamReader(s).ReadToEnd());
            JArray languages = root["languages"] as JArray;
            if (languages == null) return result;
            foreach (JToken jLanguage in languages)
            {
                string cultureID = (string)jLanguage["culture_id"];
                if (String.IsNullOrEmpty(cultureID)) continue;
                TextDictionaryLanguage language;
                if (result.Languages.Contains(cultureID))
                {
                    language = result.Languages[cultureID];
                }
                else
                {
                    language = new TextDictionaryLanguage(cultureID);
                    result.Languages.Add(language);
                }
                JArray entries = jLanguage["entries"] as JArray;
                if (entries == null) continue;
                foreach (JToken jEntry in entries)
                {
                    string viewName = (string)jEntry["view_name"];
                    language.Entries.CreateNew(String.IsNullOrEmpty(viewName) ? null : viewName, (string)jEntry["entry_name"], (string)jEntry["translated_text"]);
                }
            }
            return result;
        }
    }
}
