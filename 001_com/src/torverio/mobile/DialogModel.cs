/*
 * Carries the texts, image path and button callbacks that DialogManager hands to a dialog widget.
 */
using System;
using Newtonsoft.Json;
using com.torverio.mobile;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class DialogModel
    {
        /// <summary>
        /// Sets every string to empty and both actions to null, so a string field is null only if a
        /// caller assigns null.
        /// </summary>
        public DialogModel() 
        {
            ImageRes = "";
            Title = "";
            Text = "";
            DenyText = "";
            Deny = null;
            ConfirmText = "";
            Confirm = null;
        }

        public String ImageRes { get; set; } 
        public String Title { get; set; }
        public String Text { get; set; }

        public String DenyText { get; set; }
        public Action Deny { get; set; }   

        public String ConfirmText { get; set; } 
        public Action Confirm { get; set; }        
    }
}
