using System;
using exUIControls;
using com.zalvono.core.app;
using com.zalvono.CORE.App;
using com.zalvono.CORE.EXAResult;
using com.zalvono.CORE.Collections;
using com.zalvono.CORE.Maps;
using com.zalvono.CORE.Application;
using com.zalvono.CORE.Data;
using com.zalvono.CORE.Network;
using Newtonsoft.Json;
using com.zalvono.CORE.File;
using com.zalvono.CORE.Interfaces;
using com.torverio.mobile;
using com.zalvono.ui.BaseWidget;
using com.zalvono.ui.base_logic;
using com.zalvono.ui;
using com.zalvono.ui.base_logic.widgets;

namespace com.torverio.mobile
{
    /// <summary>
    /// Data passed to dialogs; strings default to empty and actions to null, so dialogs should
    /// check for null before calling Confirm or Deny.
    /// </summary>
    public class DialogModel
    {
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
