// Stand-in for Android.Preferences.PreferenceManager: the app's default SharedPreferences, kept as JSON in <data folder>/shared_prefs/<package>_preferences.json.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Android.App;
using Android.Content;

namespace Android.Preferences
{
	public class PreferenceManager : Java.Lang.Object
	{
		static readonly Dictionary<string, FilePreferences> open = new Dictionary<string, FilePreferences>();

		public static ISharedPreferences GetDefaultSharedPreferences(Context context)
		{
			string file = Path.Combine(HostBridge.DataDirectory, "shared_prefs", context.PackageName + "_preferences.json");
			lock (open)
			{
				FilePreferences prefs;
				if (!open.TryGetValue(file, out prefs))
					open[file] = prefs = new FilePreferences(file);
				return prefs;
			}
		}

		sealed class FilePreferences : Java.Lang.Object, ISharedPreferences
		{
			readonly string file;
			readonly Dictionary<string, string> values;

			internal FilePreferences(string file)
			{
				this.file = file;
				// Android keeps these in an XML file of typed values, whereas this stub reads and
				// holds only strings.
				values = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
			}

			public bool Contains(string key) { lock (values) return values.ContainsKey(key); }

			public string GetString(string key, string defValue)
			{
				lock (values)
				{
					string v;
					return values.TryGetValue(key, out v) ? v : defValue;
				}
			}

			public ISharedPreferencesEditor Edit() { return new Editor(this); }

			/// <summary>Applies an editor's changes (a null value removes the key) and writes the whole set to the file.</summary>
			internal void Commit(Dictionary<string, string> changes)
			{
				lock (values)
				{
					foreach (KeyValuePair<string, string> kv in changes)
					{
						if (kv.Value == null)
							values.Remove(kv.Key);
						else
							values[kv.Key] = kv.Value;
					}
					Directory.CreateDirectory(Path.GetDirectoryName(file));
					File.WriteAllText(file + ".tmp", JsonSerializer.Serialize(values));
					File.Move(file + ".tmp", file, true);
				}
			}
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly FilePreferences prefs;
			readonly Dictionary<string, string> changes = new Dictionary<string, string>();

			internal Editor(FilePreferences prefs) { this.prefs = prefs; }

			public ISharedPreferencesEditor PutString(string key, string value)
			{
				changes[key] = value;
				return this;
			}

			public ISharedPreferencesEditor Remove(string key)
			{
				changes[key] = null;
				return this;
			}

			/// <summary>
			/// Writes the file before returning, whereas Android's apply updates memory at once and
			/// writes to disk in the background.
			/// </summary>
			public void Apply()
			{
				prefs.Commit(changes);
				changes.Clear();
			}
		}
	}
}
