/*
 * Hosts one web browser for buying a service plan and reports each change of its Url through
 * WebPageChanged. StartWebPageAsync decides what to load: for GPS products it asks the KMClient
 * session for a token and, on a zero result, builds a login page URL from the stored credentials
 * and serial; for other products it loads ObvaZaPaymentURL directly. GetUrl lets the caller read
 * where the browser currently is.
 */
using System;
using System.Text;
using System.Threading.Tasks;

namespace com.torverio.mobile {
    /// <summary>
    /// Page hosting a web view for buying a service plan. Email, PasswordHash and RenronixSerial
    /// must be set before StartWebPageAsync is called for GPS products, and ObvaZaPaymentURL for
    /// other products.
    /// </summary>
    public class rpWebViewService : com.zalvono.ui.Widgets.CustomWidget {
        /// <summary>
        /// Obtained in OnCreate, so StartWebPageAsync for GPS products needs OnCreate to have run
        /// first.
        /// </summary>
        private KMClient pKMClient;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string Email;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string PasswordHash;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string RenronixSerial;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public enumServiceProvider RenronixServiceProvider;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string ObvaZaPaymentURL;

        /// <summary>
        /// Token from the last GetTokenProc call; it is stored before SetPageProcResult runs,
        /// because that method reads it when it builds the URL.
        /// </summary>
        private string pToken;

        protected com.zalvono.ui.Widgets.WebBrowser wbWebBuyNewPackage;

        /// <summary>
        /// Raised for every Url change, including the ones this class makes itself, with
        /// EventArgs.Empty.
        /// </summary>
        public event EventHandler WebPageChanged;

        public override void OnCreate() {
            this.pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents() {
            wbWebBuyNewPackage.PropertyChanged += wbWebBuyNewPackage_PropertyChanged;
        }

        private void wbWebBuyNewPackage_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (e.PropertyName == "Url") {
                if (WebPageChanged != null) {
                    WebPageChanged(this, EventArgs.Empty);
                }
            }
        }

        public string GetUrl() {
            return this.wbWebBuyNewPackage.Url;
        }

        /// <summary>
        /// Clears the browser cache first in both cases. For GPS, a missing email, password hash or
        /// serial returns without loading anything; the other branch sets the URL even when
        /// ObvaZaPaymentURL is null or empty.
        /// </summary>
        public async Task StartWebPageAsync(enumProductTypes productType) {
            wbWebBuyNewPackage.ClearCache(true);
            if (productType == enumProductTypes.GPS) {
                if (string.IsNullOrEmpty(this.Email) || string.IsNullOrEmpty(this.PasswordHash) || string.IsNullOrEmpty(this.RenronixSerial)) {
                    return;
                }
                var result = await pKMClient.KMSession.GetTokenProc();
                pToken = result.Token;
                SetPageProcResult(result.Result);
            }
            else {
                RunOnUIThread(() => {
                    wbWebBuyNewPackage.Url = ObvaZaPaymentURL;
                });
            }
        }

        private void SetPageProcResult(int result) {
            RunOnUIThread(new Action(() => {
                if (result == 0) {
                    byte[] _email = Encoding.UTF8.GetBytes(Email);
                    byte[] _psw = Encoding.UTF8.GetBytes(PasswordHash);
                    string _base64Email = Convert.ToBase64String(_email);
                    string _base64psw = Convert.ToBase64String(_psw);
                    string _page = $"/site/login?a={_base64Email}&b=&c={pToken}&d={_base64psw}&kippyserial={RenronixSerial.Trim().ToUpper()}&style=app_registration";
                    wbWebBuyNewPackage.Url = ServiceUrl.GetKipppyServiceURL(_page);
                }
            }));
        }
        
        public override void OnResume() {
        }

        public override void OnPause() {
        }

        public override void OnDestroy() {
        }

        /// <summary>
        /// CreateViewComponents creates the browser that the lookup then finds by its InstanceName.
        /// </summary>
        public rpWebViewService() {
            this.CreateViewComponents();
            this.wbWebBuyNewPackage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.WebBrowser>("wbWebBuyNewPackage");
        }

        private void CreateViewComponents() {
            RootView.SuspendLayout();
            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            this.IsOnMeasureRunning = false;
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            // A single browser placed in row 1 of the root view.
            com.zalvono.ui.Widgets.WebBrowser CustomWidgetView_0 = new com.zalvono.ui.Widgets.WebBrowser();
            CustomWidgetView_0.SuspendLayout();
            CustomWidgetView_0.InstanceName = "wbWebBuyNewPackage";
            CustomWidgetView_0.Layout.Row = 1;
            CustomWidgetView_0.ResumeLayout(true);
            RootView.Children.Add(CustomWidgetView_0);
            RootView.ResumeLayout(true);
        }
    }
}
