/*
 * Pairs a display string with an arbitrary value and a selection flag, and raises OnSelected each
 * time Selected is assigned so a bound row such as rowValue can restyle itself.
 */
using System;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class ValueDT 
    {
        public String Rappresentation { get;set;}
        public Object Value { get; set;}

        bool pSelected;    
        /// <summary>
        /// The event fires on every assignment, even when the flag does not change; during
        /// construction it has no subscribers yet.
        /// </summary>
        public bool Selected { get { return pSelected;} set { pSelected = value; NotifyOnSelected(); } }
        public event EventHandler OnSelected;

        public ValueDT(String Rappresentation,Object Value,bool Selected) { 
            this.Rappresentation = Rappresentation;
            this.Value = Value;
            this.Selected=Selected;
        }
        
        void NotifyOnSelected() {
            if (OnSelected != null) OnSelected(this, new EventArgs());
        }

    }

}
