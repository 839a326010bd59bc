/*
 * Keeps the text dictionaries of a UI. It holds a collection of languages keyed by culture ID, and
 * each language holds a collection of translated items keyed by entry name plus an optional view
 * name. Both collections pair a dictionary, used for case-insensitive lookup on a lowercased key,
 * with a list that serves positional access. Every Add, Remove, Clear and Sort updates the two
 * stores together. Sort reorders both by key and rebuilds them, so index order follows key order
 * afterwards.
 */
namespace com.zalvono.ui {
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class TextDictionaryLanguageCollection: System.Collections.IEnumerable{ 
		/// <summary>
		/// Lookup by lowercased culture ID. Add throws on a second language whose ID differs only
		/// in case, e.g. "en-EN" and "EN-en".
		/// </summary>
		private Dictionary<string, TextDictionaryLanguage> mCol;
		/// <summary>
		/// Holds the same instances as mCol in insertion order and is read by the int indexer.
		/// </summary>
		private List<TextDictionaryLanguage> mList;

		public TextDictionaryLanguageCollection(){ 
			mCol = new Dictionary<string, TextDictionaryLanguage>();
			mList = new List<TextDictionaryLanguage>();
		} 

		public bool Contains(TextDictionaryLanguage item){ 
			return mCol.ContainsKey(item.CultureID.ToLower()); 
		} 

		public virtual void Add(object item){ 
			this.Add((TextDictionaryLanguage)item); 
		}

		public virtual void Add(TextDictionaryLanguage item){ 
			mCol.Add(item.CultureID.ToLower(), item);
			this.mList.Add(item);
		} 

		/// <summary>
		/// Finds the stored instance by key and removes that instance from the list, so a different
		/// object with the same culture ID still removes the stored language. An absent ID is
		/// ignored.
		/// </summary>
		public void Remove(TextDictionaryLanguage Item){ 
			TextDictionaryLanguage stored;
			if (mCol.TryGetValue(Item.CultureID.ToLower(), out stored)) {
				mCol.Remove(Item.CultureID.ToLower());
				this.mList.Remove(stored);
			}
		}

		public int Count{ 
			get {return mCol.Count;} 
		} 

		public void Clear() {
			mCol.Clear();
			this.mList.Clear();
		}

		public bool Contains(string CultureID){ 
			return (mCol.ContainsKey(CultureID.ToLower()));
		}

		public TextDictionaryLanguage this[string CultureID] { 
			// Throws KeyNotFoundException for an unknown culture, unlike Contains.
			get { return mCol[CultureID.ToLower()];} 
		}

		public TextDictionaryLanguage this[int Index] { 
			get { return mList[Index]; } 
		}

		public System.Collections.IEnumerator GetEnumerator(){ 
			return mCol.Values.GetEnumerator(); 
		}
		
		/// <summary>
		/// Exchange sort on the lowercased keys that swaps the value array in step; string.Compare
		/// is culture-sensitive. Both stores are then rebuilt from the sorted values, so the int
		/// indexer returns languages in key order.
		/// </summary>
		public void Sort(){
			var a = mCol.Keys.ToArray();
			var b = mCol.Values.ToArray();
			for (int i = 0; i < mList.Count-1; i++)
				for (int j = mList.Count-1; j > i; j--)
					if (string.Compare(a[i], a[j]) > 0) {
						var sTmp = a[i];
						a[i] = a[j];
						a[j] = sTmp;
						var oTmp = b[i];
						b[i] = b[j];
						b[j] = oTmp;
					}
			mList.Clear();
			mCol.Clear();
			for (int k = 0; k < b.Length; k++) {
				mCol.Add(b[k].CultureID.ToLower(), b[k]);
				mList.Add(b[k]);
			}
		} //Sort
	} //TextDictionaryLanguageCollection

	/// <summary>
	/// The texts of one culture (e.g. "en-EN"), keyed by TextDictionaryLanguageItem.Key.
	/// </summary>
	public class TextDictionaryLanguage{
		public string CultureID { get; set; }
		public TextDictionaryLanguageItemCollection Entries { get; private set; }

		public TextDictionaryLanguage(string CultureID){
			this.CultureID = CultureID;
			this.Entries = new TextDictionaryLanguageItemCollection();
		}
	}

	[Serializable()]
	public class TextDictionaryLanguageItem{
        /// <summary>
        /// Computed on each read, so Add stores the key as it is at that moment. Changing ViewName
        /// or EntryName afterwards leaves the item under its old key.
        /// </summary>
        public string Key { get { return KeyFor(ViewName, EntryName); } }
		public string ViewName { get; set; }
		public string EntryName { get; set; }
		public string TranslatedText { get; set; }
		public bool IsObsolete { get; set; }
		public bool IsUsedInView { get; set; }
		public bool IsUsedInCode { get; set; }
		
		public TextDictionaryLanguageItem(){ }

		public TextDictionaryLanguageItem(string ViewName, string EntryName, string TranslatedText){
			this.ViewName = ViewName;
			this.EntryName = EntryName;
			this.TranslatedText = TranslatedText;
		}

        public static string KeyFor (string ViewName, string EntryName) {
			if (string.IsNullOrEmpty(ViewName))
				return EntryName;
			else
	            return (EntryName + "@@@" + ViewName);
        }
	}

	public class TextDictionaryLanguageItemCollection : System.Collections.IEnumerable{ 
		private Dictionary<string, TextDictionaryLanguageItem> mCol;
		private List<TextDictionaryLanguageItem> mList;

		public TextDictionaryLanguageItemCollection(){ 
			mCol = new Dictionary<string, TextDictionaryLanguageItem>();
			mList = new List<TextDictionaryLanguageItem>(); 
		} 

		public bool Contains(TextDictionaryLanguageItem item){ 
			return mCol.ContainsKey(item.Key.ToLower()); 
		} 

		public virtual void Add(object item){ 
			this.Add((TextDictionaryLanguageItem)item); 
		}

		/// <summary>
		/// Adds a view-less item only when its key is missing. Unlike Add, a duplicate is skipped
		/// without error and the existing text stays.
		/// </summary>
		public virtual void CreateNew(string entryName, string translatedText){ 
			if (!this.mCol.ContainsKey(TextDictionaryLanguageItem.KeyFor(null, entryName).ToLower()))
				this.Add(new TextDictionaryLanguageItem(null, entryName, translatedText));
		}

		public virtual void CreateNew(string viewName, string entryName, string translatedText){ 
			if (!this.mCol.ContainsKey(TextDictionaryLanguageItem.KeyFor(viewName, entryName).ToLower()))
				this.Add(new TextDictionaryLanguageItem(viewName, entryName, translatedText));
		}

		/// <summary>
		/// Throws ArgumentException if the lowercased key is already present.
		/// </summary>
		public virtual void Add(TextDictionaryLanguageItem item){ 
			mCol.Add(item.Key.ToLower(), item);
			this.mList.Add(item);
		} 

		public void Remove(TextDictionaryLanguageItem Item){ 
			TextDictionaryLanguageItem stored;
			if (mCol.TryGetValue(Item.Key.ToLower(), out stored)) {
				mCol.Remove(Item.Key.ToLower());
				this.mList.Remove(stored);
			}
		}

		public int Count{ 
			get {return mCol.Count;} 
		} 

		public void Clear() {
			mCol.Clear();
			this.mList.Clear();
		}

		public bool Contains(string Key){ 
			return (mCol.ContainsKey(Key.ToLower()));
		}

		public TextDictionaryLanguageItem this[string Key] { 
			get { return mCol[Key.ToLower()];} 
		}

		public TextDictionaryLanguageItem this[int Index] { 
			get { return mList[Index]; } 
		}

		public System.Collections.IEnumerator GetEnumerator(){ 
			return mCol.Values.GetEnumerator(); 
		}
		
		public void Sort(){
			var a = mCol.Keys.ToArray();
			var b = mCol.Values.ToArray();
			for (int i = 0; i < mList.Count-1; i++)
				for (int j = mList.Count-1; j > i; j--)
					if (string.Compare(a[i], a[j]) > 0) {
						var sTmp = a[i];
						a[i] = a[j];
						a[j] = sTmp;
						var oTmp = b[i];
						b[i] = b[j];
						b[j] = oTmp;
					}
			mList.Clear();
			mCol.Clear();
			for (int k = 0; k < b.Length; k++) {
				mCol.Add(b[k].Key.ToLower(), b[k]);
				mList.Add(b[k]);
			}
		} //Sort
	} //TextDictionaryLanguageItemCollection
}
