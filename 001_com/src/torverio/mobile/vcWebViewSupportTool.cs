using System;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;
using com.torverio.mobile;

namespace com.torverio.mobile
{
    public class vcWebViewSupportTool : BaseView
    {
        private KMClient pKMClient;

        /// <summary>
        /// This is the wbWeb instance property in the vcWebViewSupportTool view.
        /// </summary>
        protected WebBrowser wbWeb;

        public vcWebViewSupportTool()
        {
            CreateViewComponents();

            this.wbWeb = this.FindViewByInstanceName<WebBrowser>("wbWeb");
        }

        /// <summary>
        /// Called when the View is created and initialized. You should prepare the View content, 
        /// create Objects, load Data and so on, but do NOT modify Widget properties and do NOT access Widget sizes!
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();

            AttachEvents();
        }

        void AttachEvents()
        {
            wbWeb.AttachRequestDelegate(new MavenoidRequestDelegate(this));
        }

        /// <summary>
        /// Called after the OnCreate method or when View is returning from a background state. You should do all the Widget changes here to make sure your layout works correctly.
        /// </summary>
        public override void OnStart()
        {
            // force input resize
            var v = (Android.App.Activity)Window;
            v.Window.SetSoftInputMode(SoftInput.AdjustResize);

            string qp = "";
            qp += "FirstName=" + pKMClient.KMSession.UserData.FirstName;
            qp += "&LastName=" + pKMClient.KMSession.UserData.LastName;
            qp += "&Email=" + pKMClient.KMSession.UserData.EMail;
            qp += "&RenronixSerial=" + pKMClient.KMPetRenronix.PetRenronixColl[0, false].RenronixSerial;

            this.wbWeb.Url = AppContentManager.GetURL(qp);
        }

        /// <summary>
        /// Called when the View is preparing to appear (it is going in the foreground). You should prepare your ViewModel with new data or perform Animations when this happen.
        /// </summary>
        /// <remarks>Do not prepare Widget Layout in this method because you may get wrong informations about View sizes!</remarks>
        public override void OnResume()
        {
        }

        /// <summary>
        /// Called when the View is preparing to go in the background (it is leaving the foreground).
        /// </summary>
        public override void OnPause()
        {
        }

        /// <summary>
        /// Called when the View is preparing to be destroyed. You should save the current View state here if you need it.
        /// </summary>
        public override void OnDestroy()
        {
        }

        private void CreateViewComponents()
        {
            this.RootView.SuspendLayout();
            this.GlobalStopResetLayout = false;

            this.DesignOptions = new iViewDesignOptions();
            this.DesignOptions.LayoutName = "iPhone5S";
            this.DesignOptions.DesignWidth = 320;
            this.DesignOptions.DesignHeight = 568;
            this.DesignOptions.DesignOrientation = "Portrait";

            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            this.IsOnMeasureRunning = false;

            // web browser
            WebBrowser vWeb = new WebBrowser();
            vWeb.SuspendLayout();
            vWeb.InstanceName = "wbWeb";
            vWeb.ResumeLayout(true);
            this.RootView.Children.Add(vWeb);

            this.IsStarted = false;
            this.RootView.ResumeLayout(true);
        }
    }

    public class MavenoidRequestDelegate : RequestDelegate
    {
        private BaseView pBWCaller;

        public MavenoidRequestDelegate(BaseView caller)
        {
            pBWCaller = caller;
        }


        public override void BeforeLoadUrl(BeforeLoadUrlArgs args)
        {
            if (args.Url.Equals("close:"))
            {
                args.Handled = true;
                if (pBWCaller != null)
                {
                    pBWCaller.RunOnUIThread(delegate () 
                    {
                        pBWCaller.GoBack();
                    });
                }
            }
        }
    }
}
