/*
 * Describes one named layer with a view-type string and a visibility flag, implementing
 * INotifyPropertyChanged so that listeners hear about visibility changes.
 */
using Android.Views;
using com.zalvono.ui.android.controls;
using System.ComponentModel;

namespace com.zalvono.ui.Widgets
{
    public class MultiViewLayer : INotifyPropertyChanged
    {
        public string Name { get; set; }
        public string ViewType { get; set; }
        private bool pVisible;
        
        public bool Visible {
            get {
                return pVisible;
            }
            set {
                // Assigning the current value raises nothing. Only a real change notifies with
                // "Visible", and the call is skipped when there are no subscribers.
                if(pVisible != value)
                {
                    pVisible = value;
                    NotifyPropertyChanged("Visible");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
