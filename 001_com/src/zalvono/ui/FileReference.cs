/*
 * Holds a file path and raises PropertyChanged("Path") only when an assignment changes it. Clone
 * copies the path into a new instance with no subscribers.
 */
using System;

using System.ComponentModel;

namespace com.zalvono.ui
{
	[Serializable]
	public class FileReference : INotifyPropertyChanged
	{
		[field: NonSerialized]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Internal, so code in the assembly can set the path without raising a notice.
		/// </summary>
		internal string pPath;
		public string Path
		{
			get
			{
				return pPath;
			}
			set
			{
				bool lNotify = (pPath != value);
				
				pPath = value;
				
				if (lNotify)
					NotifyPropertyChanged("Path");

			}
		}

		public override string ToString()
		{
			return Path;
		}
		
		internal void NotifyPropertyChanged(string PropertyName)
		{
			if (PropertyChanged != null)
        {
				PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
        }
		}

    public FileReference Clone()
    {
      return new FileReference { Path = this.Path };
    }
	}
}
