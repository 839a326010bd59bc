/*
 * Holds one visual state of a button: caption, icon file or source id, text case, language flag
 * and a Style. It raises PropertyChanged so that the owner can restyle. Each setter compares old
 * and new values and raises only on a difference, and a change inside the Style object is raised
 * again as "Style". Icon and SourceID exclude each other: an icon with a non-empty path clears
 * SourceID, and a non-empty SourceID blanks the icon's path.
 */
using System;
using System.ComponentModel;

namespace com.zalvono.ui.Widgets
{
    [Serializable()]
	public class ButtonState : INotifyPropertyChanged
	{
		public ButtonState()
		{
			this.Style = new Style();
		}

		private string pSourceID;
		private FileReference pIcon;
		private string pTitle;
		private Style pStyle;
		private bool pMultiLanguage;
		private enumTextCase pTextCase;

		public string Title
		{
			get { return this.pTitle; }
			set 
			{
				bool lChanged = pTitle != value;
				this.pTitle = value;

				if (lChanged) NotifyPropertyChanged("Title");
			}
		}

		[DefaultValue(false)]
		public bool MultiLanguage
		{
			get { return this.pMultiLanguage; }
			set
			{
				bool lChanged = pMultiLanguage != value;
				this.pMultiLanguage = value;

				if (lChanged) NotifyPropertyChanged("MultiLanguage");
			}
		}

		[DefaultValue(enumTextCase.tcDefaut)]
		public enumTextCase TextCase
		{
			get { return this.pTextCase; }
			set
			{
				bool lChanged = pTextCase != value;
				this.pTextCase = value;

				if (lChanged) NotifyPropertyChanged("TextCase");
			}
		}

		[DefaultValue(typeof(FileReference), null)]
		public FileReference Icon
		{
			get { return this.pIcon; }
			set 
			{
				bool lChanged = pIcon != value;
				this.pIcon = value;
				//If a path is set, no sourceID
				if (this.pIcon != null && (!string.IsNullOrEmpty(this.pIcon.Path)))
				{
					// pSourceID is cleared directly, so no "SourceID" notification is raised here.
					pSourceID = "";
				}
				if (lChanged) NotifyPropertyChanged("Icon");
			}
		}

		public string SourceID
		{
			get { return this.pSourceID; }
			set 
			{
				bool lChanged = pSourceID != value;
				this.pSourceID = value;
				if (!string.IsNullOrEmpty(this.pSourceID) && this.pIcon != null)
				{
					// The existing icon object's Path is blanked in place, without raising "Icon".
					this.pIcon.Path = "";
				}
				if (lChanged) NotifyPropertyChanged("SourceID");
			}
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Style Style
		{
			get { return this.pStyle; }
			set 
			{
				// Reference comparison: assigning the same Style object again raises nothing, but
				// it still adds another subscription below.
				bool lChanged = pStyle != value;
				this.pStyle = value;
				pStyle.PropertyChanged += new PropertyChangedEventHandler(pStyle_PropertyChanged);
				if (lChanged) NotifyPropertyChanged("Style");
			}
		}

		void pStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			NotifyPropertyChanged("Style");
		}

		internal void NotifyPropertyChanged(string PropertyName)
		{
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
		}

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
