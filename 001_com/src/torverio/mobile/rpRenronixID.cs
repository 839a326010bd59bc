/*
 * Hosts a product chooser and three code-entry views on one page and shows at most one code view
 * at a time, for the selected product type. Picking a product in the chooser raises
 * ProductChoosed, which feeds SetProductType. That method records the type, hides the code views,
 * shows the one that matches and, for a QR tag, starts a scan. CanGoToNextPage then hands
 * validation to the code view for the recorded type and copies that view's code into ProductCode.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class rpRenronixID : CustomWidget
    {
        /// <summary>
        /// All four views are found by instance name in the constructor and start invisible, so
        /// nothing shows until SetProductType is called.
        /// </summary>
        protected chooseProductType cwChooseProduct;
        protected insertCodeGPS cwCodeGPS;
        protected insertCodeMicrochip cwCodeMicrochip;
        protected insertCodeQRTag cwCodeQRTag;

        /// <summary>
        /// Set by CanGoToNextPage from the active code view even when that view's check fails. A
        /// call with no matching product type leaves it unchanged.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string ProductCode { get; private set; }

        /// <summary>
        /// Written only by SetProductType. It selects both the visible view and the view that
        /// CanGoToNextPage asks.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public enumProductTypes ProductType { get; private set; }

        public rpRenronixID()
        {
            // CreateViewComponents must run first, since the lookups search the tree it builds by
            // the names it sets.
            CreateViewComponents();
            cwChooseProduct = this.FindViewByInstanceName<chooseProductType>("cwChooseProduct");
            cwCodeGPS = this.FindViewByInstanceName<insertCodeGPS>("cwCodeGPS");
            cwCodeMicrochip = this.FindViewByInstanceName<insertCodeMicrochip>("cwCodeMicrochip");
            cwCodeQRTag = this.FindViewByInstanceName<insertCodeQRTag>("cwCodeQRTag");
        }

        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
            // Only the chooser is wired; the code views are reached through SetProductType and
            // CanGoToNextPage.
            cwChooseProduct.ProductChoosed += CwChooseProduct_ProductChoosed;
        }

        private void CwChooseProduct_ProductChoosed(object sender, EventArgs e)
        {
            // Reads the type back from the chooser rather than from the event arguments.
            SetProductType(cwChooseProduct.ProductType);
        }

        /// <summary>
        /// Can also be called directly; passing Unknown is the only case that makes the chooser
        /// visible.
        /// </summary>
        public void SetProductType(enumProductTypes productType)
        {
            ProductType = productType;
            // All three code views are hidden first, so each case only has to show one. A value
            // that matches no case leaves all three hidden and the chooser as it was.
            cwCodeGPS.Layout.Visibility = Visibility.Invisible;
            cwCodeMicrochip.Layout.Visibility = Visibility.Invisible;
            cwCodeQRTag.Layout.Visibility = Visibility.Invisible;
            switch (ProductType)
            {
                case enumProductTypes.Unknown:
                    cwChooseProduct.Layout.Visibility = Visibility.Visible;
                    break;
                case enumProductTypes.GPS:
                    cwChooseProduct.Layout.Visibility = Visibility.Invisible;
                    cwCodeGPS.Layout.Visibility = Visibility.Visible;
                    break;
                case enumProductTypes.Microchip:
                    cwChooseProduct.Layout.Visibility = Visibility.Invisible;
                    cwCodeMicrochip.Layout.Visibility = Visibility.Visible;
                    break;
                case enumProductTypes.QRTag:
                    cwChooseProduct.Layout.Visibility = Visibility.Invisible;
                    cwCodeQRTag.Layout.Visibility = Visibility.Visible;
                    // A QR tag also starts scanning as soon as its view is shown; the other two
                    // views get no extra call.
                    cwCodeQRTag.StartScan();
                    break;
            }
        }

        public bool CanGoToNextPage()
        {
            bool ret = false;
            // Example: with ProductType Microchip and an invalid entry, ret is false, yet
            // ProductCode still takes MicrochipCode. With Unknown, or any type that matches no
            // case, ret stays false and ProductCode is untouched.
            switch (ProductType)
            {
                case enumProductTypes.GPS:
                    ret = cwCodeGPS.CanGoToNextPage();
                    ProductCode = cwCodeGPS.GPSCode;
                    break;
                case enumProductTypes.Microchip:
                    ret = cwCodeMicrochip.CanGoToNextPage();
                    ProductCode = cwCodeMicrochip.MicrochipCode;
                    break;
                case enumProductTypes.QRTag:
                    ret = cwCodeQRTag.CanGoToNextPage();
                    ProductCode = cwCodeQRTag.QRTagCode;
                    break;
            }
            return ret;
        }

        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions
            {
                LayoutName = "iPhone5S",
                DesignWidth = 320,
                DesignHeight = 568,
                DesignOrientation = "Portrait"
            };
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            // Each child is initialized, given the same design options and hidden before it is
            // added. Their InstanceName strings are the keys the constructor looks up.
            var chooser = new chooseProductType();
            chooser.SuspendLayout();
            chooser.InitializeComponents();
            chooser.DesignOptions = new iViewDesignOptions
            {
                LayoutName = "iPhone5S",
                DesignWidth = 320,
                DesignHeight = 568,
                DesignOrientation = "Portrait"
            };
            chooser.IsOnMeasureRunning = false;
            chooser.LastMeasuredWidth = 0;
            chooser.LastMeasuredHeight = 0;
            // The chooser starts hidden too; only SetProductType(Unknown) shows it.
            chooser.Layout.Visibility = Visibility.Invisible;
            chooser.CloseKeyboardOnTap = true;
            chooser.IsLoading = false;
            chooser.LoadingPerc = 0d;
            chooser.InstanceName = "cwChooseProduct";
            chooser.ResumeLayout(true);
            RootView.Children.Add(chooser);

            var gpsCodeView = new insertCodeGPS();
            gpsCodeView.SuspendLayout();
            gpsCodeView.InitializeComponents();
            gpsCodeView.DesignOptions = new iViewDesignOptions
            {
                LayoutName = "iPhone5S",
                DesignWidth = 320,
                DesignHeight = 568,
                DesignOrientation = "Portrait"
            };
            gpsCodeView.IsOnMeasureRunning = false;
            gpsCodeView.LastMeasuredWidth = 0;
            gpsCodeView.LastMeasuredHeight = 0;
            gpsCodeView.Layout.Visibility = Visibility.Invisible;
            gpsCodeView.CloseKeyboardOnTap = true;
            gpsCodeView.IsLoading = false;
            gpsCodeView.LoadingPerc = 0d;
            gpsCodeView.InstanceName = "cwCodeGPS";
            gpsCodeView.ResumeLayout(true);
            RootView.Children.Add(gpsCodeView);

            var microchipCodeView = new insertCodeMicrochip();
            microchipCodeView.SuspendLayout();
            microchipCodeView.InitializeComponents();
            microchipCodeView.DesignOptions = new iViewDesignOptions
            {
                LayoutName = "iPhone5S",
                DesignWidth = 320,
                DesignHeight = 568,
                DesignOrientation = "Portrait"
            };
            microchipCodeView.IsOnMeasureRunning = false;
            microchipCodeView.LastMeasuredWidth = 0;
            microchipCodeView.LastMeasuredHeight = 0;
            microchipCodeView.Layout.Visibility = Visibility.Invisible;
            microchipCodeView.CloseKeyboardOnTap = true;
            microchipCodeView.IsLoading = false;
            microchipCodeView.LoadingPerc = 0d;
            microchipCodeView.InstanceName = "cwCodeMicrochip";
            microchipCodeView.ResumeLayout(true);
            RootView.Children.Add(microchipCodeView);

            var qrTagCodeView = new insertCodeQRTag();
            qrTagCodeView.SuspendLayout();
            qrTagCodeView.InitializeComponents();
            qrTagCodeView.DesignOptions = new iViewDesignOptions
            {
                LayoutName = "iPhone5S",
                DesignWidth = 320,
                DesignHeight = 568,
                DesignOrientation = "Portrait"
            };
            qrTagCodeView.IsOnMeasureRunning = false;
            qrTagCodeView.LastMeasuredWidth = 0;
            qrTagCodeView.LastMeasuredHeight = 0;
            // Stays hidden until SetProductType(QRTag), which also calls StartScan.
            qrTagCodeView.Layout.Visibility = Visibility.Invisible;
            qrTagCodeView.CloseKeyboardOnTap = true;
            qrTagCodeView.IsLoading = false;
            qrTagCodeView.LoadingPerc = 0d;
            qrTagCodeView.InstanceName = "cwCodeQRTag";
            qrTagCodeView.ResumeLayout(true);
            RootView.Children.Add(qrTagCodeView);

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }
    }
}
